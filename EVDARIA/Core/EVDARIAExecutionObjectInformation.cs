/*
 * Describes a routine step as plain data. EVDARIARoutineCommand holds a key, a type, the next step
 * as a name, an ordering index and audit values, plus one property for each payload kind. Each
 * payload class bundles what its kind needs: parameter-to-variable pairs for input and output,
 * connection and object keys, script text, table column layouts or log text. Constructors create
 * every list up front, so callers can add entries straight away, while setters replace a list
 * wholesale. Nothing in these classes keeps CommandType and the filled payload in step, or
 * validates, runs or stores a command.
 */
namespace EVDARIA.Core {
	using System;
	using System.Collections.Generic;
	using System.Data;

	/// <summary>
	/// Represents a routine command
	/// </summary>
	public class EVDARIARoutineCommand {
		#region Private Properties
		/// <summary>
		/// Assigned only by the constructors and exposed without a setter, so a command cannot be
		/// moved to another routine after creation.
		/// </summary>
		private EVDARIARoutine  _owner = null;

		private string _commandKey;
		private EVDARIACommandTypeEnum _commandType;
		private string _commandDescription;
		private string _commandLogDescription;

		/// <summary>
		/// All five payload fields start null and are set independently; setting one does not clear
		/// the others, and changing CommandType does not touch any of them.
		/// </summary>
		private EVDARIACommand_SAPRFC _commandRFC;
		private EVDARIACommand_DBProcedure _commandDBProcedure;
		private EVDARIACommand_Script _commandScript;
		private EVDARIACommand_FormatTable _commandFormatTable;
		private EVDARIACommand_Log _commandLog;

		/// <summary>
		/// A separate string from CommandScript.EvalScript; no code here links the two.
		/// </summary>
		private String _script;

		/// <summary>
		/// Refers to the following command by a string, not an object reference, so nothing here
		/// checks that it names an existing command.
		/// </summary>
		private String _nextCommand;
		/// <summary>
		/// Stays 0 until set, just as the DateTime fields below stay at DateTime.MinValue.
		/// </summary>
		private int _index;
		private DateTime _created;
		private DateTime _modified;
		private String _createdBy;
		private String _lastModifiedUser;
		#endregion

		#region Constructors
		public EVDARIARoutineCommand() { _owner = null; }
		/// <summary>
		/// Passing null leaves the same state as the parameterless constructor.
		/// </summary>
		public EVDARIARoutineCommand(EVDARIARoutine nEVDARIARoutine) { _owner = nEVDARIARoutine; }
		#endregion
		#region Public Properties

		public EVDARIARoutine Owner { get { return _owner; } }
		public String CommandKey { get { return _commandKey; } set { _commandKey = value; } }
		public EVDARIACommandTypeEnum CommandType { get { return _commandType; } set { _commandType = value; } }
		public String CommandDescription { get { return _commandDescription; } set { _commandDescription = value; } }
		public String CommandLogDescription { get { return _commandLogDescription; } set { _commandLogDescription = value; } }
		

		public EVDARIACommand_SAPRFC CommandRFC { get { return _commandRFC; } set { _commandRFC = value; } }
		public EVDARIACommand_DBProcedure CommandDBProcedure { get { return _commandDBProcedure; } set { _commandDBProcedure = value; } }
		public EVDARIACommand_Script CommandScript { get { return _commandScript; } set { _commandScript = value; } }
		public EVDARIACommand_FormatTable CommandFormatTable { get { return _commandFormatTable; } set { _commandFormatTable = value; } }
		public EVDARIACommand_Log CommandLog { get { return _commandLog; } set { _commandLog = value; } }
		
	
		public String Script { get { return _script; } set { _script = value; } }

		public String NextCommand { get { return _nextCommand; } set { _nextCommand = value; } }
		public int Index { get { return _index; } set { _index = value; } }
		public DateTime Created { get { return _created; } set { _created = value; } }
		public DateTime Modified { get { return _modified; } set { _modified = value; } }
		public String CreatedBy { get { return _createdBy; } set { _createdBy = value; } }
		public String LastModifiedUser { get { return _lastModifiedUser; } set { _lastModifiedUser = value; } }
		#endregion

	

	}

	#region Command Types

	public class EVDARIACommand_SAPRFC {
		private List<EVDARIACommand_ParameterVariableAssignation> _inAssigns;
		private List<EVDARIACommand_ParameterVariableAssignation> _outAssigns;
		private string _conSap;
		private string _rfcKey;

		/// <summary>
		/// Both lists start empty rather than null; a null assigned through a setter is stored and
		/// returned as is.
		/// </summary>
		public EVDARIACommand_SAPRFC() {
			_inAssigns = new List<EVDARIACommand_ParameterVariableAssignation>();
			_outAssigns = new List<EVDARIACommand_ParameterVariableAssignation>();
		}

		public List<EVDARIACommand_ParameterVariableAssignation> InAssigns { get { return _inAssigns; } set { _inAssigns = value; } }

		public List<EVDARIACommand_ParameterVariableAssignation> OutAssigns { get { return _outAssigns; } set { _outAssigns = value; } }

		/// <summary>
		/// ConSap and RfcKey are plain strings, and this class does no lookup of what they name.
		/// </summary>
		public String ConSap {
			get { return _conSap; }
			set { _conSap = value; }
		}

		public String RfcKey {
			get { return _rfcKey; }
			set { _rfcKey = value; }
		}

	}

	/// <summary>
	/// Has the same shape as the SAP RFC payload, with a database connection key and a procedure
	/// key in place of the SAP ones.
	/// </summary>
	public class EVDARIACommand_DBProcedure {
		private List<EVDARIACommand_ParameterVariableAssignation> _inAssigns;
		private List<EVDARIACommand_ParameterVariableAssignation> _outAssigns;
		private string _conDB;
		private string _procKey;

		public EVDARIACommand_DBProcedure() {
			_inAssigns = new List<EVDARIACommand_ParameterVariableAssignation>();
			_outAssigns = new List<EVDARIACommand_ParameterVariableAssignation>();
		}

		public List<EVDARIACommand_ParameterVariableAssignation> InAssigns { get { return _inAssigns; } set { _inAssigns = value; } }

		public List<EVDARIACommand_ParameterVariableAssignation> OutAssigns { get { return _outAssigns; } set { _outAssigns = value; } }

		public String ConDB {
			get { return _conDB; }
			set { _conDB = value; }
		}

		public String ProcKey {
			get { return _procKey; }
			set { _procKey = value; }
		}
	}

	/// <summary>
	/// EvalScript is kept as raw text, and the two lists use the same parameter-to-variable pairs
	/// as the other payloads.
	/// </summary>
	public class EVDARIACommand_Script {
		String _evalScript;

		List<EVDARIACommand_ParameterVariableAssignation> _scriptInputVariables;
		List<EVDARIACommand_ParameterVariableAssignation> _scriptOutputVariables;

		public EVDARIACommand_Script() {
			_scriptInputVariables = new List<EVDARIACommand_ParameterVariableAssignation>();
			_scriptOutputVariables = new List<EVDARIACommand_ParameterVariableAssignation>();
		}

		public String EvalScript { get { return _evalScript; } set { _evalScript = value; } }

		public List<EVDARIACommand_ParameterVariableAssignation> ScriptInputVariables { get { return _scriptInputVariables; } set { _scriptInputVariables = value; } }

		public List<EVDARIACommand_ParameterVariableAssignation> ScriptOutputVariables { get { return _scriptOutputVariables; } set { _scriptOutputVariables = value; } }
	}

	/// <summary>
	/// An empty list after construction means no table layouts; any number can be added.
	/// </summary>
	public class EVDARIACommand_FormatTable {
		List<EVDARIAFormatTable> _tables;
		public EVDARIACommand_FormatTable() {
			_tables = new List<EVDARIAFormatTable>();
		}
		public List<EVDARIAFormatTable> Tables { get { return _tables; } set { _tables = value; } }
	}

	public class EVDARIACommand_Log {

		String _logText;

		public EVDARIACommand_Log() { }

		public String LogText { get { return _logText; } set { _logText = value; } }
	}
	#endregion


	#region Auxiliar Types

	/// <summary>
	/// Each address field is a single string, and no splitting or checking of recipients happens
	/// here.
	/// </summary>
	public class EVDARIACommand_EmailNotification {
		private string _to;
		private string _cc;
		private string _bcc;
		private string _subject;
		private string _body;

		public EVDARIACommand_EmailNotification() { }

		public String To { get { return _to; } set { _to = value; } }
		public String CC { get { return _cc; } set { _cc = value; } }
		public String BCC { get { return _bcc; } set { _bcc = value; } }
		public String Subject { get { return _subject; } set { _subject = value; } }
		public String Body { get { return _body; } set { _body = value; } }
	}

	public class EVDARIACommand_Webservice {
		string _webServiceUrl;
		public EVDARIACommand_Webservice() { }
		public String WebServiceUrl { get { return _webServiceUrl; } set { _webServiceUrl = value; } }
	}

	/// <summary>
	/// The same type serves both input and output lists, so a pair's direction comes only from the
	/// list that holds it.
	/// </summary>
	public class EVDARIACommand_ParameterVariableAssignation {
		private string _commandParameter;
		private string _routineVariable;

		public EVDARIACommand_ParameterVariableAssignation() { }

		public String CommandParameter { get { return _commandParameter; } set { _commandParameter = value; } }

		public String RoutineVariable { get { return _routineVariable; } set { _routineVariable = value; } }
	}

	public class EVDARIAFormatTable {
		String _tableName;
		List<EVDARIAFormatTableColumn> _columns;

		public EVDARIAFormatTable() {
			_columns = new List<EVDARIAFormatTableColumn>();
		}

		public String TableName { get { return _tableName; } set { _tableName = value; } }
		public List<EVDARIAFormatTableColumn> Columns { get { return _columns; } set { _columns = value; } }
	}

	/// <summary>
	/// Index is a plain int with no uniqueness check, and nothing keeps it in step with the
	/// column's position in its list.
	/// </summary>
	public class EVDARIAFormatTableColumn {
		int _index;
		String _srcColumn;
		String _dstColumn;

		public EVDARIAFormatTableColumn() { }

		public int Index { get { return _index; } set { _index = value; } }
		public String SrcColumn { get { return _srcColumn; } set { _srcColumn = value; } }
		public String DstColumn { get { return _dstColumn; } set { _dstColumn = value; } }
	}


	#endregion

}
