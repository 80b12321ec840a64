using System;
using System.Collections.Generic;

namespace EVDARIA.Core
{
    public class EVDARIASolution
    {
        private string _SolutionName;
        public string SolutionName
        {
            get { return _SolutionName; }
            set { _SolutionName = value; }
        }

        public EVDARIASolution()
        {
        }
    }

    /// <summary>
    /// A place the stored items are read from: Url "local" is this machine's store, any other Url
    /// is the address of a SylaRix service.
    /// </summary>
    public class EVDARIAEnvironment
    {
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Url;
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public EVDARIAEnvironment()
        {
        }
    }

    public class EVDARIAEnvironmentsContainer
    {
        private List<EVDARIAEnvironment> _Environments;
        public List<EVDARIAEnvironment> Environments
        {
            get { return _Environments; }
            set { _Environments = value; }
        }

        public EVDARIAEnvironmentsContainer()
        {
            _Environments = new List<EVDARIAEnvironment>();
        }
    }

    /// <summary>
    /// The environment the business facades work in.
    /// </summary>
    public class EVDARIAContext
    {
        private EVDARIAEnvironment _Environment;
        public EVDARIAEnvironment Environment
        {
            get { return _Environment; }
        }

        public EVDARIAContext(EVDARIAEnvironment nEnvironment)
        {
            _Environment = nEnvironment;
        }
    }
}
