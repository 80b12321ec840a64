// Stand-in for SAP NCo (SAP.Middleware.Connector) and for the SAP system behind it, neither of
// which can be had here: the connector members the project calls, over a small in-process system
// whose functions compute their outputs from their inputs:
//   TestConectivity               reports the destination's system, client, user and host and the
//                                 two inputs it was passed;
//   Z_ORDER_TOTAL                 prices the ITEMS table (QUANTITY * PRICE less DISCOUNT percent)
//                                 into PRICED, with TOTAL, ITEM_COUNT and SUMMARY;
//   BAPI_USER_GET_DETAIL          the query protocol: RETURN lists the fields (every second row),
//                                 ADDRESS carries "NNN (value)" items of USERNAME, upper-cased, and
//                                 of its length;
//   RFC_GET_STRUCTURE_DEFINITION  the FIELDS of a structure of this system.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SAP.Middleware.Connector
{
    /// <summary>
    /// Settings of a destination, by connector setting name.
    /// </summary>
    public class RfcConfigParameters : Dictionary<string, string>
    {
        public const string AbapDebug = "ABAPDEBUG";
        public const string AliasUser = "ALIASUSER";
        public const string AppServerHost = "APPSERVERHOST";
        public const string AppServerService = "APPSERVERSERVICE";
        public const string CharacterFaultIndicatorToken = "CHARACTERFAULTINDICATORTOKEN";
        public const string Client = "CLIENT";
        public const string Codepage = "CODEPAGE";
        public const string Destination = "DESTINATION";
        public const string Delta = "DELTA";
        public const string ExternalIDData = "EXTERNALIDDATA";
        public const string ExternalIDType = "EXTERNALIDTYPE";
        public const string GatewayHost = "GATEWAYHOST";
        public const string GatewayService = "GATEWAYSERVICE";
        public const string IdleCheckTime = "IDLECHECKTIME";
        public const string IdleTimeout = "IDLETIMEOUT";
        public const string Language = "LANGUAGE";
        public const string LogonCheck = "LOGONCHECK";
        public const string LogonGroup = "LOGONGROUP";
        public const string MaxPoolSize = "MAXPOOLSIZE";
        public const string MaxPoolWaitTime = "MAXPOOLWAITTIME";
        public const string MaxRegistrationCount = "MAXREGISTRATIONCOUNT";
        public const string MaxShutdownWaitTime = "MAXSHUTDOWNWAITTIME";
        public const string MessageServerHost = "MESSAGESERVERHOST";
        public const string MessageServerService = "MESSAGESERVERSERVICE";
        public const string Name = "NAME";
        public const string NoCompression = "NOCOMPRESSION";
        public const string OnCharacterConversionError = "ONCHARACTERCONVERSIONERROR";
        public const string PartnerCharSize = "PARTNERCHARSIZE";
        public const string Password = "PASSWORD";
        public const string PasswordChangeEnforced = "PASSWORDCHANGEENFORCED";
        public const string PeakConnectionsLimit = "PEAKCONNECTIONSLIMIT";
        public const string PoolSize = "POOLSIZE";
        public const string ProgramID = "PROGRAMID";
        public const string RegistrationCount = "REGISTRATIONCOUNT";
        public const string RepositoryDestination = "REPOSITORYDESTINATION";
        public const string RepositoryPassword = "REPOSITORYPASSWORD";
        public const string RepositorySncMyName = "REPOSITORYSNCMYNAME";
        public const string RepositoryUser = "REPOSITORYUSER";
        public const string RepositoryX509Certificate = "REPOSITORYX509CERTIFICATE";
        public const string SAPRouter = "SAPROUTER";
        public const string SAPSSO2Ticket = "SAPSSO2TICKET";
        public const string SncLibraryPath = "SNCLIBRARYPATH";
        public const string SncMode = "SNCMODE";
        public const string SncMyName = "SNCMYNAME";
        public const string SncPartnerName = "SNCPARTNERNAME";
        public const string SncPartnerNames = "SNCPARTNERNAMES";
        public const string SncQOP = "SNCQOP";
        public const string SystemID = "SYSTEMID";
        public const string SystemIDs = "SYSTEMIDS";
        public const string SystemNumber = "SYSTEMNUMBER";
        public const string Trace = "TRACE";
        public const string User = "USER";
        public const string UseSAPCodepages = "USESAPCODEPAGES";
        public const string UseSAPGui = "USESAPGUI";
        public const string X509Certificate = "X509CERTIFICATE";
    }

    public static class RfcDestinationManager
    {
        private static readonly Dictionary<string, RfcDestination> destinations = new Dictionary<string, RfcDestination>();

        public static void RegisterDestination(string name, RfcConfigParameters parameters)
        {
            lock (destinations)
                destinations[name] = new RfcDestination(name, parameters);
        }

        public static void UnregisterDestination(string name)
        {
            lock (destinations)
                destinations.Remove(name ?? "");
        }

        public static RfcDestination GetDestination(string name)
        {
            lock (destinations)
            {
                if (name == null || !destinations.ContainsKey(name))
                    throw new ArgumentException(string.Format("Destination {0} is not registered", name));
                return destinations[name];
            }
        }
    }

    public class RfcDestination
    {
        internal RfcDestination(string name, RfcConfigParameters parameters)
        {
            Name = name;
            Parameters = parameters;
            // Every destination gets a new repository here, and all of them read the same
            // in-process tables, whereas an NCo repository reads metadata from the destination's
            // SAP system.
            Repository = new RfcRepository();
        }

        public string Name { get; }
        public RfcConfigParameters Parameters { get; }
        public RfcRepository Repository { get; }

        internal string Setting(string name)
        {
            string value;
            return Parameters.TryGetValue(name, out value) ? value : "";
        }
    }

    public class RfcRepository
    {
        public IRfcFunction CreateFunction(string name)
        {
            return StandInSapSystem.CreateFunction(name);
        }

        /// <summary>
        /// Structure metadata comes from the five fixed definitions of StandInSapSystem, not from
        /// the SAP dictionary, and any other name throws ArgumentException.
        /// </summary>
        public RfcStructureMetadata GetStructureMetadata(string name)
        {
            return StandInSapSystem.Structure(name);
        }
    }

    public enum RfcDataType
    {
        CHAR,
        INT4,
        BCD
    }

    public class RfcElementMetadata
    {
        public string Name { get; internal set; }
    }

    public class RfcFieldMetadata : RfcElementMetadata
    {
        public RfcDataType DataType { get; internal set; }
        public string Documentation { get; internal set; }
        public int NucLength { get; internal set; }
        public int Decimals { get; internal set; }
    }

    public class RfcStructureMetadata
    {
        private readonly RfcFieldMetadata[] fields;

        internal RfcStructureMetadata(string name, params RfcFieldMetadata[] fields)
        {
            Name = name;
            this.fields = fields;
        }

        public string Name { get; }
        public int FieldCount => fields.Length;
        public RfcFieldMetadata this[int index] => fields[index];

        public IRfcStructure CreateStructure()
        {
            return new RfcStructure(this);
        }

        internal int IndexOf(string field)
        {
            int index = Array.FindIndex(fields, f => f.Name == field);
            if (index < 0)
                throw new ArgumentException(string.Format("Field {0} is not part of {1}", field, Name));
            return index;
        }
    }

    public class RfcTableMetadata
    {
        internal RfcTableMetadata(RfcStructureMetadata lineType)
        {
            LineType = lineType;
        }

        public RfcStructureMetadata LineType { get; }
    }

    public interface IRfcStructure
    {
        void SetValue(string name, object value);
        string GetString(string name);
    }

    public interface IRfcTable : IEnumerable<IRfcStructure>
    {
        RfcTableMetadata Metadata { get; }
        int ElementCount { get; }
        int Count { get; }
        int CurrentIndex { get; set; }
        RfcElementMetadata GetElementMetadata(int index);
        string GetString(string name);
        void Append(IRfcStructure row);
    }

    public interface IRfcFunction
    {
        void SetValue(string name, object value);
        object GetValue(string name);
        IRfcTable GetTable(string name);
        void Invoke(RfcDestination destination);
    }

    internal class RfcStructure : IRfcStructure
    {
        private readonly RfcStructureMetadata metadata;
        private readonly object[] values;

        internal RfcStructure(RfcStructureMetadata metadata)
        {
            this.metadata = metadata;
            values = new object[metadata.FieldCount];
        }

        /// <summary>
        /// The value is stored as given, without the conversion to the field's type that NCo
        /// performs on SetValue; a name outside the structure throws ArgumentException.
        /// </summary>
        public void SetValue(string name, object value)
        {
            values[metadata.IndexOf(name)] = value;
        }

        public string GetString(string name)
        {
            return Convert.ToString(values[metadata.IndexOf(name)], CultureInfo.InvariantCulture) ?? "";
        }

        internal object Get(string name)
        {
            return values[metadata.IndexOf(name)];
        }
    }

    internal class RfcTable : IRfcTable
    {
        private readonly List<IRfcStructure> rows = new List<IRfcStructure>();

        internal RfcTable(RfcStructureMetadata lineType)
        {
            Metadata = new RfcTableMetadata(lineType);
        }

        public RfcTableMetadata Metadata { get; }
        public int ElementCount => Metadata.LineType.FieldCount;
        public int Count => rows.Count;
        public int CurrentIndex { get; set; }
        public RfcElementMetadata GetElementMetadata(int index) => Metadata.LineType[index];
        public string GetString(string name) => rows[CurrentIndex].GetString(name);
        public void Append(IRfcStructure row) => rows.Add(row);
        public IEnumerator<IRfcStructure> GetEnumerator() => rows.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal IEnumerable<RfcStructure> Rows => rows.Cast<RfcStructure>();

        internal void Add(params object[] values)
        {
            IRfcStructure row = Metadata.LineType.CreateStructure();
            for (int i = 0; i < values.Length; i++)
                row.SetValue(Metadata.LineType[i].Name, values[i]);
            Append(row);
        }
    }

    internal class RfcFunction : IRfcFunction
    {
        private readonly string name;
        private readonly Dictionary<string, object> scalars;
        private readonly Dictionary<string, RfcTable> tables;
        private readonly Action<RfcFunction, RfcDestination> body;

        /// <summary>
        /// Parameters here have no type or direction: every scalar starts as null, where NCo fields
        /// start at their type's initial value, and reading an unset one gives null.
        /// </summary>
        internal RfcFunction(string name, string[] scalars, Dictionary<string, string> tables, Action<RfcFunction, RfcDestination> body)
        {
            this.name = name;
            this.scalars = scalars.ToDictionary(s => s, s => (object)null);
            this.tables = tables.ToDictionary(t => t.Key, t => new RfcTable(StandInSapSystem.Structure(t.Value)));
            this.body = body;
        }

        public void SetValue(string name, object value)
        {
            if (!scalars.ContainsKey(name))
                throw new ArgumentException(string.Format("{0} has no parameter {1}", this.name, name));
            scalars[name] = value;
        }

        public object GetValue(string name)
        {
            if (!scalars.ContainsKey(name))
                throw new ArgumentException(string.Format("{0} has no parameter {1}", this.name, name));
            return scalars[name];
        }

        public IRfcTable GetTable(string name)
        {
            if (!tables.ContainsKey(name))
                throw new ArgumentException(string.Format("{0} has no table {1}", this.name, name));
            return tables[name];
        }

        internal RfcTable Table(string name) => tables[name];

        public void Invoke(RfcDestination destination)
        {
            // NCo sends the call over the destination's connection and logs on to the SAP system;
            // here the function body runs in-process, with no connection, logon or credential
            // check.
            body(this, destination);
        }
    }

    internal static class StandInSapSystem
    {
        private static RfcFieldMetadata F(string name, RfcDataType type, int length, string text, int decimals = 0)
        {
            return new RfcFieldMetadata { Name = name, DataType = type, NucLength = length, Documentation = text, Decimals = decimals };
        }

        private static readonly Dictionary<string, RfcStructureMetadata> structures = new[]
        {
            new RfcStructureMetadata("ZORDER_ITEM", F("MATERIAL", RfcDataType.CHAR, 18, "Material"), F("QUANTITY", RfcDataType.INT4, 4, "Quantity"), F("PRICE", RfcDataType.BCD, 9, "Unit price", 2)),
            new RfcStructureMetadata("ZORDER_LINE", F("MATERIAL", RfcDataType.CHAR, 18, "Material"), F("AMOUNT", RfcDataType.BCD, 9, "Amount", 2)),
            new RfcStructureMetadata("ZFIELD_INFO", F("FIELDNAME", RfcDataType.CHAR, 30, "Field name"), F("FIELDTYPE", RfcDataType.CHAR, 1, "Field type"), F("FIELDTEXT", RfcDataType.CHAR, 60, "Field text")),
            new RfcStructureMetadata("ZDATA_LINE", F("WA", RfcDataType.CHAR, 30, "Data")),
            new RfcStructureMetadata("ZFIELD_DEFINITION", F("FIELDNAME", RfcDataType.CHAR, 30, "Field name"), F("INTTYPE", RfcDataType.CHAR, 1, "Internal type"), F("INTLENGTH", RfcDataType.CHAR, 6, "Internal length"), F("DECIMALS", RfcDataType.CHAR, 6, "Decimals"), F("FIELDTEXT", RfcDataType.CHAR, 60, "Field text"))
        }.ToDictionary(s => s.Name);

        internal static RfcStructureMetadata Structure(string name)
        {
            if (name == null || !structures.ContainsKey(name))
                throw new ArgumentException(string.Format("Structure {0} does not exist", name));
            return structures[name];
        }

        internal static IRfcFunction CreateFunction(string name)
        {
            switch (name)
            {
                case "TestConectivity":
                    return new RfcFunction(name, new[] { "CodigoCCSeccion", "CompCode", "SapConnectionInformation", "PassedParameterInformation" }, new Dictionary<string, string>(), (f, d) =>
                    {
                        f.SetValue("SapConnectionInformation", string.Format("{0} client {1}, user {2} at {3}", d.Setting(RfcConfigParameters.SystemID), d.Setting(RfcConfigParameters.Client), d.Setting(RfcConfigParameters.User), d.Setting(RfcConfigParameters.AppServerHost)));
                        f.SetValue("PassedParameterInformation", string.Format("CodigoCCSeccion={0}, CompCode={1}", f.GetValue("CodigoCCSeccion"), f.GetValue("CompCode")));
                    });
                case "Z_ORDER_TOTAL":
                    return new RfcFunction(name, new[] { "CUSTOMER", "DISCOUNT", "TOTAL", "ITEM_COUNT", "SUMMARY" }, new Dictionary<string, string> { { "ITEMS", "ZORDER_ITEM" }, { "PRICED", "ZORDER_LINE" } }, (f, d) =>
                    {
                        decimal discount = Convert.ToDecimal(f.GetValue("DISCOUNT") ?? 0m, CultureInfo.InvariantCulture);
                        foreach (RfcStructure item in f.Table("ITEMS").Rows)
                        {
                            decimal amount = Convert.ToInt32(item.Get("QUANTITY"), CultureInfo.InvariantCulture) * Convert.ToDecimal(item.Get("PRICE"), CultureInfo.InvariantCulture) * (100m - discount) / 100m;
                            f.Table("PRICED").Add(item.GetString("MATERIAL"), amount);
                        }
                        f.SetValue("TOTAL", f.Table("PRICED").Rows.Sum(line => (decimal)line.Get("AMOUNT")));
                        f.SetValue("ITEM_COUNT", f.Table("ITEMS").Count);
                        f.SetValue("SUMMARY", string.Format("{0}: {1} items", f.GetValue("CUSTOMER"), f.Table("ITEMS").Count));
                    });
                case "BAPI_USER_GET_DETAIL":
                    return new RfcFunction(name, new[] { "USERNAME" }, new Dictionary<string, string> { { "RETURN", "ZFIELD_INFO" }, { "ADDRESS", "ZDATA_LINE" } }, (f, d) =>
                    {
                        string user = Convert.ToString(f.GetValue("USERNAME")) ?? "";
                        var fields = new[] { new[] { "USERNAME", "C", "User name", user.ToUpperInvariant() }, new[] { "NAME_LENGTH", "N", "Length of the user name", user.Length.ToString(CultureInfo.InvariantCulture) } };
                        string data = "";
                        for (int i = 0; i < fields.Length; i++)
                        {
                            f.Table("RETURN").Add(fields[i][0], fields[i][1], fields[i][2]);
                            f.Table("RETURN").Add("", "", "");
                            data += string.Format("{0:000} ({1}{2} ", fields[i][3].Length, fields[i][3], i == fields.Length - 1 ? "*" : ")");
                        }
                        for (int start = 0; start < data.Length; start += 30)
                            f.Table("ADDRESS").Add(data.Substring(start, Math.Min(30, data.Length - start)));
                    });
                case "RFC_GET_STRUCTURE_DEFINITION":
                    return new RfcFunction(name, new[] { "CHECK_FOR_EXTENDED_FIELDLENGTH", "STRUCTURE", "UNICODE_CHAR_BEYOND_LENGTH2", "USE_HEX_PLOSION2", "EXTENDED_FORMAT", "MODE_NO_WARNING_ON_CALLER" }, new Dictionary<string, string> { { "FIELDS", "ZFIELD_DEFINITION" } }, (f, d) =>
                    {
                        RfcStructureMetadata structure = Structure(Convert.ToString(f.GetValue("STRUCTURE")));
                        for (int i = 0; i < structure.FieldCount; i++)
                            f.Table("FIELDS").Add(structure[i].Name, structure[i].DataType == RfcDataType.CHAR ? "C" : structure[i].DataType == RfcDataType.INT4 ? "I" : "P", structure[i].NucLength, structure[i].Decimals, structure[i].Documentation);
                    });
                default:
                    throw new ArgumentException(string.Format("Function module {0} does not exist", name));
            }
        }
    }
}
