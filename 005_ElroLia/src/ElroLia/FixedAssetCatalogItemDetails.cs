using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region FixedAssetCatalogItemDetails

    /// <summary>
    /// <p>
    /// Asset Management data class describing catalog item details.  This data class contains the following attributes:
    /// </p>
    /// <p>
    /// PartNumber - The part number of the item which identifies it to the hardware manufacturer.<br/>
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
    public class FixedAssetCatalogItemDetails : BaseDataClass
    {
        /// <summary>
        /// Holds one editable attribute. The setter writes through SetValue with the same type
        /// token and key as the getter, and the two must stay matched.
        /// </summary>
        public  FixedAssetCatalogItemDetails()
        {
            _dataClassTypeGuid = new Guid("{7305CB63-B3CA-4869-BF89-77D4B02ECB46}");
        }

        public  FixedAssetCatalogItemDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{7305CB63-B3CA-4869-BF89-77D4B02ECB46}");
        }

        /// <summary>
        /// "Part Number" - The part number of the item which identifies it to the hardware manufacturer. - type string
        /// </summary>
        public  String PartNumber
        {
            get
            {
                                // Part numbers stay text: converting "0042" to int gives 42 and
                                // loses the leading zeros.
                                return (string)GetValue("string", "Part Number");
                            }

            set
            {SetValue("string", "Part Number", value);
            }
        }

    } // FixedAssetCatalogItemDetails

    #endregion
} // ElroLia
