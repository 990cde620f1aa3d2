/*
 * Holds one resource with four arrays and one Comment, each in a private field behind a property.
 * Loading from ResourceData runs the base constructor, fetches each member through ServiceHelper
 * by display name and runtime type, then calls RemoveDataClassesByResource. The parameterless
 * constructor instead leaves all five members null and sets only the type GUID and CreateDate. All
 * members but ReceivingItemUpgradeEvent call setDirty on assignment, and the Add/Remove methods
 * reach setDirty by assigning a rebuilt array through the property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class ReceivingItem : BaseResource
    {
        #region Variables Declaration
        private AssociatedDocuments[] _associatedDocuments;
        private Audit[] _audit;
        private Comment _comment;
        private ParentLines[] _parentLines;
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
		#endregion
		
		#region CreateNew
		public ReceivingItem()
		{
			_resourceTypeGUID = new Guid("f2bdcacf-632d-4793-90ba-4e10184809d7");
			// The value comes from DateTime.Now, so it is local time at construction.
			CreateDate = DateTime.Now;
		}
		#endregion
		
		#region GetNew
		public ReceivingItem(ResourceData data) : base(data)
		{
			
			// If Type.GetType cannot find the namespace-qualified name in the calling assembly or
			// mscorlib, it returns null. A helper result of another class makes the cast throw
			// InvalidCastException.
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray( this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit"));
			_comment = (Comment)ServiceHelper.PopulateDataClass( this, "Comment", Type.GetType("ElroLia.Comment"));
			_parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray( this, "Parent Lines", Type.GetType("ElroLia.ParentLines"));
			_receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray( this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
		
			// Comes after all five Populate calls, each of which receives this resource.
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
            ArrayList array = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])array.ToArray(typeof (AssociatedDocuments));
        }
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            // An empty result from RemoveItem is stored as a zero-length array, not null, and
            // setDirty runs whether or not an item was removed.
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
            // If MergeItems returns a list of three, ToArray produces a new three-element Audit
            // array that replaces _audit, leaving any old array reference unchanged.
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
        /// Assignments reach an empty setter and are lost, with no setDirty call.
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
