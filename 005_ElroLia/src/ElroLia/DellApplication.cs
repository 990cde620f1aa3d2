/*
 * Exposes seven read-only columns of one data class row, ints and strings, fetched by column name
 * through GetValue with empty setters.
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
    public class DellApplication : BaseDataClass {
        public DellApplication() { _dataClassTypeGuid = new Guid("04b99c78-48f2-c3e2-1973-07ce4ffa9358"); }
        public DellApplication(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("04b99c78-48f2-c3e2-1973-07ce4ffa9358"); }
		public int ComponentID { get { return (int)GetValue("int", "ComponentID"); } set { } }
		public string ComponentType { get { return (string)GetValue("string", "ComponentType"); } set { } }
		public int DeviceID { get { return (int)GetValue("int", "DeviceID"); } set { } }
		/// <summary>
		/// The column literal is lower-case "display", unlike the property name; keep it exactly as
		/// written.
		/// </summary>
		public string Display { get { return (string)GetValue("string", "display"); } set { } }
		/// <summary>
		/// Held as a string while ComponentID and DeviceID are ints, so the ID columns here differ
		/// in type.
		/// </summary>
		public string SubComponentID { get { return (string)GetValue("string", "SubComponentID"); } set { } }
		public int SVMInvID { get { return (int)GetValue("int", "SVMInvID"); } set { } }
		public string Version { get { return (string)GetValue("string", "Version"); } set { } }
	}
}
