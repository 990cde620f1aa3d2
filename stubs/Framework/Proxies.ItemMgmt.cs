// Stand-in of the host framework for the project's parts: the item details the item management service
// returns (the same XML shape as 003's own ItemDetails classes).

namespace Alvovio.Workflow.Core.ItemMgmtWS {

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.NS.com")]
    public class ItemDetails {

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public System.Guid Guid { get; set; }

        /// <remarks/>
        public string TypeName { get; set; }

        /// <remarks/>
        public string LongTypeName { get; set; }

        /// <remarks/>
        public System.Guid TypeGuid { get; set; }

        /// <remarks/>
        public string ParentFolderName { get; set; }

        /// <remarks/>
        public System.Guid ParentFolderGuid { get; set; }

        /// <remarks/>
        public string Attributes { get; set; }

        /// <remarks/>
        public bool Enabled { get; set; }

        /// <remarks/>
        public string AppliedToCollections { get; set; }

        /// <remarks/>
        public bool IsSchedulableItem { get; set; }

        /// <remarks/>
        public bool ScheduleEnabled { get; set; }

        /// <remarks/>
        public string ScheduleXml { get; set; }

        /// <remarks/>
        public System.Guid SharedScheduleGuid { get; set; }
    }
}
