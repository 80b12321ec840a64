/*
 * Writes stored items through DALProcedures. Each call is wrapped in ConsulBFC.InSession, so the
 * DAL works on the context's environment and the thread gets its previous session back afterwards,
 * even when the DAL throws. GuardarObjeto picks the save call from the object's runtime type. Each
 * Eliminar method takes one type and calls its delete directly.
 */
using System;
using EVDARIA.Core;
using EVDARIA.DAL.DALOperations;
using GalreRel;

namespace EVDARIA.Business
{
    /// <summary>
    /// Saves and deletes of stored items, in the session of the context's environment.
    /// </summary>
    public static class AdmonOperationsBFC
    {
        /// <summary>
        /// Saves the object as the item its type is.
        /// </summary>
        public static void GuardarObjeto(object nObject, EVDARIAContext nContext)
        {
            // The session is built from nContext before the DAL call, so a null context fails in
            // InSession and nothing is saved.
            ConsulBFC.InSession(nContext, () =>
            {
                // Type patterns are tried from top to bottom and the first match wins; a null
                // object matches none of them.
                switch (nObject)
                {
                    case EVDARIASolution solution: DALProcedures.SaveEVDARIASolution(solution); break;
                    case SapConnectionConfig sapConfig: DALProcedures.SaveSapConnectionConfig(sapConfig); break;
                    case DBConnectionConfig dbConfig: DALProcedures.SaveDBConnectionConfig(dbConfig); break;
                    case SapRfc rfc: DALProcedures.SaveSapRfc(rfc); break;
                    case DBProcedure procedure: DALProcedures.SaveDBProcedure(procedure); break;
                    case EVDARIARoutine routine: DALProcedures.SaveEVDARIARoutine(routine); break;
                    case BrileVikTask task: DALProcedures.SaveBrileVikTask(task); break;
                    case EVDARIAScript script: DALProcedures.SaveEVDARIAScript(script); break;
                    // Unlisted types and null end up here; a null object formats as an empty name,
                    // and the exception leaves InSession only after the previous session is
                    // restored.
                    default: throw new ArgumentException(string.Format("{0} is not a stored item", nObject));
                }
                // InSession takes a Func<object>, so the save returns null, which GuardarObjeto
                // discards.
                return null;
            });
        }

        /// <summary>
        /// Each delete runs in a session the same way a save does, with no type check: the argument
        /// goes straight to its DALProcedures call, and a DAL failure still restores the session.
        /// </summary>
        public static void EliminarEVDARIASolucion(EVDARIASolution nSolution, EVDARIAContext nContext)
        {
            ConsulBFC.InSession(nContext, () => { DALProcedures.DeleteEVDARIASolution(nSolution); return null; });
        }

        public static void EliminarSapConnectionConfig(SapConnectionConfig nConfig, EVDARIAContext nContext)
        {
            ConsulBFC.InSession(nContext, () => { DALProcedures.DeleteSapConnectionConfig(nConfig); return null; });
        }

        public static void EliminarDBConnectionConfig(DBConnectionConfig nConfig, EVDARIAContext nContext)
        {
            ConsulBFC.InSession(nContext, () => { DALProcedures.DeleteDBConnectionConfig(nConfig); return null; });
        }

        public static void EliminarSapRfc(SapRfc nRfc, EVDARIAContext nContext)
        {
            ConsulBFC.InSession(nContext, () => { DALProcedures.DeleteSapRfc(nRfc); return null; });
        }

        public static void EliminarDBProcedure(DBProcedure nProcedure, EVDARIAContext nContext)
        {
            ConsulBFC.InSession(nContext, () => { DALProcedures.DeleteDBProcedure(nProcedure); return null; });
        }

        public static void EliminarEVDARIARoutine(EVDARIARoutine nRoutine, EVDARIAContext nContext)
        {
            ConsulBFC.InSession(nContext, () => { DALProcedures.DeleteEVDARIARoutine(nRoutine); return null; });
        }

        public static void EliminarEVDARIATask(BrileVikTask nTask, EVDARIAContext nContext)
        {
            ConsulBFC.InSession(nContext, () => { DALProcedures.DeleteBrileVikTask(nTask); return null; });
        }

        public static void EliminarEVDARIAScript(EVDARIAScript nScript, EVDARIAContext nContext)
        {
            ConsulBFC.InSession(nContext, () => { DALProcedures.DeleteEVDARIAScript(nScript); return null; });
        }
    }
}
