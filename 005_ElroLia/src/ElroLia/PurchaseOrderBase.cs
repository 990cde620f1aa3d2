/*
 * Holds one workflow resource with five dependent data members, four arrays and a single Comment,
 * each backed by a private field. The parameterless constructor makes an empty instance with only
 * the type GUID and creation time set. The ResourceData constructor lets the base class load
 * first, then fills every field through ServiceHelper, and finishes with
 * RemoveDataClassesByResource. Setters and Add/Remove methods report changes through setDirty,
 * except ReceivingItemUpgradeEvent, which cannot be changed after loading.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class PurchaseOrderBase : BaseResource
    {
        #region Variables Declaration
        private AssociatedDocuments[] _associatedDocuments;
        private Audit[] _audit;
        private Comment _comment;
        private ParentLines[] _parentLines;
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
		#endregion
		
		#region CreateNew
		public PurchaseOrderBase()
		{
			// All fields stay null on this path, so each getter returns null until something is
			// assigned.
			_resourceTypeGUID = new Guid("9a96fcfd-45de-4215-b474-93d979435968");
			CreateDate = DateTime.Now;
		}
		#endregion
		
		#region GetNew
		public PurchaseOrderBase(ResourceData data) : base(data)
		{
			
			// Type.GetType with a namespace-qualified name and no assembly searches only the
			// calling assembly and mscorlib, so it yields null if the class moves. The cast throws
			// InvalidCastException if the helper returns another type, while a null result passes
			// through.
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray( this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit"));
			_comment = (Comment)ServiceHelper.PopulateDataClass( this, "Comment", Type.GetType("ElroLia.Comment"));
			_parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray( this, "Parent Lines", Type.GetType("ElroLia.ParentLines"));
			_receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray( this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
		
			// Placed after all Populate calls so each of them sees this resource as base(data)
			// left it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
        #region Public Properties
        public AssociatedDocuments[] AssociatedDocuments
        {
            get { return _associatedDocuments; }
            set 
            {
                _associatedDocuments = value;
                setDirty("AssociatedDocuments"); 
            }
        }
        
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            // Assigns through the property, not the field, so setDirty runs. If MergeItems returns
            // a list of three, ToArray builds a new three-element array, so a caller still holding
            // the old array sees no change.
            ArrayList array = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])array.ToArray(typeof (AssociatedDocuments));
        }
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            ArrayList array = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])array.ToArray(typeof (AssociatedDocuments));
        }
        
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
            this.Audit = (Audit[])array.ToArray(typeof (Audit));
        }
        public void RemoveAuditItem(Audit audit)
        {
            ArrayList array = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])array.ToArray(typeof (Audit));
        }
        
        public Comment Comment
        {
            get { return _comment; }
            set 
            {
                _comment = value;
                setDirty("Comment"); 
            }
        }
        
        public ParentLines[] ParentLines
        {
            get { return _parentLines; }
            set 
            {
                _parentLines = value;
                setDirty("ParentLines"); 
            }
        }
        
        public void AddParentLinesItem(ParentLines parentLines)
        {
            ArrayList array = ServiceHelper.MergeItems(_parentLines, parentLines);
            this.ParentLines = (ParentLines[])array.ToArray(typeof (ParentLines));
        }
        public void RemoveParentLinesItem(ParentLines parentLines)
        {
            ArrayList array = ServiceHelper.RemoveItem(_parentLines, parentLines);
            this.ParentLines = (ParentLines[])array.ToArray(typeof (ParentLines));
        }
        
        /// <summary>
        /// The empty setter discards any assigned value and marks nothing dirty.
        /// </summary>
        public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
        {
            get { return _receivingItemUpgradeEvent; }
            set 
            {
				//readonly property
            }
        }
        #endregion
    }
}
