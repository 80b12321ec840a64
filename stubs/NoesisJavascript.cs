// Stand-in for Noesis.Javascript (not served): JavascriptContext and JavascriptException, handing
// the work on to the Jint interpreter.
using System;
using Jint;
using Jint.Native;
using Jint.Runtime;

namespace Noesis.Javascript
{
    public class JavascriptContext : IDisposable
    {
        private readonly Engine engine = new Engine();

        public void SetParameter(string name, object value)
        {
            engine.SetValue(name, value);
        }

        /// <summary>
        /// The value of a global variable; null when the script never set it.
        /// </summary>
        public object GetParameter(string name)
        {
            JsValue value = engine.Global.Get(name);
            return value.IsUndefined() || value.IsNull() ? null : value.ToObject();
        }

        /// <summary>
        /// Runs the script; a syntax or run-time error is thrown as a JavascriptException.
        /// </summary>
        public object Run(string script)
        {
            try
            {
                return engine.Evaluate(script).ToObject();
            }
            catch (JavaScriptException ex)
            {
                throw new JavascriptException(ex.Message, ex.Location.Start.Line, ex.Location.Start.Column, ex.Location.End.Column, ex);
            }
        }

        public void Dispose()
        {
            engine.Dispose();
        }
    }

    public class JavascriptException : Exception
    {
        public JavascriptException(string message, int line, int startColumn, int endColumn, Exception inner) : base(message, inner)
        {
            Line = line;
            StartColumn = startColumn;
            EndColumn = endColumn;
        }

        public int Line { get; }
        public int StartColumn { get; }
        public int EndColumn { get; }
    }
}
