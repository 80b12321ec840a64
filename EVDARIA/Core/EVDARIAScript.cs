/*
 * Holds a named script's text as two settable strings, with no loading or validation here.
 */
namespace EVDARIA.Core {
	using System;

	public class EVDARIAScript {
		private string _scriptName;
		private string _scriptContent;

		public EVDARIAScript() { }

		public String ScriptName { get { return _scriptName; } set { _scriptName = value; } }
		public String ScriptContent { get { return _scriptContent; } set { _scriptContent = value; } }
	}
}
