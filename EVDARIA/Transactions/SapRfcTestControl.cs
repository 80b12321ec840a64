/*
 * Builds an in-memory connectivity-test RFC for a named connection and runs it through
 * SapExecutor, with no license check of its own. Load fetches the connection and creates a SapRfc
 * named TestConectivity that has two string outputs and two empty string inputs. InvokeTest then
 * executes it under the shared executor lock, and afterwards the outputs can be read through the
 * Rfc property.
 */
using System;
using EVDARIA.ServerCore;
using EVDARIA.Core;
using GalreRel;
using App.Support;

namespace EVDARIA.Transactions
{
    public class SapRfcTestControl
    {


        SapConnectionConfig _SapConnectionConfig;
        SapRfc _SapRfc;

        public SapRfcTestControl()
        {
            _SapRfc = null;
            _SapConnectionConfig = null;
        }

        public SapRfcTestControl(string nConnection)
        {
            Load(nConnection);
        }

        public SapConnectionConfig Connection
        {
            get { return _SapConnectionConfig; }
        }

        public SapRfc Rfc
        {
            get { return _SapRfc; }
        }

        private void Load(string Connection)
        {
            _SapConnectionConfig = AppDataManagement.GetSapConnectionByName(Connection);
            _SapRfc = new SapRfc();
            // The Add calls below use RfcConfig.Parameters directly after construction, so they
            // depend on SapRfc's constructor having created both.
            _SapRfc.Rfc = "TestConectivity";


            // Both outputs start as "Pending", so a value still "Pending" afterwards means no
            // result was written back.
            _SapRfc.RfcConfig.Parameters.Add(new EVDARIAParameter() { ParameterName = "SapConnectionInformation", ParameterType = EVDARIAParameterTypeEnum.System_String, ParameterDirection = EVDARIAParameterDirectionEnum.Output, ParameterValue = "Pending" });
            _SapRfc.RfcConfig.Parameters.Add(new EVDARIAParameter() { ParameterName = "PassedParameterInformation", ParameterType = EVDARIAParameterTypeEnum.System_String, ParameterDirection = EVDARIAParameterDirectionEnum.Output, ParameterValue = "Pending" });
            // Both inputs start empty; a caller can change them through the Rfc property before
            // calling InvokeTest.
            _SapRfc.RfcConfig.Parameters.Add(new EVDARIAParameter() { ParameterName = "CodigoCCSeccion", ParameterType = EVDARIAParameterTypeEnum.System_String, ParameterDirection = EVDARIAParameterDirectionEnum.Input, ParameterValue = "" });
            _SapRfc.RfcConfig.Parameters.Add(new EVDARIAParameter() { ParameterName = "CompCode", ParameterType = EVDARIAParameterTypeEnum.System_String, ParameterDirection = EVDARIAParameterDirectionEnum.Input, ParameterValue = "" });




        }



        /// <summary>
        /// Runs under the same lock as regular RFC calls and inspections, so a test waits for any
        /// run already in progress.
        /// </summary>
        public void InvokeTest()
        {
            SapExecutor.Execute(_SapConnectionConfig, _SapRfc);
        }





    }
}
