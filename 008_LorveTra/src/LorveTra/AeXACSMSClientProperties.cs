/*
 * Exposes client property fields of a row as typed properties that can only be read. Each getter
 * finds its field by exact name through the inherited GetValue, while each setter returns at once.
 * Assigning any of these properties therefore leaves the row unchanged and does not set Dirty. The
 * two constructors differ only in whether they start from an empty row or wrap a supplied one, and
 * both set the same type GUID.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Contains Inventory Client properties.
    /// </summary>
    [Serializable()]
    public class AeXACSMSClientProperties : BaseDataClass
    {
        public AeXACSMSClientProperties()
            : base()
        {
            _dataClassTypeGuid = new Guid("9febc21a-580c-4c18-9dc9-2ac4179fd004");
        }

        public AeXACSMSClientProperties(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("9febc21a-580c-4c18-9dc9-2ac4179fd004");
        }

        public string IDMIFDirectory
        {
            get { return ((string)(GetValue("string","IDMIF Directory"))); }
            // The assigned value is discarded, so data for this class can only enter through the
            // row passed to the constructor.
            set { return; }
        }

        public string LastLogonUser
        {
            get { return ((string)(GetValue("string","Last Logon User"))); }
            set { return; }
        }

        public string LastLogonUserDomain
        {
            get { return ((string)(GetValue("string","Last Logon User Domain"))); }
            set { return; }
        }

        public string LocalSMSPath
        {
            get { return ((string)(GetValue("string","Local SMS Path"))); }
            set { return; }
        }

        public string LocalSMSRoot
        {
            get { return ((string)(GetValue("string","Local SMS Root"))); }
            set { return; }
        }

        public int MaxLogFileSize
        {
            // Spacing in field names varies: "MaxLogFileSize" has none while the others use spaced
            // words, and each spelling must match the row exactly.
            get { return ((int)(GetValue("int","MaxLogFileSize"))); }
            set { return; }
        }

        public string NOIDMIFDirectory
        {
            get { return ((string)(GetValue("string","NOIDMIF Directory"))); }
            set { return; }
        }

        public string ProductVersion
        {
            get { return ((string)(GetValue("string","Product Version"))); }
            set { return; }
        }

        public string RemoteInstallReleaseMinimum
        {
            get { return ((string)(GetValue("string","Remote Install Release Minimum"))); }
            set { return; }
        }

        public string SMSAgentType
        {
            get { return ((string)(GetValue("string","SMS Agent Type"))); }
            set { return; }
        }

        public string SMSUniqueIdentifier
        {
            get { return ((string)(GetValue("string","SMS Unique Identifier"))); }
            set { return; }
        }

    }

}
