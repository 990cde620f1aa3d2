using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Represents Windows Local Task Scheduler (AT Windows) Tasks Resources.
    /// <br/>Provides information about Windows Tasks.
    /// </summary>
    [Serializable]
    public class TaskSchedulerWindows : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID. Keep the two literals equal.
        /// </summary>
        public TaskSchedulerWindows() => _dataClassTypeGuid = new Guid("b4628879-1994-4c90-a09c-5501dba8cb9e");
        public TaskSchedulerWindows(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("b4628879-1994-4c90-a09c-5501dba8cb9e");

        /// <summary>
        /// Provides the account under which the scheduled task runs.
        /// </summary>        
        public string AccountName
        {
            // Read as a string under the key "Account Name".
            get { return (string)GetValue("string", "Account Name"); }
            set {  }
        }

        /// <summary>
        /// Provides the name of the program that the scheduled task runs.
        /// </summary>        
        public string Application
        {
            get { return (string)GetValue("string", "Application"); }
            set {  }
        }

        /// <summary>
        /// Provides any notes or comments that are stored as part of the scheduled task.
        /// </summary>        
        public string Comment
        {
            get { return (string)GetValue("string", "Comment"); }
            set {  }
        }

        /// <summary>
        /// Indicates the person who created the scheduled task.
        /// </summary>        
        public string Creator
        {
            get { return (string)GetValue("string", "Creator"); }
            set {  }
        }

        /// <summary>
        /// Provides the date and time that the scheduled task last ran.
        /// </summary>        
        public DateTime LastRunTime
        {
            // DateTime is not nullable. A task that has never run still needs a boxed DateTime,
            // and null throws.
            get { return (DateTime)GetValue("DateTime", "Last Run Time"); }
            set {  }
        }

        /// <summary>
        /// Provides the date and time that the scheduled task runs next.
        /// </summary>        
        public DateTime NextRunTime
        {
            // The same rule applies here: the stored value must be a boxed DateTime.
            get { return (DateTime)GetValue("DateTime", "Next Run Time"); }
            set {  }
        }

        /// <summary>
        /// Provides any parameters necessary for the scheduled task's program to run.
        /// </summary>        
        public string Parameters
        {
            get { return (string)GetValue("string", "Parameters"); }
            set {  }
        }

        /// <summary>
        /// Provides the priority level at which the scheduled task runs.
        /// </summary>        
        public string Priority
        {
            // A string, not a number, so ordering tasks by this value is textual.
            get { return (string)GetValue("string", "Priority"); }
            set {  }
        }

        /// <summary>
        /// Provides information about the date, time, and frequency on which the scheduled task runs.
        /// </summary>        
        public string Schedule
        {
            // Descriptive text that is not parsed here. NextRunTime is read separately, and
            // nothing keeps the two in step.
            get { return (string)GetValue("string", "Schedule"); }
            set {  }
        }

        /// <summary>
        /// Provides current status of the scheduled task.
        /// </summary>        
        public string Status
        {
            get { return (string)GetValue("string", "Status"); }
            set {  }
        }

        /// <summary>
        /// Provides the JobID assigned to the scheduled task.
        /// </summary>        
        public string TaskIdName
        {
            // A string under the key "Task Id Name", even though the summary speaks of a JobID.
            get { return (string)GetValue("string", "Task Id Name"); }
            set {  }
        }

        /// <summary>
        /// Provides the default directory of the scheduled task's program.
        /// </summary>        
        public string WorkingDirectory
        {
            get { return (string)GetValue("string", "Working Directory"); }
            set {  }
        }


    }
}
