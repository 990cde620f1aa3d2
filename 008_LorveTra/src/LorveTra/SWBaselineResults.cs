/*
 * Exposes twenty columns of a BaseDataClass row: six strings, eleven Int32 counts and measures,
 * and three DateTimes. Each is read through GetValue with a type tag and a spaced, mixed-case key
 * such as "Number of files in snapshot", then cast. The counts sit side by side and the class
 * derives nothing from them. This includes the compliance percentage, which is read rather than
 * computed. Both constructors assign the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class SWBaselineResults : BaseDataClass
    {
        public SWBaselineResults()
        {
            _dataClassTypeGuid = new global::System.Guid("caf6d37e-25aa-4edb-84dd-9e8638c746da");
        }

        /// <summary>
        /// The base constructor gets the row data first. The GUID is then set and overrides any
        /// value the base stored.
        /// </summary>
        public SWBaselineResults(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("caf6d37e-25aa-4edb-84dd-9e8638c746da");
        }

        public global::System.String AgentVersion
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Agent Version")));
            }
            set
			{
            }
        }

		public global::System.String Comment
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Comment")));
            }
            set
			{
            }
        }

		public global::System.Int32 DifferentVersionDuplicate
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Different Version Duplicate")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The key is "Filtered via exclusion criteria", lower case after the first word. Copy it
		/// verbatim when editing, because the property name's casing differs.
		/// </summary>
		public global::System.Int32 FilteredViaExclusionCriteria
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Filtered via exclusion criteria")));
            }
            set
			{
            }
        }

		public global::System.Int32 NumberOfAddedFiles
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Number of added files")));
            }
            set
			{
            }
        }

		public global::System.Int32 NumberOfFilesInSnapshot
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Number of files in snapshot")));
            }
            set
			{
            }
        }

		public global::System.Int32 NumberOfFilesMatchingSnapshot
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Number of files matching snapshot")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The key "Number of Files Scanned" capitalises Files, unlike the sibling "Number of files
		/// ..." keys. Keep that exact text.
		/// </summary>
		public global::System.Int32 NumberOfFilesScanned
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Number of Files Scanned")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The counts are independent. The class does not check, for instance, that matching,
		/// different-version and missing files add up to the snapshot total.
		/// </summary>
		public global::System.Int32 NumberOfFilesWithDifferentVersion
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Number of files with different version")));
            }
            set
			{
            }
        }

		public global::System.Int32 NumberOfMissingFiles
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Number of missing files")));
            }
            set
			{
            }
        }

		public global::System.String ProductType
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Product Type")));
            }
            set
			{
            }
        }

		public global::System.String ReferenceSystem
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Reference System")));
            }
            set
			{
            }
        }

		public global::System.Int32 SameVersionDuplicate
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Same Version Duplicate")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The duration is an Int32 with no unit stated in code, and the value is returned as read.
		/// </summary>
		public global::System.Int32 ScanDuration
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Scan Duration")));
            }
            set
			{
            }
        }

		/// <summary>
		/// "Scan Time" here and "Time of Scan" (read by TimeOfScan) are two different keys. The two
		/// properties read separate columns and may differ.
		/// </summary>
		public global::System.DateTime ScanTime
		{
            get
			{
                return ((global::System.DateTime)(this.GetValue("DateTime", "Scan Time")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The percentage is read as a stored Int32. If it is recomputed from counts, integer
		/// division truncates: 100 * 7 / 9 gives 77, not 77.78. The multiply must come first, since
		/// 7 / 9 alone is 0.
		/// </summary>
		public global::System.Int32 SnapshotCompliancePercentage
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Snapshot Compliance Percentage")));
            }
            set
			{
            }
        }

		public global::System.DateTime SnapshotFileTime
		{
            get
			{
                return ((global::System.DateTime)(this.GetValue("DateTime", "Snapshot File Time")));
            }
            set
			{
            }
        }

		public global::System.String SnapshotName
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Snapshot Name")));
            }
            set
			{
            }
        }

		public global::System.DateTime TimeOfScan
		{
            get
			{
                return ((global::System.DateTime)(this.GetValue("DateTime", "Time of Scan")));
            }
            set
			{
            }
        }

		public global::System.String Version
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Version")));
            }
            set
			{
            }
        }
    }
}
