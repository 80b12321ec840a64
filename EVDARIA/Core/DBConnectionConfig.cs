/*
 * Holds a database connection's settings, split between the identifying Key and Name and a
 * ConfigData part that DBProcedureControl reads to open the connection.
 */
using System;

namespace EVDARIA.Core
{
    /// <summary>
    /// A stored database connection: its key (the file name), its name, its connection string and
    /// the ADO provider that opens it.
    /// </summary>
    public class DBConnectionConfig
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

        private DBConnectionConfigData _ConfigData;
        public DBConnectionConfigData ConfigData
        {
            get { return _ConfigData; }
            set { _ConfigData = value; }
        }

        public DBConnectionConfig()
        {
            // ConfigData starts as an empty object, so ConnectionString is null until set.
            _ConfigData = new DBConnectionConfigData();
        }
    }

    public class DBConnectionConfigData
    {
        private string _ConnectionString;
        public string ConnectionString
        {
            get { return _ConnectionString; }
            set { _ConnectionString = value; }
        }

        /// <summary>
        /// DBProcedureControl opens a MySqlConnection only when this is MYSQL, and a SqlConnection
        /// for any other value, the default included.
        /// </summary>
        private DSProviderEnum _Provider;
        public DSProviderEnum Provider
        {
            get { return _Provider; }
            set { _Provider = value; }
        }

        public DBConnectionConfigData()
        {
        }
    }
}
