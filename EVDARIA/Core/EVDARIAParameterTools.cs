/*
 * Turns parameter text into typed values. Each method picks a .NET Parse method from an
 * EVDARIAParameterTypeEnum member and returns the result boxed as object. GetValueFromParameter
 * reads an EVDARIAParameter's stored value, while GetValueFromType takes a raw string. Both are
 * static and keep no state.
 */
using System;

namespace EVDARIA.Core
{
    public static class EVDARIAParameterTools
    {
        /// <summary>
        /// Returns null when the stored value is null or its ToString() is empty, so blank values
        /// never reach a parser. Otherwise the ToString() text is parsed with the current culture,
        /// and text that does not fit the type throws FormatException: "12.5" fails as System_Int32
        /// but gives 12.5m as System_Decimal.
        /// </summary>
        public static object GetValueFromParameter(EVDARIAParameter param)
        {
            object valueAsObject = new object();
            if (param.ParameterValue == null || param.ParameterValue.ToString() == "")
            {
                valueAsObject = null;
            }
            else
            {
                switch (param.ParameterType)
                {
                    case EVDARIAParameterTypeEnum.System_Decimal:
                        valueAsObject = Decimal.Parse(param.ParameterValue.ToString());
                        break;
                    case EVDARIAParameterTypeEnum.System_DateTime:
                        valueAsObject = DateTime.Parse(param.ParameterValue.ToString());
                        break;
                    case EVDARIAParameterTypeEnum.System_Double:
                        valueAsObject = Double.Parse(param.ParameterValue.ToString());
                        break;
                    case EVDARIAParameterTypeEnum.System_Int32:
                        valueAsObject = Int32.Parse(param.ParameterValue.ToString());
                        break;
                    case EVDARIAParameterTypeEnum.System_Int64:
                        valueAsObject = Int64.Parse(param.ParameterValue.ToString());
                        break;
                    // Both string-like types return the text itself, so a DataTable parameter
                    // comes back as its string form, not as a table.
                    case EVDARIAParameterTypeEnum.System_String:
                        valueAsObject = param.ParameterValue.ToString();
                        break;
                    case EVDARIAParameterTypeEnum.System_Data_DataTable:
                        valueAsObject = param.ParameterValue.ToString();
                        break;
                    default:
                        break;
                }
            }

            return valueAsObject;
        }
        /// <summary>
        /// Unlike GetValueFromParameter, only null maps to null here. An empty string with a
        /// numeric or DateTime type reaches Parse and throws, while with System_String it comes
        /// back as an empty string.
        /// </summary>
        public static object GetValueFromType(string Value, EVDARIAParameterTypeEnum paramType)
        {
            object retValue = new object();
            if (Value != null)
            {
                switch (paramType)
                {
                    case EVDARIAParameterTypeEnum.System_Decimal:
                        retValue = Decimal.Parse(Value);
                        break;
                    case EVDARIAParameterTypeEnum.System_DateTime:
                        retValue = DateTime.Parse(Value);
                        break;
                    case EVDARIAParameterTypeEnum.System_Double:
                        retValue = Double.Parse(Value);
                        break;
                    case EVDARIAParameterTypeEnum.System_Int32:
                        retValue = Int32.Parse(Value);
                        break;
                    case EVDARIAParameterTypeEnum.System_Int64:
                        retValue = Int64.Parse(Value);
                        break;
                    case EVDARIAParameterTypeEnum.System_String:
                        retValue = Value;
                        break;
                    case EVDARIAParameterTypeEnum.System_Data_DataTable:
                        retValue = Value;
                        break;
                }
            }
            else
                retValue = null;

            return retValue;
        }
    }
}
