/*
 * Records one routine run and renders it as an HTML summary. EVDARIARoutineExecutionLog holds
 * run-level values and a list of EVDARIARoutineExecutionLogDetail entries. GetLogResume reads
 * these in list order and joins them into one markup string. The log id is read from the clock
 * once, when the object is built.
 */
namespace EVDARIA.Core {
	using System;
	using System.Collections.Generic;
	using System.Text;

	using System.Diagnostics;
	public class EVDARIARoutineExecutionLog {

		private Int64 _logId;
		private String _routine;
		private String _executionUser;
		private DateTime _startExecutionDate;
		private DateTime _endExecutionDate;
		private String _connectionsDetail;
		private List<EVDARIARoutineExecutionLogDetail> _logDetails;
		private EVDARIARoutineExecResultEnum _routineResult;


		public EVDARIARoutineExecutionLog() {

			// Ticks counts 100-nanosecond intervals; the id is fixed at construction because LogId
			// has no setter.
			_logId = System.DateTime.Now.Ticks;
			_logDetails = new List<EVDARIARoutineExecutionLogDetail>();
		}

		public Int64 LogId { get { return _logId; } }

		public String Routine { get { return _routine; } set { _routine = value; } }

		public String ExecutionUser { get { return _executionUser; } set { _executionUser = value; } }

		public DateTime StartExecutionDate { get { return _startExecutionDate; } set { _startExecutionDate = value; } }

		public DateTime EndExecutionDate { get { return _endExecutionDate; } set { _endExecutionDate = value; } }

		public String ConnectionsDetail { get { return _connectionsDetail; } set { _connectionsDetail = value; } }

		public List<EVDARIARoutineExecutionLogDetail> LogDetails { get { return _logDetails; } set { _logDetails = value; } }

		public EVDARIARoutineExecResultEnum RoutineResult { get { return _routineResult; } set { _routineResult = value; } }
		/// <summary>
		/// Builds the result word, a header line, a horizontal rule, the connection text and one
		/// line per detail, with two &lt;br /&gt; tags after most parts.
		/// </summary>
		public String GetLogResume() {

			StringBuilder summary = new StringBuilder();
			
			//SummaryLine
			if (RoutineResult == EVDARIARoutineExecResultEnum.Success) {
				summary.Append("Success");
			} else if (RoutineResult == EVDARIARoutineExecResultEnum.WithErrors) {
				summary.Append("With Errors");
			}
			summary.Append("<br />");
			summary.Append("<br />");
			// Placeholders are out of argument order: {2} is the user and {3} - {4} are the start
			// and end dates, so the user is printed last.
			summary.AppendFormat("&nbsp;&nbsp;(LogId:&nbsp;{0},  Routine:&nbsp;{1}, Execution&nbsp;Date:&nbsp;{3} - {4},  User:&nbsp;{2})", LogId, _routine, _executionUser, _startExecutionDate, _endExecutionDate);
			summary.Append("<br />");
			summary.Append("<br />");

			summary.Append("<hr>");
			
			//Connections
			summary.Append(_connectionsDetail);
		
			summary.Append("<br />");
			summary.Append("<br />");
			
			//Detail
			foreach (EVDARIARoutineExecutionLogDetail detail in _logDetails) {
				// The arguments are out of text order. For example, Command "C1", IdLogDetail 7,
				// Information and message "done" print as "[C1] 7:\tInformation done", followed by
				// the grey log date.
				summary.AppendFormat("[{0}] {1}:\t{2} {4} <i><font color=#CCCCCC; size=2>(Log date: {3})</font></i> ", detail.Command, detail.IdLogDetail, detail.LogEntryType, detail.LogEntryDate, detail.LogMessage);
				summary.Append("<br />");
				summary.Append("<br />");
			}
			
			return summary.ToString();

		}
	 }

	/// <summary>
	/// Unlike the parent's LogId, IdLogDetail is settable, and nothing here assigns it or checks
	/// that it is unique.
	/// </summary>
	public class EVDARIARoutineExecutionLogDetail {
		private Int64 _idLogDetail;
		private String _command;
		private String _logMessage;
		private EventLogEntryType _logEntryType;
		private DateTime _logEntryDate;

		public EVDARIARoutineExecutionLogDetail() { }

		public Int64 IdLogDetail { get { return _idLogDetail; } set { _idLogDetail = value; } }

		public String Command { get { return _command; } set { _command = value; } }

		public String LogMessage { get { return _logMessage; } set { _logMessage = value; } }

		public EventLogEntryType LogEntryType { get { return _logEntryType; } set { _logEntryType = value; } }

		public DateTime LogEntryDate { get { return _logEntryDate; } set { _logEntryDate = value; } }
	}

}
