/*
 * Answers read-only queries about stored server configuration: connection tests, listings of
 * solutions, connections, tasks and scripts, single items loaded by name, and entries from a
 * Windows event log. Every public method switches on CRUD.Session.Connection. The Local case works
 * directly on folders returned by EVDARIAServerDataConfig.GetEVDARIAPath. Any other value builds a
 * request URI from the current method's reflection info and its arguments, sends it through
 * NTLMRequestFactory and deserializes the reply with BrileVikIntercommunication.GetObject. Stored
 * items are read as text, decrypted with SecurityModel where applicable, then parsed as XML (RFCs,
 * procedures, connection configs) or JSON (routines, tasks), and names supplied by callers are
 * resolved through RutaEnCarpeta.
 */
using Newtonsoft.Json.Linq;
using GalreRel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using EVDARIA.Core;
using EVDARIA.ServerCore;
using EVDARIA.Transactions;

namespace EVDARIA.DAL.DALOperations
{
    public static partial class DALQuerys
    {
        /// <summary>
        /// Tests the SQL Server connection named by nSqlConfig and reports the outcome as text
        /// instead of throwing. In the Local case the whole sequence sits inside the try, including
        /// loading the stored config. A missing config file, a decryption failure and a refused
        /// login therefore all end in the same "No se pudo establecer la conexión" message, with
        /// the exception text appended.
        /// </summary>
        public static StringBuilder ProbarConexionSQL(string nSqlConfig)
        {
            StringBuilder response = new StringBuilder("");
            // Local reads the data folders directly. Every other connection value goes to the
            // default branch, which returns whatever text the remote side produced, whether
            // success or failure.
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    // Crea la coneccion
                    try
                    {
                        // ObtenerDBConnectionConfigPorKey switches on the session connection too.
                        // It is reached here only in the Local case, so it reads and decrypts the
                        // config file from the connections folder.
                        DBConnectionConfig newDBConnectionConfig = ObtenerDBConnectionConfigPorKey(nSqlConfig);
                        string strCon = newDBConnectionConfig.ConfigData.ConnectionString;
                        System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(strCon);
                        // Opening is the whole test: nothing is queried, so the connection is
                        // closed straight away. If Open throws, the catch builds the failure text.
                        myConnection.Open();
                        myConnection.Close();
                        response = new StringBuilder("Conexion exitosa");
                    }
                    catch (Exception ex)
                    {
                        // Only ex.Message is kept; inner exceptions and the stack trace do not
                        // reach the reported text.
                        response = new StringBuilder(String.Format("No se pudo establecer la conexión. DETALLE: {0}", ex.Message));
                    }
                    break;
                default:
                    // The current method's reflection info and its single argument are handed to
                    // GenerateRequestURIString, with the argument array in the same order as the
                    // method's parameters.
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { nSqlConfig });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    // The reply is deserialized as a StringBuilder, so the caller gets the remote
                    // side's success or failure text unchanged.
                    response = BrileVikIntercommunication.GetObject<StringBuilder>(request);
                    break;
            }
            return response;
        }

        /// <summary>
        /// Tests a SAP connection through a SapRfcTestControl built from nSapConfig and, like the
        /// SQL test, turns any exception into the failure message. On success the text carries two
        /// values read back from the test RFC's configuration. For example, it reads "Conexion
        /// exitosa ( X, Y )", where X is the SapConnectionInformation parameter and Y is
        /// PassedParameterInformation.
        /// </summary>
        public static StringBuilder ProbarConexionSAP(string nSapConfig)
        {
            StringBuilder response = new StringBuilder("");
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    try
                    {
                        var testControl = new SapRfcTestControl(nSapConfig);
                        testControl.InvokeTest();
                        // The parameters are read only after InvokeTest returns. If either lookup
                        // or its ParameterValue is null, the resulting NullReferenceException
                        // lands in the catch and is reported as a failed connection.
                        String connectionInformation = testControl.Rfc.RfcConfig.GetEVDARIAParameterByName("SapConnectionInformation").ParameterValue.ToString();
                        String passedParameterInformation = testControl.Rfc.RfcConfig.GetEVDARIAParameterByName("PassedParameterInformation").ParameterValue.ToString();
                        response = new StringBuilder(String.Format("Conexion exitosa ( {0}, {1} )", connectionInformation, passedParameterInformation));
                    }
                    catch (Exception ex)
                    {
                        // Same failure prefix as the SQL test. Success in both methods begins with
                        // "Conexion exitosa", the only marker a caller can check in the text.
                        response = new StringBuilder(String.Format("No se pudo establecer la conexión. DETALLE: {0}", ex.Message));
                    }
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { nSapConfig });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    response = BrileVikIntercommunication.GetObject<StringBuilder>(request);
                    break;
            }
            return response;
        }

        /// <summary>
        /// Lists every solution folder together with the RFC, procedure and routine files it holds.
        /// Each first-level subdirectory of the solutions path becomes one container, with Key set
        /// to the literal "Solution" and Value set to the folder name. Its items are keyed by the
        /// full type name, namespace included, and valued by the file name without its last
        /// extension. A folder with no matching files still produces a container, just with no
        /// items added.
        /// </summary>
        public static KeyValueContainerCollection ObtenerSoluciones()
        {
            KeyValueContainerCollection res = new KeyValueContainerCollection();

            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Se obtienen todas las soluciones
                    string[] directorios = Directory.GetDirectories(EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions));

                    //Nombres de los tipos a buscar dentro de cada solución
                    String sTypeSAPToFind = typeof(SapRfc).ToString();
                    String sTypeDBPToFind = typeof(DBProcedure).ToString();
                    String sTypeRUTToFind = typeof(EVDARIARoutine).ToString();
                    // Directory.GetDirectories returns only the first level, so folders nested
                    // inside a solution are not treated as solutions. The order is whatever the
                    // file system returns.
                    foreach (string s in directorios)
                    {
                        KeyValueContainer solutionContainer = new KeyValueContainer { };
                        DirectoryInfo dinfo = new DirectoryInfo(s);
                        String keyValue = "Solution";
                        solutionContainer.KeyValueContainerData.Key = keyValue;
                        solutionContainer.KeyValueContainerData.Value = dinfo.Name;
                        //Contenedor de SAP
                        //--------------------------------------------------------------
                        String[] files1 = Directory.GetFiles(@s, string.Format("*{0}*", CtnServerFormats.cSapRfc));
                        // The "*{0}*" pattern matches the format constant anywhere in the file
                        // name, not only as a suffix, and the search does not recurse. A file
                        // whose name contains several constants is therefore listed under each
                        // matching category.
                        foreach (string s1 in files1)
                        {
                            KeyValueItem kvi = new KeyValueItem { Key = sTypeSAPToFind, Value = Path.GetFileNameWithoutExtension(s1) };
                            solutionContainer.KeyValueItems.Add(kvi);
                        }
                        //--------------------------------------------------------------
                        //Contenedor de DBP
                        //--------------------------------------------------------------
                        String[] files2 = Directory.GetFiles(@s, string.Format("*{0}*", CtnServerFormats.cDBProcedure));
                        foreach (string s2 in files2)
                        {
                            KeyValueItem kvi = new KeyValueItem { Key = sTypeDBPToFind, Value = Path.GetFileNameWithoutExtension(s2) };
                            solutionContainer.KeyValueItems.Add(kvi);
                        }
                        //--------------------------------------------------------------
                        //Contenedor de Rutinas
                        //--------------------------------------------------------------
                        String[] files3 = Directory.GetFiles(@s, string.Format("*{0}*", CtnServerFormats.cEVDARIARoutine));
                        foreach (string s3 in files3)
                        {
                            KeyValueItem kvi = new KeyValueItem { Key = sTypeRUTToFind, Value = Path.GetFileNameWithoutExtension(s3) };
                            solutionContainer.KeyValueItems.Add(kvi);
                        }
                        //--------------------------------------------------------------
                        res.Containers.Add(solutionContainer);
                    }
                    break;
                default:
                    // null is passed as the argument array because this method takes no
                    // parameters.
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), null);
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<KeyValueContainerCollection>(request);
                    break;
            }

            return res;
        }

        /// <summary>
        /// Lists saved connection names from the single connections folder into one flat container,
        /// with SAP entries first and database entries after them. Each item's Key is the full type
        /// name of the config class, which is how a caller tells the two kinds apart. Value is the
        /// file name without its last extension. The container's own Key and Value are left unset.
        /// </summary>
        public static KeyValueContainer ObtenerConexiones()
        {
            KeyValueContainer directorioConexiones = new KeyValueContainer { };

            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    String keyValueSAP = typeof(SapConnectionConfig).ToString();
                    string[] filesConnectionSAP = Directory.GetFiles(@EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Connections), string.Format("*{0}*", CtnServerFormats.cSapConnConfig));
                    foreach (string s1 in filesConnectionSAP)
                    {
                        KeyValueItem kvi = new KeyValueItem { Key = keyValueSAP, Value = Path.GetFileNameWithoutExtension(s1) };
                        directorioConexiones.KeyValueItems.Add(kvi);
                    }
                    String keyValueDB = typeof(DBConnectionConfig).ToString();
                    // The connections folder is searched a second time with the database format
                    // constant. A file whose name contains both constants appears once in each
                    // group.
                    string[] filesConnectionDB = Directory.GetFiles(@EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Connections), string.Format("*{0}*", CtnServerFormats.cDBConnConfig));
                    foreach (string s1 in filesConnectionDB)
                    {
                        KeyValueItem kvi = new KeyValueItem { Key = keyValueDB, Value = Path.GetFileNameWithoutExtension(s1) };
                        directorioConexiones.KeyValueItems.Add(kvi);
                    }
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), null);
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    directorioConexiones = BrileVikIntercommunication.GetObject<KeyValueContainer>(request);
                    break;
            }

            return directorioConexiones;
        }

        /// <summary>
        /// Lists task names from the tasks folder without opening the files. Items are keyed by
        /// BrileVikTask's full type name and valued by the file name without its last extension.
        /// </summary>
        public static KeyValueContainer ObtenerTareas()
        {
            KeyValueContainer tasks = new KeyValueContainer { };

            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    String keyValue = typeof(BrileVikTask).ToString();
                    string[] filesTasks = Directory.GetFiles(@EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Tasks), string.Format("*{0}*", CtnServerFormats.cBrileVikTask));
                    foreach (string fil in filesTasks)
                    {
                        KeyValueItem kvi = new KeyValueItem { Key = keyValue, Value = Path.GetFileNameWithoutExtension(fil) };
                        tasks.KeyValueItems.Add(kvi);
                    }
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), null);
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    tasks = BrileVikIntercommunication.GetObject<KeyValueContainer>(request);
                    break;
            }

            return tasks;
        }

        /// <summary>
        /// Lists script names from the scripts folder, keyed by EVDARIAScript's full type name.
        /// Like the other listings, it only reads directory entries and never file contents.
        /// </summary>
        public static KeyValueContainer ObtenerScripts()
        {
            KeyValueContainer scripts = new KeyValueContainer { };
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    String keyValue = typeof(EVDARIAScript).ToString();
                    string[] filesScripts = Directory.GetFiles(@EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Scripts), string.Format("*{0}*", CtnServerFormats.cEVDARIAScript));
                    foreach (string fil in filesScripts)
                    {
                        KeyValueItem kvi = new KeyValueItem { Key = keyValue, Value = Path.GetFileNameWithoutExtension(fil) };
                        scripts.KeyValueItems.Add(kvi);
                    }
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), null);
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    scripts = BrileVikIntercommunication.GetObject<KeyValueContainer>(request);
                    break;
            }
            return scripts;
        }

        /// <summary>
        /// Loads one SAP connection config by name. In the Local case the file name is the key
        /// followed by the SAP connection format constant, resolved inside the connections folder.
        /// A key that climbs out of that folder, such as one starting with ..\, makes RutaEnCarpeta
        /// throw UnauthorizedAccessException before anything is read. The text is then decrypted
        /// and mapped from XML onto SapConnectionConfig. A missing file, bad ciphertext or
        /// malformed XML throws to the caller.
        /// </summary>
        public static SapConnectionConfig ObtenerSapConnectionConfigPorKey(String key)
        {
            // The new instance is only a starting value: both branches replace it before the
            // return.
            SapConnectionConfig res = new SapConnectionConfig();
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Controlador de seguridad
                    SecurityModel security = new SecurityModel();
                    //Path de conexiones
                    String cnnPath = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Connections);
                    //Se lee en memoria el contenido del archivo encriptado
                    String fileContent = File.ReadAllText(RutaEnCarpeta(cnnPath, String.Format("{0}{1}", key, CtnServerFormats.cSapConnConfig)));
                    //Transformar a SapConnectionConfig
                    res = XElement.Parse(security.Decrypt(fileContent)).FromXElement<SapConnectionConfig>();
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { key });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<SapConnectionConfig>(request);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Same steps as the SAP config loader, but with the database format constant and
        /// DBConnectionConfig as the target. ProbarConexionSQL takes its connection string from the
        /// result.
        /// </summary>
        public static DBConnectionConfig ObtenerDBConnectionConfigPorKey(String key)
        {
            DBConnectionConfig res = new DBConnectionConfig();
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Controlador de seguridad
                    SecurityModel security = new SecurityModel();
                    //Path de conexiones
                    String cnnPath = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Connections);
                    //Se lee en memoria el contenido del archivo encriptado
                    String fileContent = File.ReadAllText(RutaEnCarpeta(cnnPath, String.Format("{0}{1}", key, CtnServerFormats.cDBConnConfig)));
                    //Transformar a DBConnectionConfig
                    res = XElement.Parse(security.Decrypt(fileContent)).FromXElement<DBConnectionConfig>();
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { key });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<DBConnectionConfig>(request);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Returns every RFC definition stored in one solution folder, decrypting each file and
        /// parsing it as XML into SapRfc. The solution name goes through RutaEnCarpeta against the
        /// solutions root, so a name that resolves outside it throws. One unreadable, undecryptable
        /// or malformed file throws and discards the whole list. The order follows
        /// Directory.GetFiles.
        /// </summary>
        public static List<SapRfc> ObtenerSapRfcsPorSolucion(String solution)
        {
            List<SapRfc> res = new List<SapRfc>();

            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Controlador de seguridad
                    SecurityModel security = new SecurityModel();
                    //Path de solucion
                    String solutionPath = RutaEnCarpeta(EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions), solution);
                    //Obtiene todos los archivos de RFCs
                    string[] files = Directory.GetFiles(@solutionPath, string.Format("*{0}*", CtnServerFormats.cSapRfc));
                    // One SecurityModel instance decrypts every file in the loop.
                    foreach (string fil in files)
                    {
                        //Se lee en memoria el contenido de cada archivo
                        String fileContent = File.ReadAllText(fil);
                        //Se desencripta el contenido
                        SapRfc r = XElement.Parse(security.Decrypt(fileContent)).FromXElement<SapRfc>();
                        res.Add(r);
                    }
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { solution });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<List<SapRfc>>(request);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Loads one RFC from the relative path solution/rfc plus the RFC format constant. For
        /// example, solution "A" and rfc "B" give the solutions path followed by "A/B" and the
        /// constant. Path.GetFullPath normalizes the forward slash. The containment check is made
        /// against the solutions root, not against the solution folder itself.
        /// </summary>
        public static SapRfc ObtenerSapRfcPorRfc(String solution, String rfc)
        {
            SapRfc res = new SapRfc();

            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Controlador de seguridad
                    SecurityModel security = new SecurityModel();
                    //Path de solucion
                    String solutionPath = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions);
                    //Se lee en memoria el contenido del archivo encriptado
                    String fileContent = File.ReadAllText(RutaEnCarpeta(solutionPath, String.Format("{0}/{1}{2}", solution, rfc, CtnServerFormats.cSapRfc)));
                    //Transformar a SapRfc
                    res = XElement.Parse(security.Decrypt(fileContent)).FromXElement<SapRfc>();
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { solution, rfc });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<SapRfc>(request);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Same flow as the RFC listing, but for database procedure files, each decrypted and
        /// parsed from XML into DBProcedure.
        /// </summary>
        public static List<DBProcedure> ObtenerDbProceduresPorSolucion(String solution)
        {
            List<DBProcedure> res = new List<DBProcedure>();

            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Controlador de seguridad
                    SecurityModel security = new SecurityModel();
                    //Path de solucion
                    String solutionPath = RutaEnCarpeta(EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions), solution);
                    //Obtiene todos los archivos de procedimientos
                    string[] files = Directory.GetFiles(@solutionPath, string.Format("*{0}*", CtnServerFormats.cDBProcedure));
                    foreach (string fil in files)
                    {
                        //Se lee en memoria el contenido de cada archivo
                        String fileContent = File.ReadAllText(fil);
                        //Se desencripta el contenido
                        DBProcedure r = XElement.Parse(security.Decrypt(fileContent)).FromXElement<DBProcedure>();
                        res.Add(r);
                    }
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { solution });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<List<DBProcedure>>(request);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Loads one procedure from solution/procedure plus the procedure format constant. It
        /// resolves, decrypts and parses exactly as the single RFC loader does.
        /// </summary>
        public static DBProcedure ObtenerDbProcedurePorProcedure(String solution, String procedure)
        {
            DBProcedure res = new DBProcedure();

            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Controlador de seguridad
                    SecurityModel security = new SecurityModel();
                    //Path de solucion
                    String solutionPath = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions);
                    //Se lee en memoria el contenido del archivo encriptado
                    String fileContent = File.ReadAllText(RutaEnCarpeta(solutionPath, String.Format("{0}/{1}{2}", solution, procedure, CtnServerFormats.cDBProcedure)));
                    //Transformar a DBProcedure
                    res = XElement.Parse(security.Decrypt(fileContent)).FromXElement<DBProcedure>();
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { solution, procedure });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<DBProcedure>(request);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Same flow as the RFC listing, except that routine files hold JSON once decrypted. They
        /// are read with JObject.Parse and FromJObject, so a routine file containing XML would
        /// throw here.
        /// </summary>
        public static List<EVDARIARoutine> ObtenerRutinasPorSoluction(string solution)
        {
            List<EVDARIARoutine> res = new List<EVDARIARoutine>();

            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Controlador de seguridad
                    SecurityModel security = new SecurityModel();
                    //Path de solucion
                    String solutionPath = RutaEnCarpeta(EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions), solution);
                    //Obtiene todos los archivos de rutinas
                    string[] files = Directory.GetFiles(@solutionPath, string.Format("*{0}*", CtnServerFormats.cEVDARIARoutine));
                    foreach (string fil in files)
                    {
                        //Se lee en memoria el contenido de cada archivo
                        String fileContent = File.ReadAllText(fil);
                        //Se desencripta el contenido
                        EVDARIARoutine r = JObject.Parse(security.Decrypt(fileContent)).FromJObject<EVDARIARoutine>();
                        res.Add(r);
                    }
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { solution });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<List<EVDARIARoutine>>(request);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Loads one routine from solution/routine plus the routine format constant, decrypted and
        /// parsed as JSON.
        /// </summary>
        public static EVDARIARoutine ObtenerRutinaPorRutina(string solution, string routine)
        {
            EVDARIARoutine res = new EVDARIARoutine();

            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Controlador de seguridad
                    SecurityModel security = new SecurityModel();
                    //Path de solucion
                    String solutionPath = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions);
                    //Se lee en memoria el contenido del archivo encriptado
                    String fileContent = File.ReadAllText(RutaEnCarpeta(solutionPath, String.Format("{0}/{1}{2}", solution, routine, CtnServerFormats.cEVDARIARoutine)));
                    //Transformar a EVDARIARoutine
                    res = JObject.Parse(security.Decrypt(fileContent)).FromJObject<EVDARIARoutine>();
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { solution, routine });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<EVDARIARoutine>(request);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Reads and fully parses every task file from the tasks folder as decrypted JSON.
        /// ObtenerTareas, by contrast, returns only the names.
        /// </summary>
        public static List<BrileVikTask> ObtenerBrileVikTasks()
        {
            List<BrileVikTask> res = new List<BrileVikTask>();

            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Controlador de seguridad
                    SecurityModel security = new SecurityModel();

                    //Obtiene todos los archivos de tareas
                    string[] files = Directory.GetFiles(@EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Tasks), string.Format("*{0}*", CtnServerFormats.cBrileVikTask));
                    foreach (string fil in files)
                    {
                        //Se lee en memoria el contenido de cada archivo
                        String fileContent = File.ReadAllText(fil);
                        //Se desencripta el contenido
                        BrileVikTask r = JObject.Parse(security.Decrypt(fileContent)).FromJObject<BrileVikTask>();
                        res.Add(r);
                    }
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), null);
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<List<BrileVikTask>>(request);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Performs the same load as ObtenerBrileVikTasks, then keeps only tasks whose Enabled flag
        /// is true. The filter runs after the switch, so it applies to remote results as well as
        /// local ones.
        /// </summary>
        public static List<BrileVikTask> ObtenerBrileVikTaskActivas()
        {
            List<BrileVikTask> res = new List<BrileVikTask>();

            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Controlador de seguridad
                    SecurityModel security = new SecurityModel();

                    //Obtiene todos los archivos de tareas
                    string[] files = Directory.GetFiles(@EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Tasks), string.Format("*{0}*", CtnServerFormats.cBrileVikTask));
                    foreach (string fil in files)
                    {
                        //Se lee en memoria el contenido de cada archivo
                        String fileContent = File.ReadAllText(fil);
                        //Se desencripta el contenido
                        BrileVikTask r = JObject.Parse(security.Decrypt(fileContent)).FromJObject<BrileVikTask>();
                        res.Add(r);
                    }
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), null);
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<List<BrileVikTask>>(request);
                    break;
            }
            // An empty list is returned as it is. Otherwise a new filtered list is built in the
            // original order. For example, three tasks with Enabled set to true, false and true
            // give a list of two.
            if (res.Count > 0)
            {
                return res.Where(t => t.Enabled).ToList();
            }
            return res;
        }

        /// <summary>
        /// Loads one task by name. The file name is the task name followed by the task format
        /// constant, resolved inside the tasks folder, decrypted and parsed as JSON.
        /// </summary>
        public static BrileVikTask ObtenerBrileVikTask(string task)
        {
            BrileVikTask res = new BrileVikTask();
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Controlador de seguridad
                    SecurityModel security = new SecurityModel();
                    //Path de tareas
                    String solutionPath = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Tasks);
                    //Se lee en memoria el contenido del archivo encriptado
                    String fileContent = File.ReadAllText(RutaEnCarpeta(solutionPath, String.Format("{0}{1}", task, CtnServerFormats.cBrileVikTask)));
                    //Se desencripta el contenido
                    res = JObject.Parse(security.Decrypt(fileContent)).FromJObject<BrileVikTask>();
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { task });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<BrileVikTask>(request);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Script files are read as plain text with no SecurityModel.Decrypt step, unlike RFCs,
        /// procedures, routines and tasks. ScriptName is the file name without its last extension,
        /// and ScriptContent is the whole file text.
        /// </summary>
        public static List<EVDARIAScript> ObtenerEVDARIAScripts()
        {
            List<EVDARIAScript> res = new List<EVDARIAScript>();
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    String[] scriptFiles = Directory.GetFiles(@EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Scripts), string.Format("*{0}*", CtnServerFormats.cEVDARIAScript));
                    foreach (string s in scriptFiles)
                    {
                        EVDARIAScript script = new EVDARIAScript();
                        script.ScriptName = Path.GetFileNameWithoutExtension(s);
                        script.ScriptContent = File.ReadAllText(s);
                        res.Add(script);
                    }
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), null);
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<List<EVDARIAScript>>(request);
                    break;
            }
            return res;
        }

        /// <summary>
        /// ScriptName is taken from the argument and set before the read. If ReadAllText throws,
        /// the object is never returned.
        /// </summary>
        public static EVDARIAScript ObtenerEVDARIAScript(string script)
        {
            EVDARIAScript res = new EVDARIAScript();
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    var DirectoryString = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Scripts);
                    res.ScriptName = script;
                    res.ScriptContent = File.ReadAllText(RutaEnCarpeta(DirectoryString, string.Format("{0}{1}", script, CtnServerFormats.cEVDARIAScript)));
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { script });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<EVDARIAScript>(request);
                    break;
            }
            return res;
        }

        //GeneralDataValues
        public static GeneralDataValueContainer ObtenerServerGeneralDataValues()
        {
            GeneralDataValueContainer res = new GeneralDataValueContainer();
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.Local:
                    //Obtiene todos los archivos de datos generales
                    string[] files = Directory.GetFiles(@EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Data), string.Format("*{0}*", CtnServerFormats.cGeneralDataValue));
                    // General data values are parsed straight from XML without decryption. Each
                    // file is added to GDValues in Directory.GetFiles order, and one malformed
                    // file throws for the whole call.
                    foreach (string fil in files)
                    {
                        //Se lee en memoria el contenido de cada archivo
                        String fileContent = File.ReadAllText(fil);
                        //Se transforma el contenido
                        GeneralDataValue gdv = XElement.Parse(fileContent).FromXElement<GeneralDataValue>();
                        res.GDValues.Add(gdv);
                    }
                    break;
                default:
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), null);
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<GeneralDataValueContainer>(request);
                    break;
            }
            return res;
        }
        //Eventos
        public static List<EventLogEntry> ObtenerEventosPorFecha(DateTime fechaBusqueda)
        {
            var res = new List<EventLogEntry>();
            //Se declara el instanciador del EventLog
            EventLog myLog = new EventLog("ELVITOR.RFCTDT.LOG");

            switch (CRUD.Session.Connection)
            {
                // Keeps entries whose Source is exactly "BrileVikIntercommunication" and whose
                // TimeGenerated falls from fechaBusqueda up to, but not including, one day later.
                // With fechaBusqueda at midnight this covers exactly that calendar day. With a
                // time of day such as 08:00, the window runs to 08:00 the next day. Every entry in
                // the log is enumerated to apply the filter.
                case EVDARIAConnectionEnum.Local:
                    //Se extra el log
                    res = myLog.Entries.Cast<EventLogEntry>().Where(e => e.Source == "BrileVikIntercommunication" && (e.TimeGenerated < fechaBusqueda.AddDays(1) && e.TimeGenerated >= fechaBusqueda)).ToList();
                    break;
                // The remote request carries only the date, formatted dd/MM/yyyy with the
                // invariant culture. Any time-of-day part of fechaBusqueda is dropped before it
                // reaches the other side.
                default:
                    //Se llama al método
                    var requestURI = CRUD.GenerateRequestURIString(MethodBase.GetCurrentMethod(), new Object[] { fechaBusqueda.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) });
                    var request = NTLMRequestFactory.GetRequest(requestURI);
                    res = BrileVikIntercommunication.GetObject<List<EventLogEntry>>(request);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Joins a base folder and a relative path and returns the full path only if it stays under
        /// the base; otherwise it throws UnauthorizedAccessException. The two parts are
        /// concatenated with no separator inserted between them. The relative part therefore lands
        /// inside the base folder only when the base ends with a separator.
        /// </summary>
        private static string RutaEnCarpeta(string carpetaBase, string rutaRelativa)
        {
            // A null or empty base falls back to the current directory. GetFullPath resolves . and
            // .. segments and makes both sides absolute, so they are compared in the same form.
            string raiz = Path.GetFullPath(String.IsNullOrEmpty(carpetaBase) ? "." + Path.DirectorySeparatorChar : carpetaBase);
            string ruta = Path.GetFullPath(String.Format("{0}{1}", carpetaBase, rutaRelativa));
            // The comparison is ordinal and ignores case, so differences in casing do not cause a
            // rejection. Example: base C:\Srv\Conn\ with relative ..\Other\k.cfg resolves to
            // C:\Srv\Other\k.cfg. That does not start with C:\Srv\Conn\, so the method throws.
            // Relative k.cfg resolves to C:\Srv\Conn\k.cfg and is returned.
            if (!ruta.StartsWith(raiz, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("La ruta solicitada queda fuera de la carpeta permitida.");
            }
            // The path returned is absolute, and callers pass it directly to File.ReadAllText or
            // Directory.GetFiles.
            return ruta;
        }
    }
}
