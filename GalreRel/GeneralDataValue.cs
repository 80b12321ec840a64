/*
 * Carries an int id, member and group names, and content as text, bytes or an XML string.
 */
namespace GalreRel
{
    public class GeneralDataValue
    {
        int id;
        string member;
        string value;
        byte[] binary;
        string xml;
        string group;
        public int IdDataValue { get => id; set => id = value; }
        public string DataMember { get => member; set => member = value; }
        /// <summary>
        /// this.value is required because the field has the same name as the setter's implicit
        /// value parameter.
        /// </summary>
        public string DataValue { get => value; set => this.value = value; }
        public byte[] DataBinary { get => binary; set => binary = value; }
        public string DataXml { get => xml; set => xml = value; }
        public string DataGroup { get => group; set => group = value; }
    }

}
