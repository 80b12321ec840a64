namespace EVDARIA.Core {
	using System;
	using System.Diagnostics;


	#region Delegates

	/// <summary>
	/// Used when a log notification is invoked.
	/// </summary>
	/// <param name="message">The log detail.</param>
	/// <param name="logEntryType">Type of the log entry.</param>
	public delegate void ProcessLogDelegate(String message, EventLogEntryType logEntryType);

	#endregion


	#region Generic Data Types

	/// <summary>
	/// Indicates the provider that must be used to create the ADO connection.
	/// </summary>
	public enum DSProviderEnum {
		/// <summary>
		/// Numbers are explicit so stored or serialized values keep their meaning if members are
		/// reordered.
		/// </summary>
		SQL = 0,
		MYSQL = 1,
		SAP = 2
	}

	/// <summary>
	/// Kept separate from EVDARIACommandTypeEnum: here the SQL and MySQL procedures are distinct
	/// members.
	/// </summary>
	public enum CommandTypeEnum {
		SAPRFC = 0,
		SQLProcedure = 1,
		MYSQLProcedure = 2
	}

	#endregion

	#region Routine Types

	public enum EVDARIARoutineConnectionTypeEnum {
		SQL = 0, SAP = 1, WebService = 2
	}

	public enum EVDARIACommandTypeEnum {
		/// <summary>
		/// Picks which payload property of EVDARIARoutineCommand applies; explicit numbers keep
		/// stored values stable.
		/// </summary>
		SAPRFC = 0, DBProcedure = 1, Script = 2, FormatTable = 3, Log = 4
	}

	public enum EVDARIAParameterDirectionEnum {
		Input = 0, InputOutput = 1, Output = 2
	}

	public enum EVDARIAParameterTypeEnum {
		/// <summary>
		/// Member names mirror .NET type names, with underscores in place of dots.
		/// </summary>
		System_Decimal = 0,
		System_DateTime = 1,
		System_Double = 2,
		System_Int32 = 3,
		System_Int64 = 4,
		System_String = 5,
		System_Data_DataTable = 6
	}
	#endregion

	#region Configuration
	/// <summary>
	/// Definition of a Sap Connection type.
	/// </summary>
	public enum SapConfigConnectionEnum {

		/// <summary>
		/// These members have no explicit values, so their numbers follow declaration order and
		/// adding one in the middle shifts every later value.
		/// </summary>
		AbapDebug,
		AliasUser,
		AppServerHost,
		AppServerService,
		CharacterFaultIndicatorToken,
		Client,
		Codepage,
		Destination,
		Delta,
		ExternalIDData,
		ExternalIDType,
		GatewayHost,
		GatewayService,
		IdleCheckTime,
		IdleTimeout,
		Language,
		LogonCheck,
		LogonGroup,
		MaxPoolSize,
		MaxPoolWaitTime,
		MaxRegistrationCount,
		MaxShutdownWaitTime,
		MessageServerHost,
		MessageServerService,
		Name,
		NoCompression,
		OnCharacterConversionError,
		PartnerCharSize,
		Password,
		PasswordChangeEnforced,
		PeakConnectionsLimit,
		PoolSize,
		ProgramID,
		RegistrationCount,
		RepositoryDestination,
		RepositoryPassword,
		RepositorySncMyName,
		RepositoryUser,
		RepositoryX509Certificate,
		SAPRouter,
		SAPSSO2Ticket,
		SncLibraryPath,
		SncMode,
		SncMyName,
		SncPartnerName,
		SncPartnerNames,
		SncQOP,
		SystemID,
		SystemIDs,
		SystemNumber,
		Trace,
		User,
		UseSAPCodepages,
		UseSAPGui,
		X509Certificate
	}
	#endregion

}
