/*
 * Fills _structure.Fields with one SapField per field of an SAP structure. For a query it calls
 * RFC_GET_STRUCTURE_DEFINITION and reads the returned FIELDS table; otherwise it reads the
 * structure's metadata from the destination's repository.
 */
using System;
using System.Text;
using EVDARIA.Core;
using SAP.Middleware.Connector;
using System.Data;
namespace App.Support
{
    class SapStructureFieldLoader
    {
        private SapConnectionConfig _connectionConfig;
        private SapStructure _structure;

        public SapStructureFieldLoader(SapConnectionConfig connectionConfig, SapStructure structure)
        {
            _connectionConfig = connectionConfig;
            _structure = structure;
        }

        public void LoadFields()
        {
            // The destination is resolved from the same "DestRfcFuncInvoke" config entry that
            // SapFunctionInvoker uses.
            RfcDestination destination = RfcDestinationManager.GetDestination(_connectionConfig.GetValueFromConfigParameter("DestRfcFuncInvoke"));
            IRfcFunction function;
            if (_structure.IsQuery)
            {
                function = destination.Repository.CreateFunction("RFC_GET_STRUCTURE_DEFINITION");
                // These four inputs come from StructureInfo by key, and the two "X" flags below
                // are always set.
                function.SetValue("CHECK_FOR_EXTENDED_FIELDLENGTH", _structure.StructureInfo["CHECK_FOR_EXTENDED_FIELDLENGTH"]);
                function.SetValue("STRUCTURE", _structure.StructureInfo["STRUCTURE"]);
                function.SetValue("UNICODE_CHAR_BEYOND_LENGTH2", _structure.StructureInfo["UNICODE_CHAR_BEYOND_LENGTH2"]);
                function.SetValue("USE_HEX_PLOSION2", _structure.StructureInfo["USE_HEX_PLOSION2"]);
                function.SetValue("EXTENDED_FORMAT", "X");
                function.SetValue("MODE_NO_WARNING_ON_CALLER", "X");

                function.Invoke(destination);
                IRfcTable fieldsTable = function.GetTable("FIELDS");

                for (int index = 0; index <= fieldsTable.Count - 1; index += 1)
                {
                    fieldsTable.CurrentIndex = index;
                    SapField field = new SapField();
                    field.Field = fieldsTable.GetString("FIELDNAME");
                    field.Type = fieldsTable.GetString("INTTYPE");
                    // INTLENGTH and DECIMALS are parsed with int.Parse, so a blank or non-numeric
                    // value throws a FormatException.
                    field.Lenght = int.Parse(fieldsTable.GetString("INTLENGTH"));
                    field.Decimals = int.Parse(fieldsTable.GetString("DECIMALS"));
                    field.Documentation = fieldsTable.GetString("FIELDTEXT");


                    _structure.Fields.Add(field);
                }
            }
            else
            {
                // This path takes the length from NucLength and reports the connector's data type
                // name instead of the internal type code.
                RfcStructureMetadata structureMetadata = destination.Repository.GetStructureMetadata(_structure.Structure);

                for (int index = 0; index < structureMetadata.FieldCount; index += 1)
                {
                    RfcFieldMetadata fieldMetadata = structureMetadata[index];
                    SapField field = new SapField();
                    field.Field = fieldMetadata.Name;
                    field.Type = fieldMetadata.DataType.ToString();
                    field.Documentation = fieldMetadata.Documentation;
                    field.Lenght = fieldMetadata.NucLength;
                    field.Decimals = fieldMetadata.Decimals;


                    _structure.Fields.Add(field);
                }
            }
        }
    }
}
