/*
 * Wraps one SAP RFC definition and its connection settings, so a caller can fill in input values
 * and run the call through SapExecutor. An instance can be built from objects the caller already
 * holds or loaded by name from AppDataManagement, and the static factories build either object
 * from XML. The first two constructors validate through the .NET LicenseManager and refresh the
 * shared static LicenseContext. The name-based constructor relies only on the EVDARIA license
 * check inside Load. Invoke passes whatever the fields hold, so Load or the two-argument
 * constructor must run before it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;
using System.Linq;
using System.ComponentModel;
using EVDARIA.ServerCore;
using EVDARIA.Core;
using GalreRel;
using App.Support;

namespace EVDARIA.Transactions
{
    [LicenseProvider(typeof(LicenseProviderLock))]
    public class SapRfcControl
    {

        /// <summary>
        /// Static, so every instance shares this one context. A validating constructor may replace
        /// it with a granted license's compiled context, and SetLicenseCode writes into whichever
        /// context is current at the time.
        /// </summary>
        internal static LicenseLockContext LicenseContext = new LicenseLockContext(LicenseLockUsage.Runtime, "", "");

        SapConnectionConfig _SapConnectionConfig;
        SapRfc _SapRfc;

        public SapRfcControl()
        {
            // Registered before Validate, which consults the LicenseProviderLock named in the
            // class attribute; Validate throws LicenseException when no license is granted.
            LicenseProviderLock.RegisterContext(typeof(SapRfcControl), LicenseContext);
            LockedLicense license = LicenseManager.Validate(typeof(SapRfcControl), this) as LockedLicense;

            if (license != null)
                LicenseContext = license.Compiled;

            // Any nonzero ExpiredLock rejects the instance even after Validate succeeds; when no
            // LockedLicense comes back, the flag of the existing static context decides.
            if (LicenseContext.ExpiredLock != 0)
                throw new LicenseException(typeof(SapRfcControl), this, "Fatal Error."); //La licencia ha expirado, le sugerimos adquirir una licencia actualizada!!
            _SapRfc = null;
            _SapConnectionConfig = null;
        }

        public SapRfcControl(SapConnectionConfig nSapConnectionConfig, SapRfc nSapRfc)
        {
            LicenseProviderLock.RegisterContext(typeof(SapRfcControl), LicenseContext);
            LockedLicense license = LicenseManager.Validate(typeof(SapRfcControl), this) as LockedLicense;

            if (license != null)
                LicenseContext = license.Compiled;

            if (LicenseContext.ExpiredLock != 0)
                throw new LicenseException(typeof(SapRfcControl), this, "Fatal Error.");  //La licencia ha expirado, le sugerimos adquirir una licencia actualizada!!

            _SapConnectionConfig = nSapConnectionConfig;
            _SapRfc = nSapRfc;
        }

        public SapRfcControl(string nSolution, string nRfc, string nConnection)
        {
            // Skips the LicenseManager step, so licensing here rests only on the check inside
            // Load.
            Load(nSolution, nRfc, nConnection);
        }

        private static Assembly ResolveSapConnector(object sender, ResolveEventArgs args)
        {
            if (args.Name.Contains("SAP.Middleware.Connector"))
            {
                System.IO.Stream resource = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("EVDARIA.Transactions.sapnco.dll");
                byte[] assemblyData = new byte[resource.Length];
                resource.Read(assemblyData, 0, assemblyData.Length);
                return Assembly.Load(assemblyData);
            }
            else
            {
                return null;
            }
        }

        public static void SetLicenseCode(String licenseCode)
        {
            LicenseContext.licenseCode = licenseCode;
        }


        public SapConnectionConfig Connection
        {
            get { return _SapConnectionConfig; }
        }


        public SapRfc Rfc
        {
            get { return _SapRfc; }
        }

        /// <summary>
        /// Looks up the connection by its name and the RFC by solution and RFC name. If the license
        /// check fails, neither field changes and LicenseException is thrown.
        /// </summary>
        public void Load(string Solution, string Rfc, string Connection)
        {
            var flag = EVDARIAServerDataConfig.ValidateEVDARIALicense();
            if (flag)
            {
                _SapConnectionConfig = AppDataManagement.GetSapConnectionByName(Connection);

                _SapRfc = AppDataManagement.GetSapRfcByName(Solution, Rfc);
            }
            else
                throw new LicenseException(typeof(SapRfcControl), this, "Fatal Error.");  //La licencia ha expirado, le sugerimos adquirir una licencia actualizada!!
        }

        /// <summary>
        /// Matches by ParameterName against the RFC's configured parameters. Names with no match
        /// are ignored, a name configured twice gets only its first entry set, and a later
        /// duplicate in the input list overwrites an earlier one. For example, an input of
        /// {CompCode=1000} sets the CompCode entry and leaves the rest unchanged.
        /// </summary>
        public void SetParameters(List<EVDARIAParameter> parameters)
        { 
            foreach(var p in parameters)
            {
                var pSet = _SapRfc.RfcConfig.Parameters.Where(a => a.ParameterName == p.ParameterName).FirstOrDefault();
                if (pSet != null)
                    pSet.ParameterValue = p.ParameterValue;
           }
        }


        /// <summary>
        /// Calls from every instance go through SapExecutor's static lock, so concurrent Invoke
        /// calls run one at a time.
        /// </summary>
        public void Invoke()
        {
            SapExecutor.Execute(_SapConnectionConfig, _SapRfc);
        }




        /// <summary>
        /// Malformed XML fails in XElement.Parse before the converter runs.
        /// </summary>
        public static SapRfc CreateSapRFCFromXml(string xml)
        {
            return BrileVikXMLParser.FromXElement<SapRfc>(XElement.Parse(xml));
        }

        public static SapConnectionConfig CreateSapConnectionConfigFromXml(String xml)
        {
            return BrileVikXMLParser.FromXElement<SapConnectionConfig>(XElement.Parse(xml));
        }

    }
}
