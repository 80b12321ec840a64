/*
 * Loads a procedure definition and a connection, binds the definition's scalar parameters to a
 * command, and runs it. Results are written back into those same parameter objects, so callers
 * read them from Procedure after Invoke. SetParameters must come before Invoke so that input
 * values are bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using EVDARIA.Core;
using EVDARIA.DAL.DALOperations;
using MySqlConnector;

namespace EVDARIA.Transactions
{
    /// <summary>
    /// Runs a stored procedure of a solution over a stored database connection.
    /// </summary>
    public class DBProcedureControl
    {
        DBConnectionConfig _DBConnectionConfig;
        DBProcedure _DBProcedure;

        /// <summary>
        /// Loads the procedure and the connection through the DAL in the current session.
        /// </summary>
        public DBProcedureControl(string nSolution, string nProcedure, string nConnection)
        {
            // Both loads run in the caller's current CRUD session, procedure first, then
            // connection.
            _DBProcedure = DALQuerys.ObtenerDbProcedurePorProcedure(nSolution, nProcedure);
            _DBConnectionConfig = DALQuerys.ObtenerDBConnectionConfigPorKey(nConnection);
        }

        public DBConnectionConfig Connection
        {
            get { return _DBConnectionConfig; }
        }

        public DBProcedure Procedure
        {
            get { return _DBProcedure; }
        }

        /// <summary>
        /// Only names already defined on the procedure are updated; unknown names are skipped.
        /// </summary>
        public void SetParameters(List<EVDARIAParameter> parameters)
        {
            // Values are set in list order, so when a name repeats, the last value wins.
            foreach (var p in parameters)
                _DBProcedure.ProcedureConfig.SetEVDARIAParameterValueByName(p.ParameterName, p.ParameterValue);
        }

        /// <summary>
        /// Binds the Input and InputOutput values, runs the procedure, fills each DataTable
        /// parameter from the next result set and reads the Output and InputOutput values back.
        /// </summary>
        public void Invoke()
        {
            string lConnectionString = _DBConnectionConfig.ConfigData.ConnectionString;
            // Only MYSQL selects MySqlConnector; any other provider uses SqlClient.
            using (DbConnection lConnection = _DBConnectionConfig.ConfigData.Provider == DSProviderEnum.MYSQL ? new MySqlConnection(lConnectionString) : (DbConnection)new SqlConnection(lConnectionString))
            using (DbCommand lCommand = lConnection.CreateCommand())
            {
                lCommand.CommandText = _DBProcedure.Procedure;
                lCommand.CommandType = CommandType.StoredProcedure;
                // Maps each definition parameter to its DbParameter so that output values can be
                // copied back after execution.
                var lBound = new Dictionary<EVDARIAParameter, DbParameter>();
                // DataTable parameters are never sent; they receive result sets instead.
                foreach (EVDARIAParameter parameter in _DBProcedure.ProcedureConfig.Parameters.Where(p => p.ParameterType != EVDARIAParameterTypeEnum.System_Data_DataTable))
                {
                    DbParameter lParameter = lCommand.CreateParameter();
                    lParameter.ParameterName = parameter.ParameterName;
                    lParameter.DbType = ToDbType(parameter.ParameterType);
                    // Any direction other than Input or Output is bound as InputOutput.
                    lParameter.Direction = parameter.ParameterDirection == EVDARIAParameterDirectionEnum.Input ? ParameterDirection.Input
                        : parameter.ParameterDirection == EVDARIAParameterDirectionEnum.Output ? ParameterDirection.Output : ParameterDirection.InputOutput;
                    // Output parameters carry no value; a null input becomes DBNull.Value so it is
                    // sent as SQL NULL.
                    if (parameter.ParameterDirection != EVDARIAParameterDirectionEnum.Output)
                        lParameter.Value = parameter.ParameterValue ?? DBNull.Value;
                    // Every string parameter gets a fixed size of 4000, output ones included.
                    if (parameter.ParameterType == EVDARIAParameterTypeEnum.System_String)
                        lParameter.Size = 4000;
                    lCommand.Parameters.Add(lParameter);
                    // Keys compare by reference, so the same parameter object listed twice throws
                    // ArgumentException.
                    lBound.Add(parameter, lParameter);
                }

                // The connection opens only after every parameter is bound, so a binding failure
                // never opens it.
                lConnection.Open();
                using (DbDataReader lReader = lCommand.ExecuteReader())
                {
                    // DataTable parameters take result sets in declared order. Load advances the
                    // reader and closes it after the last set, so with three tables and two result
                    // sets the third parameter gets an empty table.
                    foreach (EVDARIAParameter parameter in _DBProcedure.ProcedureConfig.Parameters.Where(p => p.ParameterType == EVDARIAParameterTypeEnum.System_Data_DataTable))
                    {
                        DataTable lTable = new DataTable(parameter.ParameterName);
                        if (!lReader.IsClosed)
                            lTable.Load(lReader);
                        parameter.ParameterValue = lTable;
                    }
                }

                // This runs after the reader is disposed, because output values are available only
                // once the reader is closed. DBNull is turned back into null.
                foreach (var bound in lBound.Where(b => b.Key.ParameterDirection != EVDARIAParameterDirectionEnum.Input))
                    bound.Key.ParameterValue = bound.Value.Value == DBNull.Value ? null : bound.Value.Value;
            }
        }

        /// <summary>
        /// Any type not listed, strings included, maps to DbType.String.
        /// </summary>
        private static DbType ToDbType(EVDARIAParameterTypeEnum nType)
        {
            switch (nType)
            {
                case EVDARIAParameterTypeEnum.System_Decimal: return DbType.Decimal;
                case EVDARIAParameterTypeEnum.System_DateTime: return DbType.DateTime;
                case EVDARIAParameterTypeEnum.System_Double: return DbType.Double;
                case EVDARIAParameterTypeEnum.System_Int32: return DbType.Int32;
                case EVDARIAParameterTypeEnum.System_Int64: return DbType.Int64;
                default: return DbType.String;
            }
        }
    }
}
