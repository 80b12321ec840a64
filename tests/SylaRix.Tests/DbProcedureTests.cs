/*
 * Checks a stored database procedure end to end against a live MariaDB server. StoreProcedure
 * first recreates the procedure on the server named by TestStore.MySql. It then saves a matching
 * connection, solution and procedure definition into the local store, and both this test and
 * RoutineTests.DbProcedureCommandRunsOnMariaDb call it before looking those records up by key. The
 * test binds inputs by name through DBProcedureControl, invokes it, and reads the output, in-out
 * and result-set values back from the procedure's parameter list.
 */
using System.Data;
using EVDARIA.Business;
using EVDARIA.Core;
using EVDARIA.Transactions;
using MySqlConnector;
using Xunit;

namespace SylaRix.Tests
{
    public class DbProcedureTests
    {
        /// <summary>
        /// Stores a MariaDB connection "maria" and a procedure Ventas/sylarix_multiply: total = factor
        /// * 6, label gets "!" appended, and a result set of n and n * factor for n = 1..3.
        /// </summary>
        internal static void StoreProcedure()
        {
            TestStore.Use();
            using (var connection = new MySqlConnection(TestStore.MySql))
            {
                connection.Open();
                // Dropping first lets every run recreate the procedure, so a body or signature
                // left by an earlier run never makes CREATE fail.
                new MySqlCommand("DROP PROCEDURE IF EXISTS sylarix_multiply", connection).ExecuteNonQuery();
                new MySqlCommand(@"CREATE PROCEDURE sylarix_multiply(IN factor INT, OUT total INT, INOUT label VARCHAR(100))
BEGIN
  SET total = factor * 6;
  SET label = CONCAT(label, '!');
  SELECT n, n * factor AS product FROM (SELECT 1 AS n UNION ALL SELECT 2 UNION ALL SELECT 3) AS numbers;
END", connection).ExecuteNonQuery();
            }
            var db = new DBConnectionConfig { Key = "maria", Name = "MariaDB" };
            db.ConfigData.ConnectionString = TestStore.MySql;
            db.ConfigData.Provider = DSProviderEnum.MYSQL;
            var procedure = new DBProcedure { Solution = "Ventas", Procedure = "sylarix_multiply" };
            procedure.ProcedureConfig.Parameters.Add(new EVDARIAParameter { ParameterName = "factor", ParameterType = EVDARIAParameterTypeEnum.System_Int32, ParameterDirection = EVDARIAParameterDirectionEnum.Input });
            procedure.ProcedureConfig.Parameters.Add(new EVDARIAParameter { ParameterName = "total", ParameterType = EVDARIAParameterTypeEnum.System_Int32, ParameterDirection = EVDARIAParameterDirectionEnum.Output });
            procedure.ProcedureConfig.Parameters.Add(new EVDARIAParameter { ParameterName = "label", ParameterType = EVDARIAParameterTypeEnum.System_String, ParameterDirection = EVDARIAParameterDirectionEnum.InputOutput });
            // No such parameter exists in the SQL signature; this DataTable output named rows is
            // where the test expects the SELECT's result set to land.
            procedure.ProcedureConfig.Parameters.Add(new EVDARIAParameter { ParameterName = "rows", ParameterType = EVDARIAParameterTypeEnum.System_Data_DataTable, ParameterDirection = EVDARIAParameterDirectionEnum.Output });
            foreach (object item in new object[] { db, new EVDARIASolution { SolutionName = "Ventas" }, procedure })
                AdmonOperationsBFC.GuardarObjeto(item, TestStore.Local);
        }

        [Fact]
        public void MariaDbProcedureBindsInputsAndReadsOutputsAndRows()
        {
            StoreProcedure();
            // The third argument is the Key saved for the connection above, not its Name.
            var control = new DBProcedureControl("Ventas", "sylarix_multiply", "maria");
            control.SetParameters(new System.Collections.Generic.List<EVDARIAParameter>
            {
                new EVDARIAParameter { ParameterName = "factor", ParameterValue = 7 },
                new EVDARIAParameter { ParameterName = "label", ParameterValue = "hola" },
                new EVDARIAParameter { ParameterName = "unknown", ParameterValue = 1 }
            });
            control.Invoke();
            var config = control.Procedure.ProcedureConfig;
            // Factor 7 times 6 gives 42; Convert.ToInt32 accepts whatever numeric type the
            // provider hands back.
            Assert.Equal(42, System.Convert.ToInt32(config.GetEVDARIAParameterByName("total").ParameterValue));
            Assert.Equal("hola!", config.GetEVDARIAParameterByName("label").ParameterValue);
            var rows = (DataTable)config.GetEVDARIAParameterByName("rows").ParameterValue;
            Assert.Equal(3, rows.Rows.Count);
            // Row index 2 is n = 3, so product is 3 * 7 = 21, compared as a long.
            Assert.Equal(21L, System.Convert.ToInt64(rows.Rows[2]["product"]));
        }
    }
}
