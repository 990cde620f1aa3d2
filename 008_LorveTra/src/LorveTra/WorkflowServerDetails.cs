using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// The data class that provides the data for the resource that contains collected information about the ProcessManager web-service.
    /// </summary>
    [Serializable]
    public class WorkflowServerDetails : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID.
        /// </summary>
        public WorkflowServerDetails() => _dataClassTypeGuid = new Guid("64a13d40-fc05-4038-9e0f-94d4a65ec5fc");
        public WorkflowServerDetails(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("64a13d40-fc05-4038-9e0f-94d4a65ec5fc");

        /// <summary>
        /// URL of ProcessManager.
        /// </summary>        
        public string ProcessManagerUrl
        {
            // A plain string. Build a Uri from it before making requests.
            get { return (string)GetValue("string", "ProcessManagerUrl"); }
            set {  }
        }

        /// <summary>
        /// The original publisher of the ProcessManager web-service.
        /// </summary>        
        public string ServerPublisher
        {
            get { return (string)GetValue("string", "ServerPublisher"); }
            set {  }
        }

        /// <summary>
        /// The version number of the ProcessManager web-service.
        /// </summary>        
        public string VersionNumber
        {
            // A string. Parse it with System.Version before ordering versions, since "10.1" sorts
            // below "9.2" as text.
            get { return (string)GetValue("string", "VersionNumber"); }
            set {  }
        }


    }
}
