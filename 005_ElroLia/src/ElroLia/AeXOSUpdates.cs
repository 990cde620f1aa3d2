/*
 * Maps one row of a data class to read-only properties, mostly strings plus one DateTime; getters
 * fetch by column name through GetValue and setters do nothing.
 */
using Alvovio.Workflow.Core.Model.ResourceModelService;
using Alvovio.Workflow.Core;
using System;
using JalteZa.Core;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Components.Default;
namespace ElroLia {
    [Serializable]
    public class AeXOSUpdates : BaseDataClass {
        public AeXOSUpdates() { _dataClassTypeGuid = new Guid("5104e3be-2fa5-4805-958c-40e7cc03909b"); }
        /// <summary>
        /// Sets the type GUID after base(data) has run, matching the parameterless constructor.
        /// </summary>
        public AeXOSUpdates(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("5104e3be-2fa5-4805-958c-40e7cc03909b"); }
		public string Description { get { return (string)GetValue("string", "Description"); } set { } }
		public string InstalledBy { get { return (string)GetValue("string", "Installed By"); } set { } }
		/// <summary>
		/// DateTime is a value type, so this unboxing cast throws when GetValue returns null, while
		/// the string getters would just return null.
		/// </summary>
		public DateTime InstalledDate { get { return (DateTime)GetValue("DateTime", "Installed Date"); } set { } }
		public string PatchID { get { return (string)GetValue("string", "Patch ID"); } set { } }
		public string RegKey { get { return (string)GetValue("string", "Reg Key"); } set { } }
		public string ServicePack { get { return (string)GetValue("string", "Service Pack"); } set { } }
		public string Type { get { return (string)GetValue("string", "Type"); } set { } }
	}
}
