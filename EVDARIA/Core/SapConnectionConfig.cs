using System;
using System.Collections.Generic;

namespace EVDARIA.Core
{
    /// <summary>
    /// A stored SAP connection: its key (the file name), its name and its settings.
    /// </summary>
    public class SapConnectionConfig
    {
        private string _Key;
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private SapConnectionConfigData _ConfigData;
        public SapConnectionConfigData ConfigData
        {
            get { return _ConfigData; }
            set { _ConfigData = value; }
        }

        public SapConnectionConfig()
        {
            _ConfigData = new SapConnectionConfigData();
        }

        /// <summary>
        /// The value of the first setting with that name: a connection parameter is named by its
        /// ConfigKey, any other setting (such as DestRfcFuncInvoke) by its ConfigName. Null when
        /// none matches.
        /// </summary>
        public string GetValueFromConfigParameter(string nConfigName)
        {
            foreach (SapConfigParameter parameter in ConfigData.ConfigParameters)
            {
                if ((parameter.IsConnectionParameter ? parameter.ConfigKey.ToString() : parameter.ConfigName) == nConfigName)
                    return parameter.ConfigValue;
            }

            return null;
        }
    }

    public class SapConnectionConfigData
    {
        private List<SapConfigParameter> _ConfigParameters;
        public List<SapConfigParameter> ConfigParameters
        {
            get { return _ConfigParameters; }
            set { _ConfigParameters = value; }
        }

        public SapConnectionConfigData()
        {
            _ConfigParameters = new List<SapConfigParameter>();
        }
    }

    /// <summary>
    /// One setting. Connection parameters are handed to the connector under ConfigKey; the others
    /// are read by name.
    /// </summary>
    public class SapConfigParameter
    {
        private string _ConfigName;
        public string ConfigName
        {
            get { return _ConfigName; }
            set { _ConfigName = value; }
        }

        private SapConfigConnectionEnum _ConfigKey;
        public SapConfigConnectionEnum ConfigKey
        {
            get { return _ConfigKey; }
            set { _ConfigKey = value; }
        }

        private string _ConfigValue;
        public string ConfigValue
        {
            get { return _ConfigValue; }
            set { _ConfigValue = value; }
        }

        private Boolean _IsConnectionParameter;
        public Boolean IsConnectionParameter
        {
            get { return _IsConnectionParameter; }
            set { _IsConnectionParameter = value; }
        }

        public SapConfigParameter()
        {
        }
    }
}
