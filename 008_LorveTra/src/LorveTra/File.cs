/*
 * Maps a file resource onto eight typed members, some single and some repeating. The parameterless
 * constructor stamps a new instance with its type GUID and local creation time. The ResourceData
 * constructor loads every member by data-class name through ServiceHelper, then calls
 * RemoveDataClassesByResource on the instance. Only SoftwareKeyExecutable and WindowsFile keep an
 * assigned value and report it to setDirty. The other six properties hold what the ResourceData
 * constructor loaded.
 */
using System;
using System.Xml.Serialization;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// AUTO GENERATED LorveTra.File
	/// </summary>
	[Serializable]
	public class File : BaseResource
	{
		public File() : base()
		{
			_resourceTypeGUID = new Guid("018b191b-47ae-4180-9fcd-7f3cea4f1e12");
			CreateDate = DateTime.Now;
		}

		public File(ResourceData data) : base(data)
		{
			// Type.GetType with a name that has no assembly qualifier searches only the calling
			// assembly and mscorlib, and returns null if the type is not found there.
			_audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_fileDetails = (FileDetails) ServiceHelper.PopulateDataClass(this, "File Details", Type.GetType("LorveTra.FileDetails"));
			// Hash holds several values, so it is read as an array, while File Details above is a
			// single data class.
			_hash = (Hash[]) ServiceHelper.PopulateDataClassArray(this, "Hash", Type.GetType("LorveTra.Hash"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_softwareExecution = (SoftwareExecution[]) ServiceHelper.PopulateDataClassArray(this, "Software Execution", Type.GetType("LorveTra.SoftwareExecution"));
			_softwareKeyExecutable = (SoftwareKeyExecutable) ServiceHelper.PopulateDataClass(this, "Software Key Executable", Type.GetType("LorveTra.SoftwareKeyExecutable"));
			_windowsFile = (WindowsFile) ServiceHelper.PopulateDataClass(this, "Windows File", Type.GetType("LorveTra.WindowsFile"));
			// This call comes only after all eight fields have been populated.
			ServiceHelper.RemoveDataClassesByResource(this);
	    }

		private Audit[] _audit;

		public Audit[] Audit
		{
			get
			{
				return _audit;
			}

			set
			{
			}
		}

		private FileDetails _fileDetails;

		public FileDetails FileDetails
		{
			get
			{
				return _fileDetails;
			}

			set
			{
			}
		}

		private Hash[] _hash;

		public Hash[] Hash
		{
			get
			{
				return _hash;
			}

			set
			{
			}
		}

		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}

			set
			{
			}
		}

		private ResourceMerge[] _resourceMerge;

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}

			set
			{
			}
		}

		private SoftwareExecution[] _softwareExecution;

		public SoftwareExecution[] SoftwareExecution
		{
			get
			{
				return _softwareExecution;
			}

			set
			{
			}
		}

		private SoftwareKeyExecutable _softwareKeyExecutable;

		public SoftwareKeyExecutable SoftwareKeyExecutable
		{
			get
			{
				return _softwareKeyExecutable;
			}

			set
			{
				// The field is updated first, then setDirty receives the property's own name so
				// the change is recorded.
				_softwareKeyExecutable = value;
				setDirty("SoftwareKeyExecutable");
			}
		}

		private WindowsFile _windowsFile;

		public WindowsFile WindowsFile
		{
			get
			{
				return _windowsFile;
			}

			set
			{
				// This setter follows the same order as SoftwareKeyExecutable: it stores the
				// value, then marks the property dirty.
				_windowsFile = value;
				setDirty("WindowsFile");
			}
		}
	}
}
