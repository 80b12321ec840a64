using System;

namespace EVDARIA.Core
{
    /// <summary>
    /// Definition of one stored procedure of a solution; Procedure is the name it has in the
    /// database, and its parameters are held in ProcedureConfig.
    /// </summary>
    public class DBProcedure
    {
        private string _Solution;
        public string Solution
        {
            get { return _Solution; }
            set { _Solution = value; }
        }

        private string _Procedure;
        public string Procedure
        {
            get { return _Procedure; }
            set { _Procedure = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private DBProcedureConfig _ProcedureConfig;
        public DBProcedureConfig ProcedureConfig
        {
            get { return _ProcedureConfig; }
            set { _ProcedureConfig = value; }
        }

        public DBProcedure()
        {
            _ProcedureConfig = new DBProcedureConfig();
        }
    }

    /// <summary>
    /// Parameter list of a procedure, looked up by name as an RFC's.
    /// </summary>
    public class DBProcedureConfig : SapRfcConfig
    {
    }
}
