using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region StockOrderDetails

    /// <summary>
    /// <p>
    /// Asset Management data class describing details for stock orders.  This data class contains the following attributes:
    /// </p>
    /// <p>
    /// CatalogItem - The catalog item to which these details belong.This attribute specifies the catalog item GUID.MaximumQuantity - The maximum quantity allowed for this stock.NumberToOrder - The number of items of this catalog item to be ordered.OrderLevel - The stock level at which to issue an order request.Owner - The resource (company) that is the vendor for these items.This attribute specifies the resource GUID.<br/>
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
    /// <p><b>NOTE:</b> This class can only be used to reference instances of this data class.  You cannot create instances of this class from a resource reference.</p>
    /// <p><b>NOTE:</b> Setting properties on instances of this class will not be persisted to the resource manager unless the instance was obtained using the Alvovio.Workflow.Core.ResourceModelService.IResourceReference object above.</p>
    /// </summary>
    [Serializable]
    public class StockOrderDetails : BaseDataClass
    {
        /// <summary>
        /// Editable, with getters and setters sharing type tokens and keys. Nothing here checks the
        /// three quantities against each other or rejects negative values.
        /// </summary>
        public  StockOrderDetails()
        {
            _dataClassTypeGuid = new Guid("{9751882F-0B8D-4AA3-B564-B3B2C99C01B3}");
        }

        public  StockOrderDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{9751882F-0B8D-4AA3-B564-B3B2C99C01B3}");
        }

        /// <summary>
        /// "Catalog Item" - The catalog item to which these details belong.This attribute specifies the catalog item GUID. - type Guid
        /// </summary>
        public  Guid CatalogItem
        {
            get
            {
                                // CatalogItem and Owner are both Guid, so passing one where the
                                // other is meant compiles. Owner here is the vendor company,
                                // unlike the person named by Owner in CostCenterOwnership.
                                return (Guid)GetValue("Guid", "Catalog Item");
                            }

            set
            {SetValue("Guid", "Catalog Item", value);
            }
        }

        /// <summary>
        /// "Maximum Quantity" - The maximum quantity allowed for this stock. - type int
        /// </summary>
        public  Int32 MaximumQuantity
        {
            get
            {
                                return (int)GetValue("int", "Maximum Quantity");
                            }

            // The int setter boxes the value and passes "int", and the getter unboxes it as int,
            // so both must keep that token.
            set
            {SetValue("int", "Maximum Quantity", value);
            }
        }

        /// <summary>
        /// "Number To Order" - The number of items of this catalog item to be ordered. - type int
        /// </summary>
        public  Int32 NumberToOrder
        {
            get
            {
                                return (int)GetValue("int", "Number To Order");
                            }

            set
            {SetValue("int", "Number To Order", value);
            }
        }

        /// <summary>
        /// "Order Level" - The stock level at which to issue an order request. - type int
        /// </summary>
        public  Int32 OrderLevel
        {
            get
            {
                                // The class doc reads these together: with OrderLevel 5,
                                // NumberToOrder 20 and MaximumQuantity 30, stock falling to 5
                                // leads to an order of 20, reaching 25, which stays within 30.
                                return (int)GetValue("int", "Order Level");
                            }

            set
            {SetValue("int", "Order Level", value);
            }
        }

        /// <summary>
        /// "Owner" - The resource (company) that is the vendor for these items.This attribute specifies the resource GUID. - type Guid
        /// </summary>
        public  Guid Owner
        {
            get
            {
                                return (Guid)GetValue("Guid", "Owner");
                            }

            set
            {SetValue("Guid", "Owner", value);
            }
        }

    } // StockOrderDetails

    #endregion
} // ElroLia
