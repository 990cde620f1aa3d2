/*
 * Exposes one BaseDataClass row as typed properties. Each getter passes a type tag and a spaced
 * column key such as "Last Scan Time" to the inherited GetValue and casts what comes back to the
 * property's type. Both constructors stamp the same fixed type GUID into the inherited
 * _dataClassTypeGuid field; one starts with no row and the other takes supplied row data.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Marked serializable, so serializing an instance also requires BaseDataClass to be
    /// serializable, because the base fields travel with it.
    /// </summary>
    [Serializable]
    public class Antivirus : BaseDataClass
    {
        public Antivirus()
        {
            _dataClassTypeGuid = new global::System.Guid("1960c684-9bd6-450c-95f0-e5bf8aa45a77");
        }

        /// <summary>
        /// The base constructor receives the row data first. The GUID assignment runs afterward, so
        /// it replaces any value the base put in _dataClassTypeGuid. Keep this literal identical to
        /// the one in the parameterless constructor.
        /// </summary>
        public Antivirus(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("1960c684-9bd6-450c-95f0-e5bf8aa45a77");
        }

        /// <summary>
        /// The column key has a space ("Centrally Managed") while the property name has none. Keys
        /// are passed verbatim, so renaming the property leaves the column it reads unchanged.
        /// </summary>
        public global::System.Boolean CentrallyManaged
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "Centrally Managed")));
            }
            set
			{
            }
        }

		public global::System.DateTime LastScanTime
		{
            get
			{
                return ((global::System.DateTime)(this.GetValue("DateTime", "Last Scan Time")));
            }
            set
			{
            }
        }

		public global::System.DateTime LastVirusDefinitionCheck
		{
            get
			{
                return ((global::System.DateTime)(this.GetValue("DateTime", "Last Virus Definition Check")));
            }
            set
			{
            }
        }

		public global::System.String Name
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Name")));
            }
            set
			{
            }
        }

		public global::System.Boolean RealTimeEnabled
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "Real Time Enabled")));
            }
            set
			{
            }
        }

		public global::System.String ServerName
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Server Name")));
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

		public global::System.DateTime VirusDefinitionFileDate
		{
            get
			{
                return ((global::System.DateTime)(this.GetValue("DateTime", "Virus Definition File Date")));
            }
            set
			{
            }
        }

		public global::System.String VirusDefinitionFileVersion
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Virus Definition File Version")));
            }
            set
			{
            }
        }
    }
}
