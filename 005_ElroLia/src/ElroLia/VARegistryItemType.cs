using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// VA Registry Item Type Concrete Resource
	/// </summary>	
	[Serializable]
	public class VARegistryItemType : BaseResource
	{
		// Data Class Values
		private Audit[] _audit = null;
		private VADetails _vADetails = null;

		/// <summary>
		/// Default Constructor
		/// Use This When Creating A New Concrete Resource
		/// </summary>
		public VARegistryItemType()
		{
			// Fixed type identifier for this kind of resource, set only when creating a new one; a
			// loaded resource takes its type from the stored data.
			_resourceTypeGUID = new Guid("64d339f5-c340-4ba8-aaa3-f3d94777ccc1");
			this.CreateDate = global::System.DateTime.Now;
		}

		/// <summary>
		/// Constructor Based On A ResourceData
		/// Use This When Loading A Concrete Resource
		/// </summary>
		public VARegistryItemType(ResourceData data) : base(data)
		{
			// Type.GetType returns null if the class is renamed or moved out of the ElroLia
			// namespace, so the name string must follow the class.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			_vADetails = (VADetails)ServiceHelper.PopulateDataClass(this, "VA Details", Type.GetType("ElroLia.VADetails"));
			// Kept last so it runs only after every group above has been read from this resource.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		/// <summary>
		/// The Audit Data Class For This Concrete Resource
		/// Use This To Get/Set The Audit
		/// </summary>
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set
			{
				_audit = value;
				// The dirty key has no spaces, unlike the "Audit" name used for loading, so keep
				// both strings as they are.
				this.setDirty("Audit");
			}
		}

		/// <summary>
		/// Adds An Audit To The _audit
		/// </summary>
		public  void AddAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.MergeItems(_audit, audit);
			// Goes through the setter so the group is marked dirty; ToArray with the element type
			// is needed for the typed cast, because a plain ToArray gives object[].
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}

		/// <summary>
		/// Removes An Audit From The _audit
		/// </summary>
		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}

		/// <summary>
		/// The VA Details Data Class For This Concrete Resource
		/// Use This To Get The VA Details
		/// </summary>
		public VADetails VADetails
		{
			get
			{
				return _vADetails;
			}
			set
			{
			}
		}
	}
}
