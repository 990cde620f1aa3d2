using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides a list of recipients of shared software licenses from the license donator. The resource contains data on the number of shared software licenses used and the identification of the recipient of the shared license.
    /// </summary>
    [Serializable]
    public class SoftwareLicenseSharing : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID, after base construction.
        /// </summary>
        public SoftwareLicenseSharing() => _dataClassTypeGuid = new Guid("6552f683-3c62-4fcc-943a-3ab6484f0e6d");
        public SoftwareLicenseSharing(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("6552f683-3c62-4fcc-943a-3ab6484f0e6d");

        /// <summary>
        /// Provides the identifier of the asset that owns the purchase of the software license.
        /// <br/>Type: Resource
        /// Must be one of SCMHardwareComputer.
        /// </summary>        
        public Guid LicenseDonator
        {
            // The setter writes any Guid. The SCMHardwareComputer restriction is not checked here.
            get { return (Guid)GetValue("Guid", "License Donator"); }
            set { SetValue("Guid", "License Donator", value); }
        }

        /// <summary>
        /// Provides the total number of licenses imported from the software license catalog.
        /// <br/>Type:  N/A 
        /// </summary>        
        public int Number
        {
            // An int with no range check on set.
            get { return (int)GetValue("int", "Number"); }
            set { SetValue("int", "Number", value); }
        }


    }
}
