using System;
using System.Collections.Generic;

namespace EVDARIA.Core
{
    /// <summary>
    /// One named, typed value passed into or out of an RFC, a procedure or a routine.
    /// </summary>
    public class EVDARIAParameter
    {
        private string _ParameterName;
        public string ParameterName
        {
            get { return _ParameterName; }
            set { _ParameterName = value; }
        }

        private EVDARIAParameterTypeEnum _ParameterType;
        public EVDARIAParameterTypeEnum ParameterType
        {
            get { return _ParameterType; }
            set { _ParameterType = value; }
        }

        private EVDARIAParameterDirectionEnum _ParameterDirection;
        public EVDARIAParameterDirectionEnum ParameterDirection
        {
            get { return _ParameterDirection; }
            set { _ParameterDirection = value; }
        }

        private object _ParameterValue;
        public object ParameterValue
        {
            get { return _ParameterValue; }
            set { _ParameterValue = value; }
        }

        public EVDARIAParameter()
        {
        }
    }

    /// <summary>
    /// The parameter list a caller sends to the process endpoints.
    /// </summary>
    public class EVDARIAParameterCollection
    {
        private List<EVDARIAParameter> _Parameters;
        public List<EVDARIAParameter> Parameters
        {
            get { return _Parameters; }
            set { _Parameters = value; }
        }

        public EVDARIAParameterCollection()
        {
            _Parameters = new List<EVDARIAParameter>();
        }
    }
}
