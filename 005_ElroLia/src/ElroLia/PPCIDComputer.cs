/*
 * Wraps one data class row as four read-only string properties, each read by its spaced column
 * name through GetValue, with setters that store nothing.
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
    public class PPCIDComputer : BaseDataClass {
        public PPCIDComputer() { _dataClassTypeGuid = new Guid("6fce0f35-e5f6-b73b-2345-e86d9a90f262"); }
        /// <summary>
        /// This GUID must match the parameterless constructor's; it is assigned after base(data)
        /// runs.
        /// </summary>
        public PPCIDComputer(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("6fce0f35-e5f6-b73b-2345-e86d9a90f262"); }
		public string DeviceName { get { return (string)GetValue("string", "Device Name"); } set { } }
		public string HostName { get { return (string)GetValue("string", "Host Name"); } set { } }
		public string RegisteredOrg { get { return (string)GetValue("string", "Registered Org"); } set { } }
		public string RegisteredUser { get { return (string)GetValue("string", "Registered User"); } set { } }
	}
}
