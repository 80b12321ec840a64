namespace EVDARIA.DAL.DALOperations
{
    /// <summary>
    /// The file suffixes the readers look for, the same ones DALProcedures writes.
    /// </summary>
    public static partial class DALQuerys
    {
        private static string DCransRFC() { return CtnServerFormats.cSapRfc; }
        private static string DransSPGB() { return CtnServerFormats.cDBProcedure; }
        private static string DransRLTN() { return CtnServerFormats.cEVDARIARoutine; }
        private static string DCann() { return CtnServerFormats.cSapConnConfig; }
        private static string DCscnn() { return CtnServerFormats.cDBConnConfig; }
        private static string DCskTsks() { return CtnServerFormats.cBrileVikTask; }
        private static string DSCrts() { return CtnServerFormats.cEVDARIAScript; }
        private static string ECDATAE() { return CtnServerFormats.cGeneralDataValue; }
    }
}
