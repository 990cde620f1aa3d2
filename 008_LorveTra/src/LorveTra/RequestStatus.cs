/*
 * Wraps a request row in one writable string property, ApprovalStatus, stored under the field name
 * "Approval Status".
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Contains information for asset management request.
    /// </summary>
    [Serializable()]
    public class RequestStatus : BaseDataClass
    {
        public RequestStatus()
            : base()
        {
            _dataClassTypeGuid = new Guid("543a2b38-6e1c-4970-b5e0-b89e0d97ceda");
        }

        public RequestStatus(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("543a2b38-6e1c-4970-b5e0-b89e0d97ceda");
        }

        /// <summary>
        /// Asset Management request approval status.
        /// </summary>
        public string ApprovalStatus
        {
            get { return ((string)(GetValue("string","Approval Status"))); }
            // The first assignment appends the field to the row and later ones overwrite it; each
            // assignment marks the object Dirty.
            set { SetValue("string", "Approval Status", value); }
        }

    }

}
