/*
 * Wraps one data class row as three read-only string properties, read by column name through
 * GetValue; the empty setters drop any assignment.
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
    public class BrireRenSrvIISFTPSiteDetails : BaseDataClass {
        public BrireRenSrvIISFTPSiteDetails() { _dataClassTypeGuid = new Guid("da8a3c60-5dff-4e59-b462-203307e40a77"); }
        /// <summary>
        /// Uses the same type GUID as the parameterless constructor, set once base(data) has
        /// finished.
        /// </summary>
        public BrireRenSrvIISFTPSiteDetails(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("da8a3c60-5dff-4e59-b462-203307e40a77"); }
		public string FTPSiteName { get { return (string)GetValue("string", "FTP Site Name"); } set { } }
		public string Path { get { return (string)GetValue("string", "Path"); } set { } }
		public string Rights { get { return (string)GetValue("string", "Rights"); } set { } }
	}
}
