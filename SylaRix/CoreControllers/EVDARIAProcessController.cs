using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel.Activation;
using System.Web.Http;
using EVDARIA.Core;
using EVDARIA.ServerCore;
using EVDARIA.Transactions;
using GalreRel;
using Agente =EVDARIA.Business;
using System.Web;

namespace SylaRix.CoreControllers
{
    /// <summary>
    /// Every action needs both a valid user name and a license with the CoreService feature.
    /// </summary>
    [IsUserAuthorized]
    [IsCoreAuthorized]
    public class EVDARIAProcessController: ApiController
    {
        public EVDARIAProcessController()
        {}
        [HttpPost]
        public string ExecuteRoutine([FromBody]KeyValueContainer parameters, [FromUri] string Solution, [FromUri]string RoutineName, [FromUri]string ServicePwd )
        {
            string result = string.Empty;
            try
            {
                // Only a ServicePwd equal to the fixed encoded value runs the routine. Any other
                // value gets 417 Expectation Failed with an encoded message.
                if (ServicePwd == GalreRel.Encode.FromBase64("VENJU2VydmVyQ29yZQ=="))
                {
                    Agente.EVDARIARoutineControl control = new Agente.EVDARIARoutineControl(Solution, RoutineName);
                    control.SetParameters(GetParamCollectionFromKey(parameters, control.Routine));
                    // Runs with an empty user name, unlike ProcessRoutine, which passes the
                    // caller's identity.
                    control.Invoke("");

                    // The caller gets the routine log summary, not the routine itself.
                    result = control.Routine.RoutineLog.GetLogResume();

                }
                else
                {
                    HttpResponseMessage msg =new HttpResponseMessage(HttpStatusCode.ExpectationFailed);
                    result = GalreRel.Encode.FromBase64("QWNjZXNzIERlbmllZCEuIEJhZCBTZXJ2aWNlIFB3ZCE=");
                    msg.Content = new StringContent(result);
                    throw new HttpResponseException(msg);
                }
            }
            catch (HttpResponseException)
            {
                // Rethrown as is, so the catch below does not turn the 417 into a 501.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including an unknown parameter key, is returned as 501 with
                // the exception message.
                HttpResponseMessage msg = new HttpResponseMessage(HttpStatusCode.NotImplemented);

                msg.Content = new StringContent(ex.Message);
                throw new HttpResponseException(msg);
            }
            return result;
        }


        [HttpPost]
        public SapRfc ProcessRFC([FromUri]string solution, [FromUri]string rfc, [FromUri]string connection, [FromBody]EVDARIAParameterCollection paramCollection)
        {
            try
            {
                SapRfcControl control = new SapRfcControl(solution, rfc, connection);
                control.SetParameters(GetValuesFromParameters(paramCollection.Parameters));
                control.Invoke();
                return (SapRfc)ReduceDataTablesFromObject(control.Rfc);
            }
            catch (Exception ex)
            {
                // Every failure of this action is reported as 410 Gone with the message.
                HttpResponseMessage msg = new HttpResponseMessage(HttpStatusCode.Gone);
                msg.Content = new StringContent(ex.Message);
                throw new HttpResponseException(msg);
            }
        }

        [HttpPost]
        public DBProcedure ProcessProcedure([FromUri]string solution, [FromUri]string procedure, [FromUri]string connection, [FromBody]EVDARIAParameterCollection paramCollection)
        {
            try
            {
                DBProcedureControl control = new DBProcedureControl(solution, procedure, connection);
                control.SetParameters(GetValuesFromParameters(paramCollection.Parameters));
                control.Invoke();
                return (DBProcedure)ReduceDataTablesFromObject(control.Procedure);
            }
            catch (Exception ex)
            {
                // Every failure of this action is reported as 400 with the message.
                HttpResponseMessage msg = new HttpResponseMessage(HttpStatusCode.BadRequest);
                msg.Content = new StringContent(ex.Message);
                throw new HttpResponseException(msg);
            }
        }

        [HttpPost]
        public EVDARIARoutine ProcessRoutine([FromUri]string solution, [FromUri]string routine, [FromBody]EVDARIARoutineWebData routineData)
        {
            try
            {
                Agente.EVDARIARoutineControl control = new Agente.EVDARIARoutineControl(solution, routine);
                control.SetParameters(GetValuesFromParameters(routineData.Parameters));
                control.SetConnections(routineData.Connections);
                // The routine runs under the authenticated caller's name.
                control.Invoke(User.Identity.Name);

                return (EVDARIARoutine)ReduceDataTablesFromObject(control.Routine);
            }
            catch (Exception ex)
            {
                // Every failure of this action is reported as 500 with the message.
                HttpResponseMessage msg = new HttpResponseMessage(HttpStatusCode.InternalServerError);
                msg.Content = new StringContent(ex.Message);
                throw new HttpResponseException(msg);
            }
        }

        /// <summary>
        /// Only DBProcedure, SapRfc and EVDARIARoutine are handled, matched by full type name. Any
        /// other type gives null. A DataTable value with more than 10 rows is replaced by a trimmed
        /// copy, and smaller ones are returned unchanged. A DataTable parameter must hold a table
        /// by now, because null throws at Rows.
        /// </summary>
        private object ReduceDataTablesFromObject(object _obj)
        {
            switch (_obj.GetType().FullName)
            {
                case "EVDARIA.Core.DBProcedure":
                    {
                        DBProcedure proc = (DBProcedure)_obj;
                        foreach (EVDARIAParameter p in proc.ProcedureConfig.Parameters)
                        {
                            if (p.ParameterType == EVDARIAParameterTypeEnum.System_Data_DataTable)
                            {
                                DataTable dataTable = (DataTable)p.ParameterValue;
                                if (dataTable.Rows.Count > 10)
                                    p.ParameterValue = GetLimitedDataTable(dataTable);
                            }
                        }
                        return proc;
                    }
                case "EVDARIA.Core.SapRfc":
                    {
                        SapRfc rfc = (SapRfc)_obj;
                        foreach (EVDARIAParameter p in rfc.RfcConfig.Parameters)
                        {
                            if (p.ParameterType == EVDARIAParameterTypeEnum.System_Data_DataTable)
                            {
                                DataTable dataTable = (DataTable)p.ParameterValue;
                                if (dataTable.Rows.Count > 10)
                                    p.ParameterValue = GetLimitedDataTable(dataTable);
                            }
                        }
                        return rfc;
                    }
                case "EVDARIA.Core.EVDARIARoutine":
                    {
                        EVDARIARoutine routine = (EVDARIARoutine)_obj;
                        foreach (EVDARIAParameter p in routine.Variables.RoutineVariables)
                        {
                            if (p.ParameterType == EVDARIAParameterTypeEnum.System_Data_DataTable)
                            {
                                DataTable dataTable = (DataTable)p.ParameterValue;

                                if (dataTable.Rows.Count > 10)
                                    p.ParameterValue = GetLimitedDataTable(dataTable);
                            }
                        }
                        return routine;
                    }
            }
            return null;
        }

        private List<EVDARIAParameter> GetParamCollectionFromKey(KeyValueContainer parameters, EVDARIARoutine aRoutine)
        {
            List<EVDARIAParameter> result = new List<EVDARIAParameter>();
            foreach(KeyValueItem kvi in parameters.KeyValueItems)
            {
                // A key that names no routine variable leaves paraBase null, and the next line
                // throws. The routine's own variable objects are changed and returned.
                EVDARIAParameter paraBase = aRoutine.Variables.RoutineVariables.Where(c => c.ParameterName == kvi.Key).FirstOrDefault();
                paraBase.ParameterValue = EVDARIAParameterTools.GetValueFromType(kvi.Value, paraBase.ParameterType);
                result.Add(paraBase);
            }
           
            return result;
        }
        private List<EVDARIAParameter> GetValuesFromParameters(List<EVDARIAParameter> paramList)
        {
            foreach (EVDARIAParameter para in paramList)
            {
                // Each value is converted in place, and the same list is returned.
                para.ParameterValue = EVDARIAParameterTools.GetValueFromParameter(para);
            }
            return paramList;
        }
        private DataTable GetLimitedDataTable(DataTable parent)
        {
            // Clone copies the schema only, so rows are imported one by one below.
            DataTable limitedTable = parent.Clone();
            // Each row counts as 1000 toward 8,000,000, whatever its real size. After row 8000,
            // msgSize is exactly 8,000,000, so at most 8000 rows are copied.
            int msgSize = 0;
            foreach (DataRow dr in parent.Rows)
            {
                if (msgSize < 8000000)
                {
                   
                    limitedTable.ImportRow(dr);
                    msgSize = msgSize + 1000;
                }
                if (msgSize > 8000000)
                    break;
            }
            return limitedTable;
        }
    }
}
