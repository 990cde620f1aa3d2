namespace LorveTra
{
    using global::System;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using global::System.Xml.Serialization;
    using global::System.Web.Services;
    
    
    /// <summary>
    /// The full class that represents the Location resource type in the Data Model.
    /// </summary>
    [global::System.Serializable()]
    public class Location : BaseResource
    {
        
        /// <summary>
        /// Private attribute that represents the Audit properties that are returned by the Get calls
        /// </summary>
        private LorveTra.Audit[] _audit;
        
        /// <summary>
        /// Private attribute that represents the Barcode properties that are returned by the Get calls
        /// </summary>
        private LorveTra.Barcode _barcode;
        
        /// <summary>
        /// Private attribute that represents the Identity properties that are returned by the Get calls
        /// </summary>
        private LorveTra.Identity _identity;
        
        /// <summary>
        /// Private attribute that represents the InventoryRulePrerequisite properties that are returned by the Get calls
        /// </summary>
        private LorveTra.InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        /// <summary>
        /// Private attribute that represents the LocationDetails properties that are returned by the Get calls
        /// </summary>
        private LorveTra.LocationDetails _locationDetails;
        
        /// <summary>
        /// Private attribute that represents the ResourceMerge properties that are returned by the Get calls
        /// </summary>
        private LorveTra.ResourceMerge[] _resourceMerge;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public Location() : 
                base()
        {
            // This GUID ties a new object to the Location resource type; the conversion
            // constructor leaves the type to the base class.
            this._resourceTypeGUID = new global::System.Guid("834bc951-d70f-48f4-9e8e-d7e32c68788d");
            // CreateDate uses local time and is set only for new objects.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// conversion constructor
        /// </summary>
        public Location(ResourceData data) : 
                base(data)
        {
            // Group names carry spaces, unlike the setDirty keys; keep both in step on a rename.
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            this._barcode = ((Barcode)(ServiceHelper.PopulateDataClass(this, "Barcode", typeof(LorveTra.Barcode))));
            this._identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(LorveTra.Identity))));
            this._inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            this._locationDetails = ((LocationDetails)(ServiceHelper.PopulateDataClass(this, "Location Details", typeof(LorveTra.LocationDetails))));
            this._resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // Must follow every Populate call, since it removes the raw data classes they read
            // from.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Gets the audit field, which holds the Audit property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.Audit[] that represents the Audit property accessed by the caller</returns>
        public LorveTra.Audit[] Audit
        {
            get
            {
                return this._audit;
            }
            // Assignments are ignored and nothing is marked dirty, so Audit is never saved from
            // here.
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the barcode field, which holds the Barcode property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.Barcode that represents the Barcode property accessed by the caller</returns>
        public LorveTra.Barcode Barcode
        {
            get
            {
                return this._barcode;
            }
            set
            {
                this._barcode = value;
                // The dirty key must match the property name, or the change is not saved.
                this.setDirty("Barcode");
            }
        }
        
        /// <summary>
        /// Gets or sets the identity field, which holds the Identity property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.Identity that represents the Identity property accessed by the caller</returns>
        public LorveTra.Identity Identity
        {
            get
            {
                return this._identity;
            }
            set
            {
                this._identity = value;
                this.setDirty("Identity");
            }
        }
        
        /// <summary>
        /// Gets the inventoryRulePrerequisite field, which holds the InventoryRulePrerequisite property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.InventoryRulePrerequisite[] that represents the InventoryRulePrerequisite property accessed by the caller</returns>
        public LorveTra.InventoryRulePrerequisite[] InventoryRulePrerequisite
        {
            get
            {
                return this._inventoryRulePrerequisite;
            }
            // Assignments are ignored; this group stays as fetched.
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the locationDetails field, which holds the LocationDetails property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.LocationDetails that represents the LocationDetails property accessed by the caller</returns>
        public LorveTra.LocationDetails LocationDetails
        {
            get
            {
                return this._locationDetails;
            }
            set
            {
                this._locationDetails = value;
                this.setDirty("LocationDetails");
            }
        }
        
        /// <summary>
        /// Gets the resourceMerge field, which holds the ResourceMerge property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.ResourceMerge[] that represents the ResourceMerge property accessed by the caller</returns>
        public LorveTra.ResourceMerge[] ResourceMerge
        {
            get
            {
                return this._resourceMerge;
            }
            // Assignments are ignored; this group stays as fetched.
            set
            {
            }
        }
    }
}
