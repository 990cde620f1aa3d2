using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region WindowsServicePack

    /// <summary>
    /// <p>
    /// The data class for Windows service packs.  This data class contains the following attributes:
    /// </p>
    /// <p>
    /// InventoryRuleGuid - the guid of the inventory rule discovering this service pack<br/>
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
    /// <p><b>NOTE:</b> This class can only be used to reference values.  Instances of this class cannot be created.</p>
    /// </summary>
    [Serializable]
    public class WindowsServicePack : BaseDataClass
    {
        /// <summary>
        /// Holds a single Guid naming the inventory rule that found the service pack. The setter is
        /// empty, so the rule cannot be changed through this class. The read unboxes a Guid, so a
        /// null stored value throws NullReferenceException.
        /// </summary>
        public  WindowsServicePack()
        {
            _dataClassTypeGuid = new Guid("{31967BBA-7A64-495E-A61E-48018592D068}");
        }

        public  WindowsServicePack(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{31967BBA-7A64-495E-A61E-48018592D068}");
        }

        /// <summary>
        /// "InventoryRuleGuid" - the guid of the inventory rule discovering this service pack - type Guid
        /// </summary>
        public  Guid InventoryRuleGuid
        {
            get
            {
                                return (Guid)GetValue("Guid", "InventoryRuleGuid");
                            }

            set
            {
            }
        }

    } // WindowsServicePack

    #endregion
} // ElroLia
