using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace SylaRix
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {

        /// <summary>
        /// Registers EVDARIATaskExecutor and EVDARIACore together under one process installer.
        /// </summary>
        public ProjectInstaller()
        {
            InitializeComponent();
        }
    }//class ProjectInstaller
}
