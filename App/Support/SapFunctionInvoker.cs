/*
 * Calls a remote SAP function through the .NET connector and copies values between the program's
 * parameter list and that function. Execute gets a destination named by the "DestRfcFuncInvoke"
 * config entry and creates either the function named in _rfc.Rfc or, for a query,
 * BAPI_USER_GET_DETAIL with _rfc.Rfc passed as USERNAME. It fills the inputs through SetParameter,
 * invokes the function, then writes the outputs back into the same parameter objects. A query's
 * result is rebuilt from two returned tables by ParseFieldDataTable. Under an evaluation license,
 * LimitRowsForEvaluation cuts tables to at most 16 rows.
 */
using System;
using System.Data;
using System.Text;
using EVDARIA.Core;
using SAP.Middleware.Connector;
using System.Reflection;
using System.Runtime.CompilerServices;
using EVDARIA.ServerCore;

namespace App.Support
{
    class SapFunctionInvoker
    {
        /// <summary>
        /// Supplies the destination name; it is read again on every Execute call.
        /// </summary>
        private SapConnectionConfig _connectionConfig;
        /// <summary>
        /// Holds the function name (or the query's user name), the query flag and the parameter
        /// list; Execute writes its outputs back into this list.
        /// </summary>
        private SapRfc _rfc;

        public SapFunctionInvoker(SapConnectionConfig connectionConfig, SapRfc rfc)
        {
            _connectionConfig = connectionConfig;
            _rfc = rfc;
        }

        public void Execute()
        {
            // The destination is resolved by name on each call, so a connection change in the
            // config takes effect at the next Execute.
            RfcDestination destination = RfcDestinationManager.GetDestination(_connectionConfig.GetValueFromConfigParameter("DestRfcFuncInvoke"));
            IRfcFunction function;

            // For a query the function name is fixed, and _rfc.Rfc is reused below as the USERNAME
            // value rather than as a function name.
            if (_rfc.IsQuery)
                function = destination.Repository.CreateFunction("BAPI_USER_GET_DETAIL");
            else
                function = destination.Repository.CreateFunction(_rfc.Rfc);

            // Only Input and InputOutput parameters are sent; Output parameters are left for the
            // read-back loop after Invoke.
            foreach (EVDARIAParameter parameter in _rfc.RfcConfig.Parameters)
            {
                if (parameter.ParameterDirection == EVDARIAParameterDirectionEnum.Input || parameter.ParameterDirection == EVDARIAParameterDirectionEnum.InputOutput)
                {
                    SetParameter(destination, function, parameter);
                }
            }

            if (_rfc.IsQuery)
            {
                // These three query parameters are set after the configured ones, so a configured
                // parameter with the same name is overwritten.
                SetParameter(destination, function, new EVDARIAParameter()
                {
                    ParameterName = "USERNAME",
                    ParameterDirection = EVDARIAParameterDirectionEnum.Input,
                    ParameterType = EVDARIAParameterTypeEnum.System_String,
                    ParameterValue = _rfc.Rfc
                });

                SetParameter(destination, function, new EVDARIAParameter()
                {
                    ParameterName = "RETURN",
                    ParameterDirection = EVDARIAParameterDirectionEnum.Output,
                    ParameterType = EVDARIAParameterTypeEnum.System_Data_DataTable,
                    ParameterValue = "Table"
                });

                SetParameter(destination, function, new EVDARIAParameter()
                {
                    ParameterName = "ADDRESS",
                    ParameterDirection = EVDARIAParameterDirectionEnum.Output,
                    ParameterType = EVDARIAParameterTypeEnum.System_Data_DataTable,
                    ParameterValue = "Table"
                });
            }

            // Every input must be set before this call; the tables and values read afterwards are
            // the ones the remote call filled.
            function.Invoke(destination);

            if (_rfc.IsQuery)
            {
                // The RETURN table supplies the column descriptions and ADDRESS supplies the
                // packed row text that ParseFieldDataTable decodes.
                if (EVDARIAServerDataConfig.IsEvaluationLicense())
                    _rfc.RfcConfig.SetEVDARIAParameterValueByName("Result", LimitRowsForEvaluation(ParseFieldDataTable(function.GetTable("RETURN"), function.GetTable("ADDRESS"))));
                else
                    _rfc.RfcConfig.SetEVDARIAParameterValueByName("Result", ParseFieldDataTable(function.GetTable("RETURN"), function.GetTable("ADDRESS")));
            }
            else
            {
                // Output values replace each parameter's ParameterValue in place, so the caller
                // reads results from the same objects it passed in.
                foreach (EVDARIAParameter parameter in _rfc.RfcConfig.Parameters)
                {
                    if (!(parameter.ParameterDirection == EVDARIAParameterDirectionEnum.Output || parameter.ParameterDirection == EVDARIAParameterDirectionEnum.InputOutput))
                        continue;

                    // DataTable outputs are copied row by row as strings; any other type takes the
                    // connector's value as returned by GetValue.
                    if (parameter.ParameterType == EVDARIAParameterTypeEnum.System_Data_DataTable)
                    {
                        if (EVDARIAServerDataConfig.IsEvaluationLicense())
                            parameter.ParameterValue = LimitRowsForEvaluation(ConvertToDataTable(function.GetTable(parameter.ParameterName)));
                        else
                            parameter.ParameterValue = ConvertToDataTable(function.GetTable(parameter.ParameterName));
                    }
                    else
                        parameter.ParameterValue = function.GetValue(parameter.ParameterName);
                }
            }
        }

        /// <summary>
        /// Appends each row of the parameter's DataTable to the function's table of the same name,
        /// setting structure fields by column name; unlike SetParameter it does not limit rows
        /// under an evaluation license.
        /// </summary>
        private void FillRfcTable(RfcDestination destination, IRfcFunction function, EVDARIAParameter parameter)
        {
            DataTable dataTable = (DataTable)parameter.ParameterValue;
            IRfcTable rfcTable = function.GetTable(parameter.ParameterName);
            RfcStructureMetadata structureMetadata = destination.Repository.GetStructureMetadata(rfcTable.Metadata.LineType.Name);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                IRfcStructure structure = structureMetadata.CreateStructure();
                foreach (DataColumn column in dataTable.Columns)
                {
                    object value = dataRow[column.ColumnName];
                    structure.SetValue(column.ColumnName, value);
                }
                rfcTable.Append(structure);
            }
        }

        /// <summary>
        /// Column names come from the table's element metadata, and every cell is read with
        /// GetString, so the result holds text only and its columns keep the default string type.
        /// </summary>
        private DataTable ConvertToDataTable(IRfcTable rfcTable)
        {
            // ===================Get Header Table=================================
            DataTable table = new DataTable();

            for (int columnIndex = 0; columnIndex < rfcTable.ElementCount; columnIndex++)
            {
                RfcElementMetadata elementMetadata = rfcTable.GetElementMetadata(columnIndex);
                table.Columns.Add(elementMetadata.Name);
            }
            // ====================================================================

            // ===================Get Details Table================================
            foreach (IRfcStructure structure in rfcTable)
            {
                DataRow row = table.NewRow();

                for (int elementIndex = 0; elementIndex < rfcTable.ElementCount; elementIndex++)
                {
                    RfcElementMetadata elementMetadata = rfcTable.GetElementMetadata(elementIndex);
                    // Values are assigned by element name, which matches the column created for
                    // that element in the header loop above.
                    row[elementMetadata.Name] = structure.GetString(elementMetadata.Name);
                }
                table.Rows.Add(row);
            }

            return table;
        }

        /// <summary>
        /// Builds columns from fieldsTable and rows from the packed text found in the "WA" field of
        /// dataTable's lines.
        /// </summary>
        private DataTable ParseFieldDataTable(IRfcTable fieldsTable, IRfcTable dataTable)
        {
            DataTable table = new DataTable();

            string data = "";
            for (int index = 0; index <= fieldsTable.Count - 1; index += 2)
            {
                fieldsTable.CurrentIndex = index;
                DataColumn column = new DataColumn(fieldsTable.GetString("FIELDNAME"));
                // A repeated FIELDNAME gets "_" and its FIELDTYPE appended, so that
                // DataTable.Columns.Add does not reject the duplicate name.
                if (table.Columns.Contains(column.ColumnName))
                    column.ColumnName = column.ColumnName + "_" + fieldsTable.GetString("FIELDTYPE");
                column.Caption = fieldsTable.GetString("FIELDTEXT");
                table.Columns.Add(column);
            }


            // All "WA" lines are joined in order into one string, so a value may run across line
            // boundaries.
            for (int index = 0; index <= dataTable.Count - 1; index += 1)
            {
                dataTable.CurrentIndex = index;
                data = data + dataTable.GetString("WA");
            }


            int position = 0;
            int columnIndex = 0;

            // Each value is a three-digit length, one skipped character, "(", the text, then ")"
            // for the next column or "*" to end the row, followed by one more skipped character.
            DataRow row = table.NewRow();
            while (true)
            {
                // Fewer than three characters left ends parsing; a row not closed by "*" is never
                // added.
                if (data.Length - position < 3)
                    break;

                // Example: for "005 (HELLO) 003 (ABC)*", length 5 is read, position moves to 4
                // where "(" is expected, and "HELLO" is taken from 5 to 9.
                int length = int.Parse(data.Substring(position, 3));
                position += 4;
                if (data[position] != '(')
                {
                    throw new Exception(String.Format("Invalid input. Expect \"({0})\"", position));
                }
                position += 1;
                if (data.Length - position < length)
                {
                    throw new Exception(String.Format("Invalid input. Parameter length({0}) larger than actual length{1}.", length, position));
                }
                string value = data.Substring(position, length);
                // Columns are filled by position, so the values of a row must follow the order of
                // the columns built from fieldsTable.
                row[columnIndex] = value;
                position += length;
                // In the example, ")" at 10 moves to column 1 and position 12 starts "003"; "*" at
                // 20 then adds the row and position 22 ends the loop.
                switch (data[position])
                {
                    case ')':
                        columnIndex += 1;
                        break;
                    case '*':
                        columnIndex = 0;
                        table.Rows.Add(row);
                        row = table.NewRow();
                        break;
                    default:
                        throw new Exception(String.Format("Invalid parameter found. Position={0}", position));
                }
                position += 2;
            }

            return table;
        }

        /// <summary>
        /// Each case unboxes ParameterValue with a cast, so the stored object must be exactly the
        /// listed type; a boxed int under System_Decimal throws an InvalidCastException.
        /// </summary>
        private void SetParameter(RfcDestination destination, IRfcFunction function, EVDARIAParameter parameter)
        {
            switch (parameter.ParameterType)
            {
                case EVDARIAParameterTypeEnum.System_Decimal:
                    function.SetValue(parameter.ParameterName, (decimal)parameter.ParameterValue);
                    break;
                case EVDARIAParameterTypeEnum.System_DateTime:
                    function.SetValue(parameter.ParameterName, (DateTime)parameter.ParameterValue);
                    break;
                case EVDARIAParameterTypeEnum.System_Double:
                    function.SetValue(parameter.ParameterName, (double)parameter.ParameterValue);
                    break;
                case EVDARIAParameterTypeEnum.System_Int32:
                    function.SetValue(parameter.ParameterName, (int)parameter.ParameterValue);
                    break;
                case EVDARIAParameterTypeEnum.System_Int64:
                    function.SetValue(parameter.ParameterName, (long)parameter.ParameterValue);
                    break;
                case EVDARIAParameterTypeEnum.System_String:
                    function.SetValue(parameter.ParameterName, (string)parameter.ParameterValue);
                    break;
                case EVDARIAParameterTypeEnum.System_Data_DataTable:
                    // A value that is not a DataTable (null, or the "Table" marker of the query
                    // parameters) leaves the remote table empty.
                    if (parameter.ParameterValue is DataTable)
                    {
                        DataTable dataTable = (DataTable)parameter.ParameterValue;
                        // Input tables are also limited to 16 rows under an evaluation license, so
                        // larger inputs reach the remote call truncated.
                        if (EVDARIAServerDataConfig.IsEvaluationLicense())
                            dataTable = LimitRowsForEvaluation(dataTable);

                        IRfcTable rfcTable = function.GetTable(parameter.ParameterName);
                        RfcStructureMetadata structureMetadata = destination.Repository.GetStructureMetadata(rfcTable.Metadata.LineType.Name);

                        // Column names of the DataTable must be field names of the remote line
                        // structure, since each value is set by column name.
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            IRfcStructure structure = structureMetadata.CreateStructure();
                            foreach (DataColumn column in dataTable.Columns)
                            {
                                object value = dataRow[column.ColumnName];
                                structure.SetValue(column.ColumnName, value);
                            }
                            rfcTable.Append(structure);
                        }
                    }
                    break;
                // Types without a case pass the object to the connector as it is.
                default:
                    function.SetValue(parameter.ParameterName, parameter.ParameterValue);
                    break;
            }
        }

        /// <summary>
        /// Clone copies the schema without rows; rows at indexes 0 to 15 are imported, so at most
        /// 16 rows come back.
        /// </summary>
        private DataTable LimitRowsForEvaluation(DataTable table)
        {
            DataTable limitedTable = table.Clone();

            int maxRowIndex = 15;
            int rowIndex = 0;
            foreach (DataRow row in table.Rows)
            {
                if (rowIndex > maxRowIndex)
                {
                    break;
                }

                limitedTable.ImportRow(row);
                rowIndex += 1;

            }

            return limitedTable;
        }

        /// <summary>
        /// Only entries marked as connection parameters go into the connector config; each key is
        /// mapped to the connector's field name by GetConfigFieldName.
        /// </summary>
        internal RfcConfigParameters BuildConfigParameters(SapConnectionConfig connectionConfig)
        {
            RfcConfigParameters configParameters = new RfcConfigParameters();

            foreach (SapConfigParameter configParameter in connectionConfig.ConfigData.ConfigParameters)
            {
                if (!configParameter.IsConnectionParameter)
                    continue;

                configParameters.Add(GetConfigFieldName(configParameter.ConfigKey.ToString()), configParameter.ConfigValue);
            }
            return configParameters;
        }

        /// <summary>
        /// Looks up a public field of RfcConfigParameters with the same name as the key and returns
        /// its constant value; if no field matches, GetField returns null and the next line throws.
        /// </summary>
        private string GetConfigFieldName(string fieldName)
        {
            Type configType = typeof(RfcConfigParameters);
            FieldInfo field = configType.GetField(fieldName);
            return field.GetRawConstantValue().ToString();
        }
    }
}
