/*
 * Gives read-only typed access to four string columns of one data class row; getters call GetValue
 * with a "string" tag and a column name, and setters ignore what is assigned.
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
    public class AeXOSSystem : BaseDataClass {
        public AeXOSSystem() { _dataClassTypeGuid = new Guid("b7787d96-b652-4f86-b053-e40d231ecab4"); }
        /// <summary>
        /// Keep this GUID identical to the parameterless constructor's, since either construction
        /// path must yield the same data class type.
        /// </summary>
        public AeXOSSystem(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("b7787d96-b652-4f86-b053-e40d231ecab4"); }
		public string Domain { get { return (string)GetValue("string", "Domain"); } set { } }
		public string LogonDomain { get { return (string)GetValue("string", "Logon Domain"); } set { } }
		public string LogonName { get { return (string)GetValue("string", "Logon Name"); } set { } }
		public string SystemType { get { return (string)GetValue("string", "System Type"); } set { } }
	}
}
