/*
 * Tests the core controllers in two ways. The direct way builds a controller whose request context
 * carries the principal "ana" and calls the action as a plain method, so no authorization filter
 * runs. The HTTP way goes through the service that CoreServiceFixture starts once for the whole
 * class. The fixture points Program's static context at the local test store before OnStart, so
 * the running service and the direct calls work on the same store. The client sends Basic
 * credentials for "ana", yet the HTTP and remote-DAL cases expect 401, while the filters
 * themselves are checked one by one through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Web.Http.Controllers;
using EVDARIA.Core;
using EVDARIA.DAL;
using EVDARIA.DAL.DALOperations;
using EVDARIA.ServerCore;
using GalreRel;
using Newtonsoft.Json.Linq;
using SylaRix.CoreControllers;
using Xunit;

namespace SylaRix.Tests
{
    /// <summary>
    /// Starts the core service as the service host does (OnStart on the configured endpoint) and
    /// stops it through OnStop.
    /// </summary>
    public class CoreServiceFixture : IDisposable
    {
        private readonly EVDARIACoreService service = new EVDARIACoreService();
        /// <summary>
        /// The HTTP calls below use relative URIs such as "EVDARIAEditor/ObtenerSoluciones", which
        /// resolve under this base address only if it ends with a slash.
        /// </summary>
        internal readonly HttpClient Client = new HttpClient { BaseAddress = new Uri(TestStore.Settings[2]) };

        public CoreServiceFixture()
        {
            // Order matters: _Context is set on Program before OnStart runs, so the service starts
            // with TestStore.Local. OnStart and OnStop are non-public, hence the reflection calls,
            // and OnStart gets an empty argument array, as a service started with no parameters
            // would.
            TestStore.Use();
            typeof(Program).GetField("_Context", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, TestStore.Local);
            typeof(EVDARIACoreService).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, new object[] { new string[0] });
            // Every request from Client carries Basic credentials "ana:x". The self-host takes
            // only the part before the colon as the user name, and only when the configured
            // credential type is Ntlm or Windows.
            Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("ana:x")));
        }

        public void Dispose()
        {
            // Runs after all tests in the class are done and stops the service through its
            // non-public OnStop.
            typeof(EVDARIACoreService).GetMethod("OnStop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, null);
        }
    }

    public class ControllerTests : IClassFixture<CoreServiceFixture>
    {
        private readonly HttpClient client;

        public ControllerTests(CoreServiceFixture fixture)
        {
            client = fixture.Client;
        }

        /// <summary>
        /// Each Editor or Process call builds a new controller, so nothing carries over between
        /// calls through the controller instance.
        /// </summary>
        private static T Editor<T>(Func<EVDARIAEditorController, T> action)
        {
            return AsAna(new EVDARIAEditorController(), action);
        }

        private static T Process<T>(Func<EVDARIAProcessController, T> action)
        {
            return AsAna(new EVDARIAProcessController(), action);
        }

        private static T AsAna<TController, T>(TController controller, Func<TController, T> action) where TController : System.Web.Http.ApiController
        {
            // Only the principal is set. The controller's Request and Configuration stay unset,
            // and no filter runs because the action is called directly.
            controller.RequestContext = new HttpRequestContext { Principal = new GenericPrincipal(new GenericIdentity("ana"), new string[0]) };
            return action(controller);
        }

        [Fact]
        public void EditorActionsReadAndWriteTheStore()
        {
            // The environments container holds one entry, "LogBFC" at "local", only while the
            // items are saved. It is replaced by an empty container right after, so later checks
            // and tests see no environments.
            var environments = new EVDARIAEnvironmentsContainer();
            environments.Environments.Add(new EVDARIAEnvironment { Name = "LogBFC", Url = "local" });
            EVDARIAServerDataConfig.SaveEnvironmentsContainer(environments);
            // The audit connection uses the key from Settings[5] and points at port 1 on the
            // loopback address with a one-second timeout. That makes the SQL connection test
            // further down fail fast with the "No se pudo establecer la conexión" text.
            var audit = new DBConnectionConfig { Key = TestStore.Settings[5] };
            audit.ConfigData.ConnectionString = "Server=127.0.0.1,1;Database=audit;User Id=u;Password=p;Connect Timeout=1";
            var sap = SapTests.SapConfig("sapeditor");
            var rfc = new SapRfc { Solution = "Editor", Rfc = "Z_ORDER_TOTAL" };
            var procedure = new DBProcedure { Solution = "Editor", Procedure = "sylarix_multiply" };
            var routine = new EVDARIARoutine { Solution = "Editor", Routine = "R2" };
            var task = new BrileVikTask { TaskName = "editortask" };
            var script = new EVDARIAScript { ScriptName = "editorscript", ScriptContent = "1;" };
            // Saves all eight items in one call. The listing check below then expects the "Editor"
            // solution to carry exactly three items: the RFC, the procedure and the routine.
            Editor(c => { c.SaveDBConnectionConfig(audit); c.SaveEVDARIASolution(new EVDARIASolution { SolutionName = "Editor" }); c.SaveSapConnectionConfig(sap); c.SaveSapRfc(rfc); c.SaveDBProcedure(procedure); c.SaveEVDARIARoutine(routine); c.SaveBrileVikTask(task); c.SaveEVDARIAScript(script); return 0; });
            EVDARIAServerDataConfig.SaveEnvironmentsContainer(new EVDARIAEnvironmentsContainer());

            Assert.Contains(Editor(c => c.ObtenerSoluciones()).Containers, s => s.KeyValueContainerData.Value == "Editor" && s.KeyValueItems.Count == 3);
            Assert.Contains(Editor(c => c.ObtenerConexiones()).KeyValueItems, i => i.Value == "sapeditor");
            Assert.Equal("SAP sapeditor", Editor(c => c.ObtenerSapConnectionConfigPorKey("sapeditor")).Name);
            Assert.Equal(audit.ConfigData.ConnectionString, Editor(c => c.ObtenerDBConnectionConfigPorKey(TestStore.Settings[5])).ConfigData.ConnectionString);
            Assert.Single(Editor(c => c.ObtenerSapRfcsPorSolucion("Editor")));
            Assert.Equal("Z_ORDER_TOTAL", Editor(c => c.ObtenerSapRfcPorRfc("Editor", "Z_ORDER_TOTAL")).Rfc);
            Assert.Single(Editor(c => c.ObtenerDbProceduresPorSolucion("Editor")));
            Assert.Equal("sylarix_multiply", Editor(c => c.ObtenerDbProcedurePorProcedure("Editor", "sylarix_multiply")).Procedure);
            Assert.Single(Editor(c => c.ObtenerRutinasPorSoluction("Editor")));
            Assert.Equal("R2", Editor(c => c.ObtenerRutinaPorRutina("Editor", "R2")).Routine);
            Assert.Contains(Editor(c => c.ObtenerTareas()).KeyValueItems, i => i.Value == "editortask");
            Assert.Contains(Editor(c => c.ObtenerBrileVikTasks()), t => t.TaskName == "editortask");
            Assert.Equal("editortask", Editor(c => c.ObtenerBrileVikTask("editortask")).TaskName);
            Assert.Contains(Editor(c => c.ObtenerScripts()).KeyValueItems, i => i.Value == "editorscript");
            Assert.Contains(Editor(c => c.ObtenerEVDARIAScripts()), s => s.ScriptName == "editorscript");
            Assert.Equal("1;", Editor(c => c.ObtenerEVDARIAScript("editorscript")).ScriptContent);
            // ProbarConexionSAP succeeds for the stored SAP config, while ProbarConexionSQL on the
            // audit key fails against the address set above. Both results are checked as text
            // through ToString.
            Assert.StartsWith("Conexion exitosa", Editor(c => c.ProbarConexionSAP("sapeditor")).ToString());
            Assert.StartsWith("No se pudo establecer la conexión", Editor(c => c.ProbarConexionSQL(TestStore.Settings[5])).ToString());

            // Deletes every saved item, the solution after its RFC, procedure and routine. The
            // listings must then show none of the solution, the SAP connection or the task.
            Editor(c => { c.DeleteSapRfc(rfc); c.DeleteDBProcedure(procedure); c.DeleteEVDARIARoutine(routine); c.DeleteEVDARIASolution(new EVDARIASolution { SolutionName = "Editor" }); c.DeleteSapConnectionConfig(sap); c.DeleteDBConnectionConfig(audit); c.DeleteBrileVikTask(task); c.DeleteEVDARIAScript(script); return 0; });
            Assert.DoesNotContain(Editor(c => c.ObtenerSoluciones()).Containers, s => s.KeyValueContainerData.Value == "Editor");
            Assert.DoesNotContain(Editor(c => c.ObtenerConexiones()).KeyValueItems, i => i.Value == "sapeditor");
            Assert.DoesNotContain(Editor(c => c.ObtenerTareas()).KeyValueItems, i => i.Value == "editortask");
        }

        [Fact]
        public void EventsByDateParseTheEditorsDayFormat()
        {
            // Writes an event with source "ControllerTests". The controller later reports it with
            // the message "ControllerTests: editor event".
            EVDARIA.Business.LogOperationsBFC.WindowsLog("editor event", System.Diagnostics.EventLogEntryType.Information, "ControllerTests");
            // ObtenerEventosPorFecha takes the day as text in dd/MM/yyyy, built here with the
            // invariant culture. The same day in yyyy-MM-dd form makes it throw FormatException.
            Assert.Contains(Editor(c => c.ObtenerEventosPorFecha(DateTime.Today.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture))), e => e.Message == "ControllerTests: editor event");
            Assert.Throws<FormatException>(() => Editor(c => c.ObtenerEventosPorFecha(DateTime.Today.ToString("yyyy-MM-dd"))));
        }

        [Fact]
        public void AuthorizationFiltersCheckTheUserFileAndTheLicence()
        {
            // Makes "ana" the server user. IsUserAuthorized accepts that name and refuses any
            // other, here "nobody".
            EVDARIAServerDataConfig.SetServerUser(new BrileVikUser { Username = "ana" });
            // IsAuthorized is protected on AuthorizeAttribute, so it is called through reflection.
            // The action context it gets holds nothing but a principal for the given user name.
            Func<System.Web.Http.AuthorizeAttribute, string, bool> authorized = (filter, user) => (bool)filter.GetType().GetMethod("IsAuthorized", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(filter, new object[] {
                new HttpActionContext { ControllerContext = new HttpControllerContext { RequestContext = new HttpRequestContext { Principal = new GenericPrincipal(new GenericIdentity(user), new string[0]) } } } });
            Assert.True(authorized(new IsUserAuthorized(), "ana"));
            Assert.False(authorized(new IsUserAuthorized(), "nobody"));
            // IsCoreAuthorized refuses even the server user. In line with that, requests through
            // the running service, which do pass the filters, get 401 for the editor and process
            // endpoints alike.
            Assert.False(authorized(new IsCoreAuthorized(), "ana"));
            Assert.Equal(HttpStatusCode.Unauthorized, client.GetAsync("EVDARIAEditor/ObtenerSoluciones").Result.StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, Post("EVDARIAProcess/ProcessProcedure?solution=Ventas&procedure=sylarix_multiply&connection=maria", new EVDARIAParameterCollection()).StatusCode);
        }

        [Fact]
        public void TestEndpointsStopAtTheHiddenStrings()
        {
            // Both Test actions must fail with 500. The JSON error body must carry the exception
            // message, which the self-host includes only when IncludeErrorDetail is set for the
            // request.
            foreach (string action in new[] { "Test/Welcome", "Test/ObtenerFechaUsuario" })
            {
                HttpResponseMessage response = client.GetAsync(action).Result;
                Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
                Assert.Equal("Hidden strings are not decoded.", (string)JObject.Parse(response.Content.ReadAsStringAsync().Result)["ExceptionMessage"]);
            }
        }

        private HttpResponseMessage Post(string uri, object body)
        {
            // Serializes the body to JSON with Json.NET and blocks on Result, since the tests here
            // are synchronous.
            return client.PostAsync(uri, new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json")).Result;
        }

        private static HttpResponseMessage Refusal(Func<EVDARIAProcessController, object> action)
        {
            // The action must throw HttpResponseException, and any other outcome fails the test.
            // Its Response gives the status and text the controller refused with.
            return Assert.Throws<System.Web.Http.HttpResponseException>(() => Process(action)).Response;
        }

        [Fact]
        public void ProcessEndpointsRunProceduresAndRefuseByLicence()
        {
            // Stores the "sylarix_multiply" procedure that the calls below run for solution
            // "Ventas" on the "maria" connection.
            DbProcedureTests.StoreProcedure();
            var parameters = new EVDARIAParameterCollection();
            parameters.Parameters.Add(new EVDARIAParameter { ParameterName = "factor", ParameterType = EVDARIAParameterTypeEnum.System_Int32, ParameterValue = "4" });
            parameters.Parameters.Add(new EVDARIAParameter { ParameterName = "label", ParameterType = EVDARIAParameterTypeEnum.System_String, ParameterValue = "ok" });
            // The outputs are read from the result's procedure config, keyed by parameter name.
            // With factor 4 the test expects total 24, "ok" comes back as "ok!", and "rows" is a
            // DataTable of 3 rows.
            var values = Process(c => c.ProcessProcedure("Ventas", "sylarix_multiply", "maria", parameters)).ProcedureConfig.Parameters.ToDictionary(p => p.ParameterName, p => p.ParameterValue);
            Assert.Equal(24, Convert.ToInt32(values["total"]));
            Assert.Equal("ok!", values["label"]);
            Assert.Equal(3, ((System.Data.DataTable)values["rows"]).Rows.Count);

            // Each refusal has its own status: an unknown procedure gives 400, the RFC call gives
            // 410 with "Fatal Error.", the routine gives 500 with the licence message, and
            // ExecuteRoutine with "wrong" as its last argument gives 501.
            Assert.Equal(HttpStatusCode.BadRequest, Refusal(c => c.ProcessProcedure("Ventas", "missing", "maria", parameters)).StatusCode);
            HttpResponseMessage response = Refusal(c => c.ProcessRFC("Ventas", "Z_ORDER_TOTAL", "maria", parameters));
            Assert.Equal(HttpStatusCode.Gone, response.StatusCode);
            Assert.Equal("Fatal Error.", response.Content.ReadAsStringAsync().Result);
            RoutineTests.StoreRoutine();
            response = Refusal(c => c.ProcessRoutine("Ventas", "R", new EVDARIARoutineWebData()));
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Equal("Failed to execute Routine. Please validate your EVDARIA License", response.Content.ReadAsStringAsync().Result);
            response = Refusal(c => c.ExecuteRoutine(new KeyValueContainer(), "Ventas", "R", "wrong"));
            Assert.Equal(HttpStatusCode.NotImplemented, response.StatusCode);
            Assert.Equal("Hidden strings are not decoded.", response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void RemoteDalAsksTheRunningService()
        {
            // CRUD.Session is static, so the previous session is kept and put back in the finally
            // block. Without that, later tests would keep sending DAL calls over the network.
            CRUDSession previous = CRUD.Session;
            CRUD.Session = new CRUDSession { Connection = EVDARIAConnectionEnum.Network, Environment = new EVDARIAEnvironment { Url = TestStore.Settings[2] } };
            try
            {
                // The request URI joins the base URL, the controller EVDARIAEditor, the DAL method
                // name and its arguments as query parameters. Here "Ventas" and "Z X" become
                // solution=Ventas&rfc=Z%20X, with the space escaped.
                Assert.Equal(TestStore.Settings[2] + "EVDARIAEditor/ObtenerSapRfcPorRfc?solution=Ventas&rfc=Z%20X", CRUD.GenerateRequestURIString(typeof(DALQuerys).GetMethod("ObtenerSapRfcPorRfc"), new object[] { "Ventas", "Z X" }));
                // Remote reads and writes reach the running service and are refused with 401. This
                // surfaces as a WebException whose Response carries the status.
                var refused = Assert.Throws<WebException>(() => DALQuerys.ObtenerSoluciones());
                Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
                refused = Assert.Throws<WebException>(() => DALProcedures.SaveEVDARIAScript(new EVDARIAScript { ScriptName = "remote" }));
                Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
            }
            finally
            {
                CRUD.Session = previous;
            }
        }
    }
}
