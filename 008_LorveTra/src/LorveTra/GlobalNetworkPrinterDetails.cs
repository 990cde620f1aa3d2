/*
 * Reads two string columns, "MACAddress" and "NetworkAddress", from a BaseDataClass row via
 * GetValue with the tag "string". Both constructors set the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class GlobalNetworkPrinterDetails : BaseDataClass
    {
        public GlobalNetworkPrinterDetails()
        {
            _dataClassTypeGuid = new global::System.Guid("e797a137-2f67-4bcf-a889-7c77c9444d61");
        }

        public GlobalNetworkPrinterDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("e797a137-2f67-4bcf-a889-7c77c9444d61");
        }

        /// <summary>
        /// The string cast lets a null from GetValue pass through unchanged, so callers may receive
        /// null rather than an empty string.
        /// </summary>
        public global::System.String MACAddress
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "MACAddress")));
            }
            set
			{
            }
        }

		public global::System.String NetworkAddress
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "NetworkAddress")));
            }
            set
			{
            }
        }
    }
}
