using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Shows the status of installation of AppState compliance policies and whether or not the asset is in compliance with those policies.
    /// </summary>
    [Serializable]
    public class AppStateStatus : BaseDataClass
    {
        /// <summary>
        /// Both constructors must assign the same type GUID. The assignment runs after the base
        /// constructor has returned, so code inside base(data) cannot see it yet.
        /// </summary>
        public AppStateStatus() => _dataClassTypeGuid = new Guid("f06959aa-8139-4c6c-9a6a-42642d5ab608");
        /// <summary>
        /// Wraps existing row data. Keep this GUID identical to the one in the parameterless
        /// constructor.
        /// </summary>
        public AppStateStatus(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("f06959aa-8139-4c6c-9a6a-42642d5ab608");

        /// <summary>
        /// Shows whether or not the asset is in compliance with its AppState policies.
        /// </summary>        
        public bool InCompliance
        {
            // This is an unboxing cast, so the stored value must be a boxed bool. Null or any
            // other type throws.
            get { return (bool)GetValue("bool", "InCompliance"); }
            set {  }
        }

        /// <summary>
        /// Shows when the compliance status for an Brareza asset was last checked.
        /// </summary>        
        public DateTime LastChecked
        {
            get { return (DateTime)GetValue("DateTime", "LastChecked"); }
            set {  }
        }

        /// <summary>
        /// Shows the unique identifier of the AppState policy that is run against the Client Management Suite assets.
        /// </summary>        
        public Guid PolicyGUID
        {
            get { return (Guid)GetValue("Guid", "PolicyGUID"); }
            set {  }
        }

        /// <summary>
        /// Shows the total number of checks performed by the AppState policy against an asset.
        /// </summary>        
        public int TotalChecks
        {
            // The stored value must be a boxed Int32. A boxed long or a null would make the cast
            // throw.
            get { return (int)GetValue("int", "TotalChecks"); }
            set {  }
        }


    }
}
