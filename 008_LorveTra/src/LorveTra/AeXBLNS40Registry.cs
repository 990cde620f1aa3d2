/*
 * Exposes a stored row of scan results as typed read accessors, each pulling one column through
 * the inherited GetValue by a type tag and the column's spaced display name. Construction either
 * starts empty or wraps an existing DataClassRowData, and both paths then set the same fixed
 * data-class id. Counts are read as Int32, times as DateTime and the remaining fields as strings,
 * so the cast on each getter must match what the row holds for that column.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	/// <summary>
	/// The attribute covers this class alone; runtime serialization of an instance also needs its
	/// base class to be serializable.
	/// </summary>
	[Serializable()]
	public class AeXBLNS40Registry : BaseDataClass
	{

		public AeXBLNS40Registry() : base()
		{
			// Both constructors must carry the identical literal so that each instance reports one
			// id regardless of which constructor built it.
			_dataClassTypeGuid = new Guid("9e4866b9-7b13-44b5-9fd4-e689dbb7e555");
		}

		/// <summary>
		/// The base constructor runs with the row first; the id assignment below follows it and
		/// overwrites whatever the base left in the field.
		/// </summary>
		public AeXBLNS40Registry(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("9e4866b9-7b13-44b5-9fd4-e689dbb7e555");
		}

		///<summary>
		/// Added Keys
		///</summary>
		public int AddedKeys
		{
			get
			{
                // A null coming back for this column makes the Int32 cast throw instead of giving
                // zero; the same holds for every int and DateTime getter in the class.
                return ((global::System.Int32)GetValue("int", "Added Keys"));
			}
			set
			{
			}
		}
		///<summary>
		/// Agent Version
		///</summary>
		public string AgentVersion
		{
			get
			{
                // The key is the spaced column name, not the property name, so renaming the
                // property does not change what is read.
                return ((global::System.String)GetValue("string", "Agent Version"));
			}
			set
			{
			}
		}
		///<summary>
		/// Comment
		///</summary>
		public string Comment
		{
			get
			{
                return ((global::System.String)GetValue("string", "Comment"));
			}
			set
			{
			}
		}
		///<summary>
		/// Compliance Percentage
		///</summary>
		public int CompliancePercentage
		{
			get
			{
                // No range is enforced on the percentage here; whatever integer the row holds is
                // returned as is.
                return ((global::System.Int32)GetValue("int", "Compliance Percentage"));
			}
			set
			{
			}
		}
		///<summary>
		/// Different Keys
		///</summary>
		public int DifferentKeys
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Different Keys"));
			}
			set
			{
			}
		}
		///<summary>
		/// Filtered
		///</summary>
		public int Filtered
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Filtered"));
			}
			set
			{
			}
		}
		///<summary>
		/// Keys In Snapshot
		///</summary>
		public int KeysInSnapshot
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Keys In Snapshot"));
			}
			set
			{
			}
		}
		///<summary>
		/// Keys Scanned
		///</summary>
		public int KeysScanned
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Keys Scanned"));
			}
			set
			{
			}
		}
		///<summary>
		/// Matching Keys
		///</summary>
		public int MatchingKeys
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Matching Keys"));
			}
			set
			{
			}
		}
		///<summary>
		/// Missing Keys
		///</summary>
		public int MissingKeys
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Missing Keys"));
			}
			set
			{
			}
		}
		///<summary>
		/// Product Type
		///</summary>
		public string ProductType
		{
			get
			{
                return ((global::System.String)GetValue("string", "Product Type"));
			}
			set
			{
			}
		}
		///<summary>
		/// Reference System
		///</summary>
		public string ReferenceSystem
		{
			get
			{
                return ((global::System.String)GetValue("string", "Reference System"));
			}
			set
			{
			}
		}
		///<summary>
		/// Repaired
		///</summary>
		public int Repaired
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Repaired"));
			}
			set
			{
			}
		}
		///<summary>
		/// Scan Duration
		///</summary>
		public int ScanDuration
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Scan Duration"));
			}
			set
			{
			}
		}
		///<summary>
		/// Scan Time
		///</summary>
		public global::System.DateTime ScanTime
		{
			get
			{
                // Scan Time and Time of Scan are separate columns read independently; nothing here
                // relates the two values.
                return ((global::System.DateTime)GetValue("DateTime", "Scan Time"));
			}
			set
			{
			}
		}
		///<summary>
		/// Snapshot File Time
		///</summary>
		public global::System.DateTime SnapshotFileTime
		{
			get
			{
                return ((global::System.DateTime)GetValue("DateTime", "Snapshot File Time"));
			}
			set
			{
			}
		}
		///<summary>
		/// Snapshot Name
		///</summary>
		public string SnapshotName
		{
			get
			{
                return ((global::System.String)GetValue("string", "Snapshot Name"));
			}
			set
			{
			}
		}
		///<summary>
		/// Time of Scan
		///</summary>
		public global::System.DateTime TimeOfScan
		{
			get
			{
                return ((global::System.DateTime)GetValue("DateTime", "Time of Scan"));
			}
			set
			{
			}
		}
		///<summary>
		/// Version
		///</summary>
		public string Version
		{
			get
			{
                return ((global::System.String)GetValue("string", "Version"));
			}
			set
			{
			}
		}
	}
}
