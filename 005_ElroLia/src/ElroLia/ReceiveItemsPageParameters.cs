/*
 * Holds one resource with an Audit array and a single Manufacturer. It is either loaded from
 * ResourceData, with ServiceHelper filling the fields after the base constructor and
 * RemoveDataClassesByResource called last, or created empty with only a type GUID and creation
 * time. Both members mark themselves dirty through setDirty when assigned, and the Audit
 * Add/Remove methods rebuild the array and assign it through the property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class ReceiveItemsPageParameters : BaseResource
    {
        #region Variables Declaration
        private Audit[] _audit;
        private Manufacturer _manufacturer;
		#endregion
		
		#region CreateNew
		public ReceiveItemsPageParameters()
		{
			_resourceTypeGUID = new Guid("c554ae12-0d9b-4a52-baa3-f674153152f2");
			CreateDate = DateTime.Now;
		}
		#endregion
		
		#region GetNew
		public ReceiveItemsPageParameters(ResourceData data) : base(data)
		{
			
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit"));
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass( this, "Manufacturer", Type.GetType("ElroLia.Manufacturer"));
		
			// Runs after both Populate calls, each of which is handed this resource.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
        #region Public Properties
        public Audit[] Audit
        {
            get { return _audit; }
            set 
            {
                _audit = value;
                setDirty("Audit"); 
            }
        }
        
        public void AddAuditItem(Audit audit)
        {
            ArrayList array = ServiceHelper.MergeItems(_audit, audit);
            // Going through the Audit property, not the field, is what calls setDirty.
            this.Audit = (Audit[])array.ToArray(typeof (Audit));
        }
        public void RemoveAuditItem(Audit audit)
        {
            ArrayList array = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])array.ToArray(typeof (Audit));
        }
        
        public Manufacturer Manufacturer
        {
            get { return _manufacturer; }
            set 
            {
                _manufacturer = value;
                setDirty("Manufacturer"); 
            }
        }
        #endregion
    }
}
