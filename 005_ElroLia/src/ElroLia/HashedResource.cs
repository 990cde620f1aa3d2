/*
 * A resource type with no attributes of its own. The parameterless constructor stamps the type id
 * and local creation time, and the data constructor only clears cached data classes for this
 * resource.
 */
namespace ElroLia
{
    /// <summary>
    /// Represents the Brareza_MS_ResourceTypes.HashedResource Resource Type
    /// </summary>
    [global::System.Serializable]
    public class HashedResource : BaseResource
    {
        
        public HashedResource()
        {
            _resourceTypeGUID = new global::System.Guid("26f5f64c-89fb-4780-ab03-09a9bc85ee6e");
            CreateDate = global::System.DateTime.Now;
        }
        
        public HashedResource(Alvovio.Workflow.Core.ResourceModelService.ResourceData data): base(data)
        {
            
            //Remove from Cache
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
    }
}
