/*
 * Reads and writes seven columns of one data class row; each getter and setter pair uses the same
 * type tag and column name with GetValue and SetValue.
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
    public class OSProducts : BaseDataClass {
        public OSProducts() { _dataClassTypeGuid = new Guid("e69bdb7d-01e7-4284-bc30-b61f0cd36a07"); }
        public OSProducts(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("e69bdb7d-01e7-4284-bc30-b61f0cd36a07"); }
		/// <summary>
		/// Held as text rather than a bool, so SetValue receives exactly the string passed in.
		/// </summary>
		public string Exclude { get { return (string)GetValue("string", "Exclude"); } set { SetValue("string", "Exclude", value); } }
		public string OSName { get { return (string)GetValue("string", "OS Name"); } set { SetValue("string", "OS Name", value); } }
		public string OSRevision { get { return (string)GetValue("string", "OS Revision"); } set { SetValue("string", "OS Revision", value); } }
		public string OSType { get { return (string)GetValue("string", "OS Type"); } set { SetValue("string", "OS Type", value); } }
		public string OSVersion { get { return (string)GetValue("string", "OS Version"); } set { SetValue("string", "OS Version", value); } }
		/// <summary>
		/// A Guid column, so reads unbox and throw on null, while writes hand the Guid to SetValue
		/// under the "Guid" tag.
		/// </summary>
		public Guid ScopeCollection { get { return (Guid)GetValue("Guid", "Scope Collection"); } set { SetValue("Guid", "Scope Collection", value); } }
		public string SystemType { get { return (string)GetValue("string", "System Type"); } set { SetValue("string", "System Type", value); } }
	}
}
