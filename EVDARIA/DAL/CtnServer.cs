using EVDARIA.Core;

namespace EVDARIA.DAL
{
    /// <summary>
    /// Path formats of the store files; the folder ({0}) ends in a separator.
    /// </summary>
    public static class CtnServerElements
    {
        /// <summary>
        /// folder, name, suffix: a file directly in the folder.
        /// </summary>
        public const string cPath_F = "{0}{1}{2}";
        /// <summary>
        /// folder, solution, name, suffix: a file in the solution's folder.
        /// </summary>
        public const string cPathDir_Dir_Dir_F = "{0}{1}/{2}{3}";
    }

    /// <summary>
    /// File suffix of each stored type.
    /// </summary>
    public static class CtnServerFormats
    {
        public const string cSapConnConfig = "." + FileObjectExtensions.SAPConExtension;
        public const string cDBConnConfig = "." + FileObjectExtensions.SQLConExtension;
        public const string cSapRfc = "." + FileObjectExtensions.RFCExtension;
        public const string cDBProcedure = "." + FileObjectExtensions.SQLSPExtension;
        public const string cEVDARIARoutine = "." + FileObjectExtensions.RoutineExtension;
        public const string cBrileVikTask = "." + FileObjectExtensions.BrileVikTaskExtension;
        public const string cEVDARIAScript = "." + FileObjectExtensions.JSScriptExtension;
        public const string cGeneralDataValue = "." + FileObjectExtensions.BosicGeneralDataValueExtension;
    }
}
