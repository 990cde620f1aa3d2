/*
 * Reads three columns of a BaseDataClass row: an Int32 "Compliance" and two Guid columns,
 * "PolicyGuid" and "StringGuid". Each goes through GetValue and a cast, and both constructors set
 * the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class PolicyComplianceStatus : BaseDataClass
    {
        public PolicyComplianceStatus()
        {
            _dataClassTypeGuid = new global::System.Guid("246cd556-2330-465c-8dc3-5914d10f7d76");
        }

        public PolicyComplianceStatus(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("246cd556-2330-465c-8dc3-5914d10f7d76");
        }

        /// <summary>
        /// Compliance comes back as the stored integer, with no mapping to a status or percentage
        /// applied here.
        /// </summary>
        public global::System.Int32 Compliance
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Compliance")));
            }
            set
			{
            }
        }

		public global::System.Guid PolicyGuid
		{
            get
			{
                return ((global::System.Guid)(this.GetValue("Guid", "PolicyGuid")));
            }
            set
			{
            }
        }

		/// <summary>
		/// Typed and tagged as a Guid, not a string, despite its name.
		/// </summary>
		public global::System.Guid StringGuid
		{
            get
			{
                return ((global::System.Guid)(this.GetValue("Guid", "StringGuid")));
            }
            set
			{
            }
        }
    }
}
