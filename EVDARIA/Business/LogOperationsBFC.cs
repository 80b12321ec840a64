using System.Diagnostics;

namespace EVDARIA.Business
{
    public static class LogOperationsBFC
    {
        /// <summary>
        /// Writes the message to the event log that DALQuerys.ObtenerEventosPorFecha reads, under
        /// its source; the caller's source heads the message.
        /// </summary>
        public static void WindowsLog(string nMessage, EventLogEntryType nType, string nSource)
        {
            const string lLog = "ELVITOR.RFCTDT.LOG";
            const string lEventSource = "BrileVikIntercommunication";
            if (!EventLog.SourceExists(lEventSource))
                EventLog.CreateEventSource(lEventSource, lLog);
            EventLog.WriteEntry(lEventSource, string.Format("{0}: {1}", nSource, nMessage), nType);
        }
    }
}
