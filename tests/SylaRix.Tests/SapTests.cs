/*
 * Exercises the SAP layer against the configurations that SapConfig builds: a destination setting
 * DEST_ plus the key, and four connection parameters for system, client, user and host. Tests
 * cover the connection probe, running an RFC with scalar and table parameters, query mode, reading
 * structure fields by query and by metadata, licence refusals in the controls, and rebuilding
 * objects from their stored XML. Structure inspection needs the destination registered with
 * SapDestinationRegistry for as long as the loads run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using App.Support;
using EVDARIA.Business;
using EVDARIA.Core;
using EVDARIA.DAL.DALOperations;
using EVDARIA.Transactions;
using GalreRel;
using Xunit;

namespace SylaRix.Tests
{
    public class SapTests
    {
        public SapTests()
        {
            TestStore.Use();
        }

        internal static SapConnectionConfig SapConfig(string key)
        {
            // SapConfig is shared with RoutineTests; the key alone makes each config distinct.
            var config = new SapConnectionConfig { Key = key, Name = "SAP " + key };
            // DestRfcFuncInvoke is an ordinary named setting, not a connection parameter, and
            // XmlFactoriesReadStoredXml reads it back by name.
            config.ConfigData.ConfigParameters.Add(new SapConfigParameter { ConfigName = "DestRfcFuncInvoke", ConfigValue = "DEST_" + key });
            config.ConfigData.ConfigParameters.Add(new SapConfigParameter { IsConnectionParameter = true, ConfigKey = SapConfigConnectionEnum.SystemID, ConfigValue = "DEV" });
            config.ConfigData.ConfigParameters.Add(new SapConfigParameter { IsConnectionParameter = true, ConfigKey = SapConfigConnectionEnum.Client, ConfigValue = "100" });
            config.ConfigData.ConfigParameters.Add(new SapConfigParameter { IsConnectionParameter = true, ConfigKey = SapConfigConnectionEnum.User, ConfigValue = "ana" });
            config.ConfigData.ConfigParameters.Add(new SapConfigParameter { IsConnectionParameter = true, ConfigKey = SapConfigConnectionEnum.AppServerHost, ConfigValue = "127.0.0.1" });
            return config;
        }

        private static EVDARIAParameter P(string name, EVDARIAParameterTypeEnum type, EVDARIAParameterDirectionEnum direction, object value = null)
        {
            return new EVDARIAParameter { ParameterName = name, ParameterType = type, ParameterDirection = direction, ParameterValue = value };
        }

        [Fact]
        public void ConnectionTestReportsTheConnectionOrTheFailure()
        {
            AdmonOperationsBFC.GuardarObjeto(SapConfig("sapok"), TestStore.Local);
            // The probe text echoes the stored system, client, user and host; the two trailing
            // fields are expected empty.
            Assert.Equal("Conexion exitosa ( DEV client 100, user ana at 127.0.0.1, CodigoCCSeccion=, CompCode= )", DALQuerys.ProbarConexionSAP("sapok").ToString());
            // An unknown key yields the probe's failure text rather than an exception.
            Assert.StartsWith("No se pudo establecer la conexión. DETALLE:", DALQuerys.ProbarConexionSAP("unknown").ToString());
        }

        [Fact]
        public void RfcRunsWithScalarsAndTablesAndInQueryMode()
        {
            var items = new DataTable();
            items.Columns.Add("MATERIAL");
            items.Columns.Add("QUANTITY", typeof(int));
            items.Columns.Add("PRICE", typeof(decimal));
            items.Rows.Add("M-1", 2, 10m);
            items.Rows.Add("M-2", 1, 5m);
            var rfc = new SapRfc { Rfc = "Z_ORDER_TOTAL" };
            rfc.RfcConfig.Parameters.Add(P("CUSTOMER", EVDARIAParameterTypeEnum.System_String, EVDARIAParameterDirectionEnum.Input, "ACME"));
            rfc.RfcConfig.Parameters.Add(P("DISCOUNT", EVDARIAParameterTypeEnum.System_Decimal, EVDARIAParameterDirectionEnum.Input, 10m));
            rfc.RfcConfig.Parameters.Add(P("ITEMS", EVDARIAParameterTypeEnum.System_Data_DataTable, EVDARIAParameterDirectionEnum.Input, items));
            rfc.RfcConfig.Parameters.Add(P("TOTAL", EVDARIAParameterTypeEnum.System_Decimal, EVDARIAParameterDirectionEnum.Output));
            rfc.RfcConfig.Parameters.Add(P("SUMMARY", EVDARIAParameterTypeEnum.System_String, EVDARIAParameterDirectionEnum.Output));
            rfc.RfcConfig.Parameters.Add(P("PRICED", EVDARIAParameterTypeEnum.System_Data_DataTable, EVDARIAParameterDirectionEnum.Output));
            // The expected values fit quantity times price less the 10 percent discount: (2 * 10 +
            // 1 * 5) * 0.9 = 22.5 for TOTAL, and 2 * 10 * 0.9 = 18 for M-1's AMOUNT; SUMMARY names
            // the customer and counts the two item rows.
            SapExecutor.Execute(SapConfig("exec"), rfc);
            Assert.Equal(22.5m, rfc.RfcConfig.GetEVDARIAParameterByName("TOTAL").ParameterValue);
            Assert.Equal("ACME: 2 items", rfc.RfcConfig.GetEVDARIAParameterByName("SUMMARY").ParameterValue);
            var priced = (DataTable)rfc.RfcConfig.GetEVDARIAParameterByName("PRICED").ParameterValue;
            Assert.Equal("M-1", priced.Rows[0]["MATERIAL"]);
            // AMOUNT comes back as text, so it is parsed with the invariant culture to keep the
            // dot as the decimal separator.
            Assert.Equal(18m, decimal.Parse((string)priced.Rows[0]["AMOUNT"], System.Globalization.CultureInfo.InvariantCulture));

            // In query mode the Rfc value maria is expected back as USERNAME MARIA with
            // NAME_LENGTH 5, its letter count; the table arrives in the parameter named Result.
            var query = new SapRfc { Rfc = "maria", IsQuery = true };
            query.RfcConfig.Parameters.Add(P("Result", EVDARIAParameterTypeEnum.System_Data_DataTable, EVDARIAParameterDirectionEnum.Output));
            SapExecutor.Execute(SapConfig("exec"), query);
            var result = (DataTable)query.RfcConfig.GetEVDARIAParameterByName("Result").ParameterValue;
            Assert.Equal(new[] { "USERNAME", "NAME_LENGTH" }, result.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Row values are compared as strings, the length included.
            Assert.Equal(new object[] { "MARIA", "5" }, result.Rows.Cast<DataRow>().Single().ItemArray);
            // A function name the destination does not know raises ArgumentException.
            Assert.Throws<ArgumentException>(() => SapExecutor.Execute(SapConfig("exec"), new SapRfc { Rfc = "Z_MISSING" }));
        }

        [Fact]
        public void StructureInspectionReadsFieldsBothWays()
        {
            var config = SapConfig("inspect");
            var byQuery = new SapStructure { IsQuery = true };
            // Query mode is steered through StructureInfo entries: three flags set to X and the
            // structure name under STRUCTURE.
            foreach (string key in new[] { "CHECK_FOR_EXTENDED_FIELDLENGTH", "UNICODE_CHAR_BEYOND_LENGTH2", "USE_HEX_PLOSION2" })
                byQuery.StructureInfo[key] = "X";
            byQuery.StructureInfo["STRUCTURE"] = "ZORDER_ITEM";
            var byMetadata = new SapStructure { Structure = "ZORDER_ITEM" };
            // Registering before the loaders and unregistering in finally keeps the destination
            // from leaking into later tests even if a load throws.
            SapDestinationRegistry.Register(config);
            try
            {
                new SapStructureFieldLoader(config, byQuery).LoadFields();
                new SapStructureFieldLoader(config, byMetadata).LoadFields();
            }
            finally
            {
                SapDestinationRegistry.Unregister();
            }
            foreach (var structure in new[] { byQuery, byMetadata })
            {
                Assert.Equal(new[] { "MATERIAL", "QUANTITY", "PRICE" }, structure.Fields.Select(f => f.Field));
                Assert.Equal(2, structure.Fields[2].Decimals);
                Assert.Equal("Unit price", structure.Fields[2].Documentation);
            }
            // Both paths give the same names, decimals and documentation, but the PRICE type is
            // spelt P by query and BCD by metadata.
            Assert.Equal("P", byQuery.Fields[2].Type);
            Assert.Equal("BCD", byMetadata.Fields[2].Type);
        }

        [Fact]
        public void SapControlsRefuseByLicence()
        {
            // All three constructors, with or without a config, throw LicenseException.
            Assert.Throws<LicenseException>(() => new SapRfcControl());
            Assert.Throws<LicenseException>(() => new SapRfcControl(SapConfig("lic"), new SapRfc()));
            Assert.Throws<LicenseException>(() => new SapRfcControl("Ventas", "Z_ORDER_TOTAL", "sapok"));
            AdmonOperationsBFC.GuardarObjeto(SapConfig("lic"), TestStore.Local);
            var inspector = new SapStructureInspectorControl(new SapStructure { Structure = "ZORDER_ITEM" }, "lic");
            // The inspector can be built, but Inspect fails with Fatal Error and leaves Fields
            // empty.
            Assert.Equal("Fatal Error", Assert.Throws<Exception>(() => inspector.Inspect()).Message);
            Assert.Empty(inspector.Structure.Fields);
        }

        [Fact]
        public void XmlFactoriesReadStoredXml()
        {
            var rfc = new SapRfc { Rfc = "Z_ORDER_TOTAL", Description = "totals" };
            // Each object is serialised with ToXElement and rebuilt from the string, so a field
            // that survives the round trip shows the factory reads it.
            Assert.Equal("totals", SapRfcControl.CreateSapRFCFromXml(rfc.ToXElement<SapRfc>().ToString()).Description);
            var config = SapRfcControl.CreateSapConnectionConfigFromXml(SapConfig("xml").ToXElement<SapConnectionConfig>().ToString());
            Assert.Equal("DEST_xml", config.GetValueFromConfigParameter("DestRfcFuncInvoke"));
            // Client is a connection parameter stored by ConfigKey, yet it is found by name just
            // as DestRfcFuncInvoke is.
            Assert.Equal("100", config.GetValueFromConfigParameter("Client"));
        }
    }
}
