using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Discovery run row. Both constructors must carry the same type GUID.
    /// </summary>
    [global::System.Serializable()]
    public class NSResourceDiscovery : BaseDataClass
    {
        public NSResourceDiscovery()
        {
            _dataClassTypeGuid = new global::System.Guid("3605a133-1c49-4178-9b06-731f1fd80740");
        }

        public NSResourceDiscovery(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("3605a133-1c49-4178-9b06-731f1fd80740");
        }

        /// <summary>
        /// An unboxing cast: a null or non-Guid value from GetValue throws.
        /// </summary>
        public global::System.Guid DiscoveryEventGuid
        {
            get
            {
                return (global::System.Guid)GetValue("Guid", "DiscoveryEventGuid");
            }

            set
            {}
        }

        public string DiscoveryMethod
        {
            get
            {
                return (string)GetValue("string", "DiscoveryMethod");
            }

            set
            {}
        }

        public int NewDiscoveryCount
        {
            get
            {
                return (int)GetValue("int", "NewDiscoveryCount");
            }

            set
            {}
        }

        /// <summary>
        /// The column key must match the stored name letter for letter, spelling included, or the
        /// lookup will not find it.
        /// </summary>
        public int RediscoveredChanagedCount
        {
            get
            {
                return (int)GetValue("int", "RediscoveredChanagedCount");
            }

            set
            {}
        }

        /// <summary>
        /// The key is spelled as stored; correcting the property name must leave this string
        /// unchanged.
        /// </summary>
        public int RediscoveredUnchanagedCount
        {
            get
            {
                return (int)GetValue("int", "RediscoveredUnchanagedCount");
            }

            set
            {}
        }

        public global::System.DateTime StartTime
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "StartTime");
            }

            set
            {}
        }

        /// <summary>
        /// Holds a plain int count of seconds. A null value throws on unboxing.
        /// </summary>
        public int TimeTakenSecs
        {
            get
            {
                return (int)GetValue("int", "TimeTakenSecs");
            }

            set
            {}
        }
    }
}
