/*
 * Plain data holder for one task record. It holds a name, service, type and config text, an
 * ExecutionPeriod value with a free-text time detail, a config group and an enabled flag. It also
 * keeps audit fields for who created and last modified the record and when. Every property reads
 * or writes its field directly, with no validation and no logic that links one field to another.
 */
namespace GalreRel
{
    using System;

    public class BrileVikTask
    {
        private int id; // id

        private string taskName; // taskname

        private string taskService; // taskservice

        private string taskType; // tasktype

        /// <summary>
        /// Kept as one opaque string; this class never parses or checks it.
        /// </summary>
        private string taskConfig; // taskconfig

        private ExecutionPeriodEnum executionPeriod; // executionperiod

        /// <summary>
        /// Free text stored beside ExecutionPeriod; nothing here checks that the two agree.
        /// </summary>
        private string executeTimeDetail; // executetimedetail

        private string configGroup; // configgroup

        private bool enabled; // enabled

        private DateTime created; // created

        private DateTime modified; // modified

        private string createdBy; // createduser

        private string lastModifiedUser; // lastmodifieduser

        /// <summary>
        /// Leaves every string null, id at 0, enabled false and both dates at DateTime.MinValue, so
        /// a new task is disabled until Enabled is set.
        /// </summary>
        public BrileVikTask()
        {

        }

        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public string TaskName
        {
            get
            {
                return this.taskName;
            }
            set
            {
                this.taskName = value;
            }
        }

        public string TaskService
        {
            get
            {
                return this.taskService;
            }
            set
            {
                this.taskService = value;
            }
        }

        public string TaskType
        {
            get
            {
                return this.taskType;
            }
            set
            {
                this.taskType = value;
            }
        }

        public string TaskConfig
        {
            get
            {
                return this.taskConfig;
            }
            set
            {
                this.taskConfig = value;
            }
        }

        public ExecutionPeriodEnum ExecutionPeriod
        {
            get
            {
                return this.executionPeriod;
            }
            set
            {
                this.executionPeriod = value;
            }
        }

        public string ExecuteTimeDetail
        {
            get
            {
                return this.executeTimeDetail;
            }
            set
            {
                this.executeTimeDetail = value;
            }
        }

        public string ConfigGroup
        {
            get
            {
                return this.configGroup;
            }
            set
            {
                this.configGroup = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return this.enabled;
            }
            set
            {
                this.enabled = value;
            }
        }

        /// <summary>
        /// Only callers set this; the class never stamps the creation time itself.
        /// </summary>
        public DateTime Created
        {
            get
            {
                return this.created;
            }
            set
            {
                this.created = value;
            }
        }

        /// <summary>
        /// Setting other properties does not update Modified or LastModifiedUser; callers must keep
        /// these audit fields in step themselves.
        /// </summary>
        public DateTime Modified
        {
            get
            {
                return this.modified;
            }
            set
            {
                this.modified = value;
            }
        }

        public string CreatedBy
        {
            get
            {
                return this.createdBy;
            }
            set
            {
                this.createdBy = value;
            }
        }

        public string LastModifiedUser
        {
            get
            {
                return this.lastModifiedUser;
            }
            set
            {
                this.lastModifiedUser = value;
            }
        }
    }
}
