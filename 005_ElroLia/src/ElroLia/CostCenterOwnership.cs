using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region CostCenterOwnership

    /// <summary>
    /// <p>
    /// Asset Management data class for ownership of a cost center.  This data class contains the following attributes:
    /// </p>
    /// <p>
    /// Owner - The person who owns this cost center. This attribute specifies the resource GUID.OwnershipPercentage - The percentage of ownership of a cost center. Number entered without the percent sign.<br/>
    /// </p>
    ///
    /// <p>You access data from this class from the Alvovio.Workflow.Core.ResourceModelService.IResourceReference object you obtain using one of the following from a resource object:
    /// <list type="bullet">
    /// <item>
    /// <description>the GetDataClass method for a matching query filter</description>
    /// </item>
    /// <item>
    /// <description>the GetDataClasses method to return all instances of this data class</description>
    /// </item>
    /// </list>
    /// </p>
    /// <p><b>NOTE:</b> This class can only be used to reference existing instances of this data class.  You cannot create instances of this class from a resource reference.</p>
    /// <p><b>NOTE:</b> Setting properties on instances of this class will not be persisted to the resource manager unless the instance was obtained using the Alvovio.Workflow.Core.ResourceModelService.IResourceReference object above.</p>
    /// </summary>
    [Serializable]
    public class CostCenterOwnership : BaseDataClass
    {
        /// <summary>
        /// An editable pair whose getters and setters share type tokens and keys. Nothing here
        /// checks that the percentages across the owners of one cost center add up to 100.
        /// </summary>
        public  CostCenterOwnership()
        {
            _dataClassTypeGuid = new Guid("{4AAFAD02-4EF3-48EF-82E6-6822A82F8DA5}");
        }

        public  CostCenterOwnership(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{4AAFAD02-4EF3-48EF-82E6-6822A82F8DA5}");
        }

        /// <summary>
        /// "Owner" - The person who owns this cost center. This attribute specifies the resource GUID. - type Guid
        /// </summary>
        public  Guid Owner
        {
            get
            {
                                // Guid is a value type, so a null stored value makes the unboxing
                                // cast throw.
                                return (Guid)GetValue("Guid", "Owner");
                            }

            set
            {SetValue("Guid", "Owner", value);
            }
        }

        /// <summary>
        /// "Ownership Percentage" - The percentage of ownership of a cost center. Number entered without the percent sign. - type string
        /// </summary>
        public  String OwnershipPercentage
        {
            get
            {
                                // Stored without the percent sign: "25" means 25 percent, or 0.25
                                // as a fraction, and decimal.Parse("25%") throws FormatException.
                                return (string)GetValue("string", "Ownership Percentage");
                            }

            set
            {SetValue("string", "Ownership Percentage", value);
            }
        }

    } // CostCenterOwnership

    #endregion
} // ElroLia
