namespace EVDARIA.Core
{
	/// <summary>
	/// Definition of the file types extensions supported for discovery by the file explorer.
	/// </summary>
	public static class FileObjectExtensions
	{
		/// <summary>
		/// SAP connection configuration file extension.
		/// </summary>
		public const string SAPConExtension = "sapcon";
		/// <summary>
		/// SQL Server connection configuration file extension.
		/// </summary>
		public const string SQLConExtension = "sqlcon";
		/// <summary>
		/// SAP function module file extension.
		/// </summary>
		public const string RFCExtension = "rfc";
		/// <summary>
		/// SQL Server stored procedure configuration file extension.
		/// </summary>
		public const string SQLSPExtension = "sqlsp";
		/// <summary>
		/// Routine file extension.
		/// </summary>
		public const string RoutineExtension = "routine";
		/// <summary>
		/// R/3 Development Task file extension.
		/// </summary>
		public const string BrileVikTaskExtension = "task";
		/// <summary>
		/// Common data value configuration file extension.
		/// </summary>
		public const string BosicGeneralDataValueExtension = "bgdv";
		/// <summary>
		/// Signed file extension.
		/// </summary>
		public const string SignedFile = "sgn";
		/// <summary>
		/// Javascript file extension.
		/// </summary>
		public const string JSScriptExtension = "js";
		/// <summary>
		/// Variant file extension.
		/// </summary>
		public const string VariantExtension = "var";
	}
}
