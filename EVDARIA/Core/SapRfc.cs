/*
 * Data holders that describe remote function calls and their structures. SapRfc carries
 * identifying and audit fields plus a SapRfcConfig, whose parameter list can be searched and
 * updated by name. SapStructure groups SapField definitions with a string-keyed info dictionary.
 * The constructors create the owned config and collections, so callers can add to them right away.
 */
using System;
using System.Collections.Generic;

namespace EVDARIA.Core
{
    public class SapRfc
    {
        private string _Solution;
        public string Solution
        {
            get { return _Solution; }
            set { _Solution = value; }
        }

        private string _Rfc;

        public string Rfc
        {
            get { return _Rfc; }
            set { _Rfc = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private SapRfcConfig _RfcConfig;

        public SapRfcConfig RfcConfig
        {
            get { return _RfcConfig; }
            set { _RfcConfig = value; }
        }

        private Boolean _IsQuery;

        public Boolean IsQuery
        {
            get { return _IsQuery; }
            set { _IsQuery = value; }
        }

        private string _PublicKey;

        public string PublicKey
        {
            get { return _PublicKey; }
            set { _PublicKey = value; }
        }

        private DateTime _Created;

        public DateTime Created
        {
            get { return _Created; }
            set { _Created = value; }
        }

        private DateTime _Modified;

        public DateTime Modified
        {
            get { return _Modified; }
            set { _Modified = value; }
        }

        private string _CreatedBy;

        public string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
        private string _LastModifiedUser;

        public string LastModifiedUser
        {
            get { return _LastModifiedUser; }
            set { _LastModifiedUser = value; }
        }
        /// <summary>
        /// Creating RfcConfig here means a new instance has an empty RfcConfig.Parameters list
        /// rather than null. Assigning null to RfcConfig later removes that guarantee.
        /// </summary>
        public SapRfc()
        {
            _RfcConfig = new SapRfcConfig();
        }
    }

    public class SapRfcConfig
    {
        /// <summary>
        /// Both name-based methods below iterate this list, so assigning null through the setter
        /// makes them throw NullReferenceException.
        /// </summary>
        private List<EVDARIAParameter> _Parameters;

        public List<EVDARIAParameter> Parameters
        {
            get { return _Parameters; }
            set { _Parameters = value; }
        }

        public SapRfcConfig()
        {
            _Parameters = new List<EVDARIAParameter>();
        }

        /// <summary>
        /// Returns the first parameter whose name matches exactly, using case-sensitive ordinal
        /// comparison, or null if none matches. For names "A", "B", "A", a lookup of "A" returns
        /// the first entry.
        /// </summary>
        public EVDARIAParameter GetEVDARIAParameterByName(string nParameterName)
        {
            foreach (EVDARIAParameter parameter in Parameters)
            {
                if (parameter.ParameterName == nParameterName)
                    return parameter;
            }

            return null;
        }

        /// <summary>
        /// Writes Value to every parameter with a matching name, not just the first, and does
        /// nothing when no name matches. The value is stored as given, with no conversion to its
        /// ParameterType.
        /// </summary>
        public void SetEVDARIAParameterValueByName(string nParameterName, object Value)
        {
            foreach (EVDARIAParameter parameter in Parameters)
            {
                if (parameter.ParameterName == nParameterName)
                    parameter.ParameterValue = Value;
            }
        }
    }

    public class SapStructure
    {
        private string _Structure;
        /// <summary>
        /// Free-form string pairs attached to the structure. Adding a duplicate key to the
        /// dictionary throws.
        /// </summary>
        private Dictionary<string, string> _StructureInfo;
        private Boolean _IsQuery;
        private string _Documentation;

        public string Structure
        {
            get { return _Structure; }
            set { _Structure = value; }
        }
        public Dictionary<string, string> StructureInfo
        {
            get { return _StructureInfo; }
            set { _StructureInfo = value; }
        }
        public Boolean IsQuery
        {
            get { return _IsQuery; }
            set { _IsQuery = value; }
        }
        public string Documentation
        {
            get { return _Documentation; }
            set { _Documentation = value; }
        }

        private List<SapField> _Fields;
        public List<SapField> Fields
        {
            get { return _Fields; }
            set { _Fields = value; }
        }

        /// <summary>
        /// A new structure therefore starts with an empty info dictionary and an empty field list,
        /// never null.
        /// </summary>
        public SapStructure()
        {
            _StructureInfo = new Dictionary<string, string>();
            _Fields = new List<SapField>();
        }
    }

    /// <summary>
    /// Describes one structure field by name, type text, length and decimal count. The numeric
    /// members are 0 until set.
    /// </summary>
    public class SapField
    {
        private string _Field;

        public string Field
        {
            get { return _Field; }
            set { _Field = value; }
        }

        private string _Type;

        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _Lenght;

        public int Lenght
        {
            get { return _Lenght; }
            set { _Lenght = value; }
        }

        private int _Decimals;

        public int Decimals
        {
            get { return _Decimals; }
            set { _Decimals = value; }
        }
        private string _Documentation;
        public string Documentation
        {
            get { return _Documentation; }
            set { _Documentation = value; }
        }
        public SapField()
        {
        }
    }
}
