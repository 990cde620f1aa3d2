/*
 * Exposes two read-only string columns of one data class row, each getter fetching its column by
 * display name through the inherited GetValue.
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
    public class AeXACLocation : BaseDataClass {
        /// <summary>
        /// Both constructors must assign the same type GUID; the row-data one assigns it only after
        /// base(data) has already run.
        /// </summary>
        public AeXACLocation() { _dataClassTypeGuid = new Guid("c034d157-635e-4cce-a320-20e3c4656a28"); }
        public AeXACLocation(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("c034d157-635e-4cce-a320-20e3c4656a28"); }
		public string DistinguishedName { get { return (string)GetValue("string", "Distinguished Name"); } set { } }
		public string FullyQualifiedDomainName { get { return (string)GetValue("string", "Fully Qualified Domain Name"); } set { } }
	}
}
