using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// BIOS row. The type GUID is repeated in both constructors and must stay in step.
    /// </summary>
    [global::System.Serializable()]
    public class BIOSElement : BaseDataClass
    {
        public BIOSElement()
        {
            _dataClassTypeGuid = new global::System.Guid("5c55845a-6681-41ed-bf3a-a3141eee51d3");
        }

        public BIOSElement(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("5c55845a-6681-41ed-bf3a-a3141eee51d3");
        }

        public string BuildNumber
        {
            get
            {
                // The stored column name contains a space, so the key differs from the property
                // name.
                return (string)GetValue("string", "Build Number");
            }

            set
            {}
        }

        public string IdentificationCode
        {
            get
            {
                return (string)GetValue("string", "Identification Code");
            }

            set
            {}
        }

        public string Manufacturer
        {
            get
            {
                return (string)GetValue("string", "Manufacturer");
            }

            set
            {}
        }

        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            }

            set
            {}
        }

        public global::System.DateTime ReleaseDate
        {
            get
            {
                // The key "Release Date" has a space. A null date throws on the cast.
                return (global::System.DateTime)GetValue("DateTime", "Release Date");
            }

            set
            {}
        }

        public string Version
        {
            get
            {
                return (string)GetValue("string", "Version");
            }

            set
            {}
        }
    }
}
