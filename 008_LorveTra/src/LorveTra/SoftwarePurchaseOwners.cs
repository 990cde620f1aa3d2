using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides a list of owners of a software purchase and the percentage of ownership.
    /// </summary>
    [Serializable]
    public class SoftwarePurchaseOwners : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID.
        /// </summary>
        public SoftwarePurchaseOwners() => _dataClassTypeGuid = new Guid("04cb9894-fbeb-49d5-990d-93b347631572");
        public SoftwarePurchaseOwners(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("04cb9894-fbeb-49d5-990d-93b347631572");

        /// <summary>
        /// Provides the identifier of an owner of the software license.
        /// <br/>Type: Resource
        /// Must be one of SCMUser.
        /// </summary>        
        public Guid Owner
        {
            // Any Guid is written. SCMUser membership is not checked.
            get { return (Guid)GetValue("Guid", "Owner"); }
            set { SetValue("Guid", "Owner", value); }
        }

        /// <summary>
        /// Provides an amount, as a percentage, of the total cost of the purchased software license owned by one of the owners.
        /// <br/>Type:  N/A 
        /// </summary>        
        public double OwnershipPercentage
        {
            // Nothing here checks the range, or that the percentages of all owners add up to a
            // whole.
            get { return (double)GetValue("double", "Ownership Percentage"); }
            set { SetValue("double", "Ownership Percentage", value); }
        }


    }
}
