namespace EVDARIA.Core {
	/// <summary>
	/// Connection type
	/// </summary>
	public enum EVDARIAConnectionEnum {
		Local, Network,
		/// <summary>
		/// Nothing is read or written.
		/// </summary>
		NoConnection
	}

	/// <summary>
	/// Remote execution mode
	/// </summary>
	public enum EVDARIARoutineExecModeEnum {
		/// <summary>
		/// Implicit values: FailOnFirstConflict is 0, which is also the default of an unset field.
		/// </summary>
		FailOnFirstConflict, ContinueOnConflict
	}

	public enum EVDARIARoutineExecResultEnum {
		/// <summary>
		/// Success is 0 and is the default, so a log whose result is never set reads as Success.
		/// </summary>
		Success, WithErrors
	}

}
