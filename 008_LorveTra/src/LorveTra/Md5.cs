namespace LorveTra
{
    using global::System;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using global::System.Xml.Serialization;
    using global::System.Web.Services;
    
    
    /// <summary>
    /// The full class that represents the MD5 resource type in the Data Model.
    /// </summary>
    [global::System.Serializable()]
    public class Md5 : BaseResource
    {
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public Md5() : 
                base()
        {
            // This GUID ties a new object to the MD5 resource type; this type has no property
            // groups of its own.
            this._resourceTypeGUID = new global::System.Guid("144dbca2-6f60-4f57-be20-921170055f39");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// conversion constructor
        /// </summary>
        public Md5(ResourceData data) : 
                base(data)
        {
            // No groups are read here, yet the raw data classes are still removed for this
            // resource.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
    }
}
