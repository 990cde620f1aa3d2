/*
 * Resource type with a fixed GUID that holds an Audit array and one ComputerTypeDetails object.
 * The ResourceData constructor reads both parts by their display names and only then calls
 * RemoveDataClassesByResource. Every change goes through a setter that calls setDirty with the
 * property name, and the audit helpers rebuild the whole array from a ServiceHelper result.
 */
using Alvovio.Workflow.Core.ResourceModelService;
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable()]
    public class ComputerType : BaseResource
    {
        private Audit[] _audit;
        private ComputerTypeDetails _computerTypeDetails;
		public ComputerType()
        {
            this._resourceTypeGUID = new Guid("4c94c174-795b-4df1-b6e8-d6f1a9b1017d");
            this.CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Does not set the type GUID or CreateDate itself, unlike the parameterless constructor.
        /// </summary>
        public ComputerType(ResourceData data) :
            base(data)
        {
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            this._computerTypeDetails = ((ComputerTypeDetails)(ServiceHelper.PopulateDataClass(this, "Computer Type Details", typeof(ElroLia.ComputerTypeDetails))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        public Audit[] Audit
        {
            get
            {
                return this._audit;
            }
            set
            {
                this._audit = value;
                this.setDirty("Audit");
            }
        }

        public void AddAuditItem(ElroLia.Audit audit)
        {
            // ToArray(Type) throws InvalidCastException if the merged list holds a non-Audit
            // element.
            global::System.Collections.ArrayList returnArray = ServiceHelper.MergeItems(this._audit, audit);
            this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
        }

        public void RemoveAuditItem(ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList returnArray = ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
        }

        /// <summary>
        /// The dirty key "ComputerTypeDetails" has no spaces, while the constructor loads the same
        /// part as "Computer Type Details".
        /// </summary>
        public ComputerTypeDetails ComputerTypeDetails
        {
            get
            {
                return this._computerTypeDetails;
            }
            set
            {
                this._computerTypeDetails = value;
                this.setDirty("ComputerTypeDetails");
            }
        }
    }
}
