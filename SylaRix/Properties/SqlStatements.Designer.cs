namespace SylaRix.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    internal class SqlStatements
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SqlStatements()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SylaRix.Properties.Resources", typeof(SqlStatements).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string InsertAPILogDetail
        {
            get
            {
                return ResourceManager.GetString("InsertAPILogDetail", resourceCulture);
            }
        }

        internal static string InsertRoutineLog
        {
            get
            {
                return ResourceManager.GetString("InsertRoutineLog", resourceCulture);
            }
        }

        internal static string InsertRoutineLogDetail
        {
            get
            {
                return ResourceManager.GetString("InsertRoutineLogDetail", resourceCulture);
            }
        }

        internal static string UpdateRoutineLog
        {
            get
            {
                return ResourceManager.GetString("UpdateRoutineLog", resourceCulture);
            }
        }
    }
}
