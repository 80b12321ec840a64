/*
 * Writes, removes and exports files for solutions, SAP and database connection configs, RFCs,
 * database procedures, routines, tasks and scripts, each kind through a Save and a Delete method
 * of the same shape, plus an Export method for every kind except solutions. Save and Delete read
 * CRUD.Session.Connection on every call and pick a branch from it, so the same call may touch
 * disk, send a request or do nothing. In local mode a file path is built under a store folder from
 * EVDARIAServerDataConfig, the object is serialized to XML or JSON and encrypted with a new
 * SecurityModel, except scripts, which are written as plain text. In network mode the object is
 * handed to NTLMRequestFactory and the request is executed. Every disk path passes through
 * GetPathInside first, which throws rather than let a path leave its base folder, and no state is
 * kept between calls.
 */
using System.IO;
using System.Text;
using EVDARIA.Core;
using GalreRel;
using System.Reflection;
using System.Net;
using EVDARIA.ServerCore;
using System.IO.Compression;
using Newtonsoft.Json.Linq;

namespace EVDARIA.DAL.DALOperations
{
    /// <summary>
    /// Persists, deletes and exports solution items. Each Save/Delete branches on the session
    /// connection. Local mode writes under the store folder of the item's type, remote-service mode
    /// sends the object in a request, and NoConnection does nothing. Export methods always write to a
    /// caller-given directory, whatever the connection.
    /// </summary>
    public static class DALProcedures
    {
        #region EVDARIASolution
        /// <summary>
        /// In local mode only a folder is made, nothing is written into it.
        /// Directory.CreateDirectory does nothing when the folder already exists and creates
        /// missing parents, so saving an existing solution again is harmless. RFCs, procedures and
        /// routines are later saved into this folder by their own Save methods, so this call has to
        /// come first.
        /// </summary>
        public static void SaveEVDARIASolution(EVDARIASolution nEVDARIASolution)
        {
            switch (CRUD.Session.Connection)
            {
                // With no connection the call is a silent no-op: break leaves the switch and the
                // method ends without error. Any enum value without a case behaves the same, since
                // the switch has no default.
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    string lSolutionsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions);
                    System.IO.Directory.CreateDirectory(GetPathInside(lSolutionsDirectory, lSolutionsDirectory + nEVDARIASolution.SolutionName));
                    return;
                case EVDARIAConnectionEnum.Network:
                    // MethodBase.GetCurrentMethod() returns the method that is running, so the URI
                    // is tied to this very method. Moving these lines into a shared helper would
                    // pass the helper's method instead and change what GetCallingWebMethodUri
                    // receives.
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    // The whole solution object is passed to the request factory. Nothing from
                    // ExecuteRequest is read afterwards, so the caller gets no result back from
                    // the network branch.
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nEVDARIASolution);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        /// <summary>
        /// Mirrors SaveEVDARIASolution: the same folder path is built from SolutionName, so only a
        /// name that matches the saved one removes the right folder.
        /// </summary>
        public static void DeleteEVDARIASolution(EVDARIASolution nEVDARIASolution)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    // GetPathInside runs before Delete, so a name that resolves outside the
                    // solutions folder causes an exception before anything is removed.
                    string lSolutionsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions);
                    // The solution folder goes with the RFCs, procedures and routines it holds. It
                    // throws DirectoryNotFoundException if the folder is absent.
                    System.IO.Directory.Delete(GetPathInside(lSolutionsDirectory, lSolutionsDirectory + nEVDARIASolution.SolutionName), true);
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nEVDARIASolution);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        #endregion
        #region SapConnectionConfig
        /// <summary>
        /// The file name comes from Key. Saving twice with the same Key overwrites, because
        /// File.WriteAllText replaces an existing file. Saving under a new Key leaves the file of
        /// the old Key in place, since nothing here removes it.
        /// </summary>
        public static void SaveSapConnectionConfig(SapConnectionConfig nSapConnectionConfig)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    // A new SecurityModel is made on every call, and no instance is shared between
                    // methods.
                    SecurityModel lSecurityModel = new SecurityModel();
                    string lConnectionsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Connections);
                    // The connections folder, Key and SAP config format fill cPath_F.
                    // DeleteSapConnectionConfig builds the path from the same three values, so a
                    // config can be found for deletion only under the Key it was saved with.
                    string lSapConnectionConfigFullPath = string.Format(CtnServerElements.cPath_F, lConnectionsDirectory, nSapConnectionConfig.Key, CtnServerFormats.cSapConnConfig);
                    // XElement.ToString yields indented XML text, and that text, not the object,
                    // is what gets encrypted.
                    string lSapConnectionConfigContent = BrileVikXMLParser.ToXElement<SapConnectionConfig>(nSapConnectionConfig).ToString();
                    // The one-argument EncryptToString is used for store files. The connections
                    // folder must exist already, because WriteAllText creates the file but not its
                    // folder. If the formatted path resolves outside the folder, for example
                    // through a Key with '..' segments, GetPathInside throws
                    // UnauthorizedAccessException and nothing is written.
                    File.WriteAllText(GetPathInside(lConnectionsDirectory, lSapConnectionConfigFullPath), lSecurityModel.EncryptToString(lSapConnectionConfigContent), Encoding.UTF8);
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nSapConnectionConfig);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        /// <summary>
        /// Works the same whatever the session connection is, and writes into nDirectory instead of
        /// the store.
        /// </summary>
        public static void ExportSapConnectionConfig(SapConnectionConfig nSapConnectionConfig, string nDirectory, string nPassword)
        {
            // Encryption here uses the two-argument overload with the caller's password, unlike
            // the one-argument overload used for the local store file.
            SecurityModel lSecurityModel = new SecurityModel();
            string lSapConnectionConfigFullPath = string.Format(CtnServerElements.cPath_F, nDirectory, nSapConnectionConfig.Key, CtnServerFormats.cSapConnConfig);
            string lSapConnectionConfigContent = BrileVikXMLParser.ToXElement<SapConnectionConfig>(nSapConnectionConfig).ToString();
            // If nDirectory is null or empty, GetPathInside uses the current directory as the
            // base, and the formatted path is then checked against that folder.
            File.WriteAllText(GetPathInside(nDirectory, lSapConnectionConfigFullPath), lSecurityModel.EncryptToString(lSapConnectionConfigContent, nPassword), Encoding.UTF8);
        }
        /// <summary>
        /// Deletes by the same Key-based path that SaveSapConnectionConfig writes.
        /// </summary>
        public static void DeleteSapConnectionConfig(SapConnectionConfig nSapConnectionConfig)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:                    
                    string lConnectionsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Connections);
                    string lSapConnectionConfigFullPath = string.Format(CtnServerElements.cPath_F, lConnectionsDirectory, nSapConnectionConfig.Key, CtnServerFormats.cSapConnConfig);
                    // File.Delete raises no error when the file is already gone, but it throws
                    // when the connections folder itself does not exist.
                    File.Delete(GetPathInside(lConnectionsDirectory, lSapConnectionConfigFullPath));
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nSapConnectionConfig);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        #endregion
        #region DBConnectionConfig
        /// <summary>
        /// Same flow as SaveSapConnectionConfig, with DBConnectionConfig serialized and the DB
        /// config format. Both kinds share the connections folder, so only the format constant
        /// keeps a DB config apart from a SAP config with an equal Key.
        /// </summary>
        public static void SaveDBConnectionConfig(DBConnectionConfig nDBConnectionConfig)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    SecurityModel lSecurityModel = new SecurityModel();
                    string lConnectionsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Connections);
                    // Key picks the file, so the same Key overwrites the earlier DB config.
                    string lDBConnectionConfigFullPath = string.Format(CtnServerElements.cPath_F, lConnectionsDirectory, nDBConnectionConfig.Key, CtnServerFormats.cDBConnConfig);
                    string lDBConnectionConfigContent = BrileVikXMLParser.ToXElement<DBConnectionConfig>(nDBConnectionConfig).ToString();
                    // Encrypted with the one-argument overload, as for every other store file in
                    // this class except scripts.
                    File.WriteAllText(GetPathInside(lConnectionsDirectory, lDBConnectionConfigFullPath), lSecurityModel.EncryptToString(lDBConnectionConfigContent), Encoding.UTF8);
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nDBConnectionConfig);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        /// <summary>
        /// Writes the encrypted DB config to nDirectory whatever the connection, with the caller's
        /// password.
        /// </summary>
        public static void ExportDBConnectionConfig(DBConnectionConfig nDBConnectionConfig, string nDirectory, string nPassword)
        {
            SecurityModel lSecurityModel = new SecurityModel();
            string lDBConnectionConfigFullPath = string.Format(CtnServerElements.cPath_F, nDirectory, nDBConnectionConfig.Key, CtnServerFormats.cDBConnConfig);
            string lDBConnectionConfigContent = BrileVikXMLParser.ToXElement<DBConnectionConfig>(nDBConnectionConfig).ToString();
            // GetPathInside checks the formatted path against nDirectory, or against the current
            // directory when nDirectory is null or empty.
            File.WriteAllText(GetPathInside(nDirectory, lDBConnectionConfigFullPath), lSecurityModel.EncryptToString(lDBConnectionConfigContent, nPassword), Encoding.UTF8);
        }
        /// <summary>
        /// Removes the file built from Key and the DB config format. A missing file is not an
        /// error, but a missing connections folder is.
        /// </summary>
        public static void DeleteDBConnectionConfig(DBConnectionConfig nDBConnectionConfig)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    string lConnectionsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Connections);
                    string lDBConnectionConfigFullPath = string.Format(CtnServerElements.cPath_F, lConnectionsDirectory, nDBConnectionConfig.Key, CtnServerFormats.cDBConnConfig);
                    File.Delete(GetPathInside(lConnectionsDirectory, lDBConnectionConfigFullPath));
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nDBConnectionConfig);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        #endregion
        #region SapRfc
        /// <summary>
        /// The path takes both Solution and Rfc, so two RFCs with equal names in different
        /// solutions get separate files.
        /// </summary>
        public static void SaveSapRfc(SapRfc nSapRfc)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    SecurityModel lSecurityModel = new SecurityModel();
                    string lSolutionsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions);
                    // The RFC file is placed in its solution's folder, which must already exist,
                    // because WriteAllText does not create it.
                    string lSapRfcFullPath = string.Format(CtnServerElements.cPathDir_Dir_Dir_F, lSolutionsDirectory, nSapRfc.Solution, nSapRfc.Rfc, CtnServerFormats.cSapRfc);
                    // Serialized to XML, like the connection configs, before encryption.
                    string lSapRfcContent = BrileVikXMLParser.ToXElement<SapRfc>(nSapRfc).ToString();
                    // GetPathInside uses the whole solutions folder as its base, so a path into a
                    // different solution's folder still passes the check.
                    File.WriteAllText(GetPathInside(lSolutionsDirectory, lSapRfcFullPath), lSecurityModel.EncryptToString(lSapRfcContent), Encoding.UTF8);
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nSapRfc);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        /// <summary>
        /// Uses the same four-part layout as the store, so any subfolders that cPathDir_Dir_Dir_F
        /// adds under nDirectory must exist before the export, because WriteAllText creates only
        /// the file.
        /// </summary>
        public static void ExportSapRfc(SapRfc nSapRfc, string nDirectory, string nPassword)
        {
            SecurityModel lSecurityModel = new SecurityModel();
            string lSapRfcFullPath = string.Format(CtnServerElements.cPathDir_Dir_Dir_F, nDirectory, nSapRfc.Solution, nSapRfc.Rfc, CtnServerFormats.cSapRfc);
            string lSapRfcContent = BrileVikXMLParser.ToXElement<SapRfc>(nSapRfc).ToString();
            // The password overload is used, unlike the store copy written by SaveSapRfc.
            File.WriteAllText(GetPathInside(nDirectory, lSapRfcFullPath), lSecurityModel.EncryptToString(lSapRfcContent, nPassword), Encoding.UTF8);
        }
        /// <summary>
        /// Removes one RFC file from its solution folder and leaves the folder and its other items
        /// in place.
        /// </summary>
        public static void DeleteSapRfc(SapRfc nSapRfc)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    string lSolutionsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions);
                    string lSapRfcFullPath = string.Format(CtnServerElements.cPathDir_Dir_Dir_F, lSolutionsDirectory, nSapRfc.Solution, nSapRfc.Rfc, CtnServerFormats.cSapRfc);
                    // File.Delete does not fail on a missing file, but it throws if the solution
                    // folder is gone.
                    System.IO.File.Delete(GetPathInside(lSolutionsDirectory, lSapRfcFullPath));
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nSapRfc);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        #endregion
        #region DBProcedure
        /// <summary>
        /// Same layout as SaveSapRfc, with Procedure as the file name and the procedure format. An
        /// RFC and a procedure with equal names in one solution are told apart only by their format
        /// constants.
        /// </summary>
        public static void SaveDBProcedure(DBProcedure nDBProcedure)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    SecurityModel lSecurityModel = new SecurityModel();
                    string lSolutionsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions);
                    string lDBProcedureFullPath = string.Format(CtnServerElements.cPathDir_Dir_Dir_F, lSolutionsDirectory, nDBProcedure.Solution, nDBProcedure.Procedure, CtnServerFormats.cDBProcedure);
                    // XML serialization of the procedure, encrypted before it is written.
                    string lDBProcedureContent = BrileVikXMLParser.ToXElement<DBProcedure>(nDBProcedure).ToString();
                    // Overwrites any earlier procedure saved under the same Solution and
                    // Procedure. The solution folder must already exist.
                    File.WriteAllText(GetPathInside(lSolutionsDirectory, lDBProcedureFullPath), lSecurityModel.EncryptToString(lDBProcedureContent), Encoding.UTF8);
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nDBProcedure);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        /// <summary>
        /// Exports with the caller's password into the same layout under nDirectory, so the
        /// solution subfolder must exist there as well.
        /// </summary>
        public static void ExportDBProcedure(DBProcedure nDBProcedure, string nDirectory, string nPassword)
        {
            SecurityModel lSecurityModel = new SecurityModel();
            string lDBProcedureFullPath = string.Format(CtnServerElements.cPathDir_Dir_Dir_F, nDirectory, nDBProcedure.Solution, nDBProcedure.Procedure, CtnServerFormats.cDBProcedure);
            string lDBProcedureContent = BrileVikXMLParser.ToXElement<DBProcedure>(nDBProcedure).ToString();
            File.WriteAllText(GetPathInside(nDirectory, lDBProcedureFullPath), lSecurityModel.EncryptToString(lDBProcedureContent, nPassword), Encoding.UTF8);
        }
        /// <summary>
        /// Removes the procedure file at the path that SaveDBProcedure writes.
        /// </summary>
        public static void DeleteDBProcedure(DBProcedure nDBProcedure)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    string lSolutionsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions);
                    string lDBProcedureFullPath = string.Format(CtnServerElements.cPathDir_Dir_Dir_F, lSolutionsDirectory, nDBProcedure.Solution, nDBProcedure.Procedure, CtnServerFormats.cDBProcedure);
                    // The base for GetPathInside is the solutions folder, so a Solution or
                    // Procedure that resolves above it throws before anything is deleted.
                    System.IO.File.Delete(GetPathInside(lSolutionsDirectory, lDBProcedureFullPath));
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nDBProcedure);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        #endregion
        #region EVDARIARoutine
        /// <summary>
        /// Same path layout as RFCs and procedures, keyed by Solution and Routine, but serialized
        /// to JSON instead of XML.
        /// </summary>
        public static void SaveEVDARIARoutine(EVDARIARoutine nEVDARIARoutine)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    SecurityModel lSecurityModel = new SecurityModel();
                    string lSolutionsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions);
                    string lEVDARIARoutineFullPath = string.Format(CtnServerElements.cPathDir_Dir_Dir_F, lSolutionsDirectory, nEVDARIARoutine.Solution, nEVDARIARoutine.Routine, CtnServerFormats.cEVDARIARoutine);
                    // ToJObject gives a Newtonsoft JObject, and its ToString produces indented
                    // JSON text, which is what gets encrypted.
                    string lEVDARIARoutineContent = BrileVikJsonParser.ToJObject<EVDARIARoutine>(nEVDARIARoutine).ToString();
                    // Overwrites an earlier routine with the same Solution and Routine, inside a
                    // solution folder that must already exist.
                    File.WriteAllText(GetPathInside(lSolutionsDirectory, lEVDARIARoutineFullPath), lSecurityModel.EncryptToString(lEVDARIARoutineContent), Encoding.UTF8);
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nEVDARIARoutine);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        /// <summary>
        /// Exports the routine as JSON encrypted with the caller's password, whatever the
        /// connection.
        /// </summary>
        public static void ExportEVDARIARoutine(EVDARIARoutine nEVDARIARoutine, string nDirectory, string nPassword)
        {
            SecurityModel lSecurityModel = new SecurityModel();
            string lEVDARIARoutineFullPath = string.Format(CtnServerElements.cPathDir_Dir_Dir_F, nDirectory, nEVDARIARoutine.Solution, nEVDARIARoutine.Routine, CtnServerFormats.cEVDARIARoutine);
            string lEVDARIARoutineContent = BrileVikJsonParser.ToJObject<EVDARIARoutine>(nEVDARIARoutine).ToString();
            // When nDirectory is null or empty, the check falls back to the current directory as
            // base.
            File.WriteAllText(GetPathInside(nDirectory, lEVDARIARoutineFullPath), lSecurityModel.EncryptToString(lEVDARIARoutineContent, nPassword), Encoding.UTF8);
        }
        /// <summary>
        /// Deletes the routine file at the path that SaveEVDARIARoutine writes, leaving the
        /// solution folder.
        /// </summary>
        public static void DeleteEVDARIARoutine(EVDARIARoutine nEVDARIARoutine)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    string lSolutionsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Solutions);
                    string lEVDARIARoutineFullPath = string.Format(CtnServerElements.cPathDir_Dir_Dir_F, lSolutionsDirectory, nEVDARIARoutine.Solution, nEVDARIARoutine.Routine, CtnServerFormats.cEVDARIARoutine);
                    // A missing routine file is ignored by File.Delete, while a missing solution
                    // folder throws.
                    System.IO.File.Delete(GetPathInside(lSolutionsDirectory, lEVDARIARoutineFullPath));
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nEVDARIARoutine);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        #endregion
        #region BrileVikTask
        /// <summary>
        /// Store copies of tasks live in the tasks folder, not under a solution, so deleting a
        /// solution folder does not remove them.
        /// </summary>
        public static void SaveBrileVikTask(BrileVikTask nTask)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    SecurityModel lSecurityModel = new SecurityModel();
                    string lTasksDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Tasks);
                    // Tasks are stored flat in the tasks folder, keyed by TaskName alone. Tasks from
                    // different solutions with equal names therefore share a file.
                    string lTaskFullPath = string.Format(CtnServerElements.cPath_F, lTasksDirectory, nTask.TaskName, CtnServerFormats.cBrileVikTask);
                    // Tasks are serialized to JSON, like routines.
                    string lTaskContent = BrileVikJsonParser.ToJObject<BrileVikTask>(nTask).ToString();
                    // Encrypted with the one-argument overload, and the tasks folder must already
                    // exist.
                    File.WriteAllText(GetPathInside(lTasksDirectory, lTaskFullPath), lSecurityModel.EncryptToString(lTaskContent), Encoding.UTF8);
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nTask);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        /// <summary>
        /// Exports one task file directly into nDirectory, encrypted with the caller's password.
        /// </summary>
        public static void ExportBrileVikTask(BrileVikTask nTask, string nDirectory, string nPassword)
        {
            SecurityModel lSecurityModel = new SecurityModel();
            string lTaskFullPath = string.Format(CtnServerElements.cPath_F, nDirectory, nTask.TaskName, CtnServerFormats.cBrileVikTask);
            string lTaskContent = BrileVikJsonParser.ToJObject<BrileVikTask>(nTask).ToString();
            // GetPathInside rejects a TaskName that resolves outside nDirectory.
            File.WriteAllText(GetPathInside(nDirectory, lTaskFullPath), lSecurityModel.EncryptToString(lTaskContent, nPassword), Encoding.UTF8);
        }
        /// <summary>
        /// Deletes by TaskName alone, so it removes the file of any task saved with that name.
        /// </summary>
        public static void DeleteBrileVikTask(BrileVikTask nTask)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    string lTasksDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Tasks);
                    string lTaskFullPath = string.Format(CtnServerElements.cPath_F, lTasksDirectory, nTask.TaskName, CtnServerFormats.cBrileVikTask);
                    // File.Delete does nothing when the file is missing, but it throws when the
                    // tasks folder is gone.
                    System.IO.File.Delete(GetPathInside(lTasksDirectory, lTaskFullPath));
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nTask);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        #endregion
        #region EVDARIAScript
        /// <summary>
        /// Scripts are not serialized or encrypted: ScriptContent is written as UTF-8 text exactly
        /// as held in the object.
        /// </summary>
        public static void SaveEVDARIAScript(EVDARIAScript nEvdariaScript)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    string lScriptsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Scripts);
                    // The path comes from ScriptName and the script format under the scripts
                    // folder, so the same name overwrites the earlier script.
                    string lEVDARIAScriptPath = string.Format(CtnServerElements.cPath_F, lScriptsDirectory, nEvdariaScript.ScriptName, CtnServerFormats.cEVDARIAScript);
                    File.WriteAllText(GetPathInside(lScriptsDirectory, lEVDARIAScriptPath), nEvdariaScript.ScriptContent, Encoding.UTF8);
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nEvdariaScript);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        /// <summary>
        /// nPassword is not used, so the exported script is plain text, like the store copy.
        /// </summary>
        public static void ExportEVDARIAScript(EVDARIAScript nEVDARIAScript, string nDirectory, string nPassword)
        {
            string lEVDARIAScriptPath = string.Format(CtnServerElements.cPath_F, nDirectory, nEVDARIAScript.ScriptName, CtnServerFormats.cEVDARIAScript);
            // A ScriptName that resolves outside nDirectory is rejected by GetPathInside before
            // writing.
            File.WriteAllText(GetPathInside(nDirectory, lEVDARIAScriptPath), nEVDARIAScript.ScriptContent, Encoding.UTF8);
        }
        /// <summary>
        /// Removes the script file at the path built from ScriptName.
        /// </summary>
        public static void DeleteEVDARIAScript(EVDARIAScript nEvdariaScript)
        {
            switch (CRUD.Session.Connection)
            {
                case EVDARIAConnectionEnum.NoConnection:
                    break;
                case EVDARIAConnectionEnum.Local:
                    string lScriptsDirectory = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Scripts);
                    string lEVDARIAScriptPath = string.Format(CtnServerElements.cPath_F, lScriptsDirectory, nEvdariaScript.ScriptName, CtnServerFormats.cEVDARIAScript);
                    // As with the other deletes, a missing file is not an error, but a missing
                    // scripts folder is.
                    System.IO.File.Delete(GetPathInside(lScriptsDirectory, lEVDARIAScriptPath));
                    return;
                case EVDARIAConnectionEnum.Network:
                    string lUri = CRUD.GetCallingWebMethodUri(MethodBase.GetCurrentMethod(), null);
                    HttpWebRequest lHttpWebRequest = NTLMRequestFactory.GetRequest(lUri, nEvdariaScript);
                    BrileVikIntercommunication.ExecuteRequest(lHttpWebRequest);
                    return;
            }
        }
        #endregion
        /// <summary>
        /// Returns nPath unchanged when it lies strictly inside nBaseDirectory, and throws
        /// UnauthorizedAccessException otherwise. Example: base C:\data\Solutions and path
        /// C:\data\Solutions\..\Connections\x resolve to C:\data\Connections\x, which does not
        /// start with C:\data\Solutions\, so the method throws.
        /// </summary>
        private static string GetPathInside(string nBaseDirectory, string nPath)
        {
            // A null or empty base is taken to mean the current directory, and GetFullPath
            // resolves '.' and '..' so the check below compares real locations.
            string lBase = System.IO.Path.GetFullPath(string.IsNullOrEmpty(nBaseDirectory) ? System.IO.Directory.GetCurrentDirectory() : nBaseDirectory);
            // The trailing separator stops a sibling such as C:\data\Solutions2 from passing as
            // inside C:\data\Solutions, since C:\data\Solutions2\x does not start with
            // C:\data\Solutions\.
            if (!lBase.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                lBase += System.IO.Path.DirectorySeparatorChar;
            // A relative nPath is resolved against the current directory, not against
            // nBaseDirectory.
            string lFull = System.IO.Path.GetFullPath(nPath);
            // The comparison ignores case. Equal lengths mean the path is the base folder itself,
            // which is rejected too, so a save or delete can never target the store folder
            // directly.
            if (!lFull.StartsWith(lBase, System.StringComparison.OrdinalIgnoreCase) || lFull.Length == lBase.Length)
                throw new System.UnauthorizedAccessException(nPath);
            // The caller's own string is returned, not lFull, so later I/O resolves nPath again in
            // the same way.
            return nPath;
        }
    }
}
