using System.Collections.Generic;
using EVDARIA.Core;
using EVDARIA.DAL.DALOperations;
using RoutineExecution;

namespace EVDARIA.Business
{
    /// <summary>
    /// Runs a stored routine of a solution through a RoutineExecutor.
    /// </summary>
    public class EVDARIARoutineControl
    {
        private readonly EVDARIARoutine _Routine;
        private readonly RoutineExecutor _Executor = new RoutineExecutor();

        /// <summary>
        /// Loads the routine through the DAL in the current session.
        /// </summary>
        public EVDARIARoutineControl(string nSolution, string nRoutine)
        {
            _Routine = DALQuerys.ObtenerRutinaPorRutina(nSolution, nRoutine);
        }

        public EVDARIARoutine Routine
        {
            get { return _Routine; }
        }

        /// <summary>
        /// Sets the routine's variables of the same names; unknown names are skipped.
        /// </summary>
        public void SetParameters(List<EVDARIAParameter> nParameters)
        {
            foreach (EVDARIAParameter parameter in nParameters)
                _Routine.Variables.SetEVDARIAParameterValueByName(parameter.ParameterName, parameter.ParameterValue);
        }

        /// <summary>
        /// Loads each SAP and SQL connection config, keyed by the routine's own key for it.
        /// </summary>
        public void SetConnections(List<EVDARIARoutineConnection> nConnections)
        {
            foreach (EVDARIARoutineConnection connection in nConnections)
            {
                if (connection.ConnectionType == EVDARIARoutineConnectionTypeEnum.SAP)
                    _Executor.SapConnections[connection.ConnectionKey] = DALQuerys.ObtenerSapConnectionConfigPorKey(connection.ConnectionName);
                else if (connection.ConnectionType == EVDARIARoutineConnectionTypeEnum.SQL)
                    _Executor.DbConnections[connection.ConnectionKey] = DALQuerys.ObtenerDBConnectionConfigPorKey(connection.ConnectionName);
            }
        }

        public void AddEventOnSaveExecuteLog(EVDARIARoutineSaveExecuteLogDelegate nHandler)
        {
            _Executor.SaveExecuteLog += nHandler;
        }

        public void AddEventOnSaveExecuteLogDetail(EVDARIARoutineSaveExecuteLogDetailDelegate nHandler)
        {
            _Executor.SaveExecuteLogDetail += nHandler;
        }

        /// <summary>
        /// Runs the routine as the given user and keeps its execution log in Routine.RoutineLog.
        /// </summary>
        public void Invoke(string nUser)
        {
            _Executor.Configure(_Routine, nUser);
            _Routine.RoutineLog = _Executor.Run();
        }
    }
}
