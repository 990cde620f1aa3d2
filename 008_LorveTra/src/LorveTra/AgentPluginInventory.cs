/*
 * Reads a managed machine's inventory fields from a row by exact field name through the inherited
 * GetValue. All properties are strings and every setter ignores its value. These objects therefore
 * only reflect the row they were built from, and no property assignment makes them Dirty.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Contains various inventory properties of a managed machine.
    /// </summary>
    [Serializable()]
    public class AgentPluginInventory : BaseDataClass
    {
        public AgentPluginInventory()
            : base()
        {
            _dataClassTypeGuid = new Guid("fc7a489f-0234-4ca9-81e4-c2c26f42e5a3");
        }

        /// <summary>
        /// The row is kept by reference, so changes made to it elsewhere show up in these getters.
        /// </summary>
        public AgentPluginInventory(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("fc7a489f-0234-4ca9-81e4-c2c26f42e5a3");
        }

        public string AssetTag
        {
            get { return ((string)(GetValue("string","AssetTag"))); }
            set { return; }
        }

        public string AutomationPackageVersion
        {
            get { return ((string)(GetValue("string","AutomationPackageVersion"))); }
            set { return; }
        }

        public string InAutomation
        {
            get { return ((string)(GetValue("string","InAutomation"))); }
            set { return; }
        }

        public string IsAutomationInstalled
        {
            get { return ((string)(GetValue("string","IsAutomationInstalled"))); }
            set { return; }
        }

        /// <summary>
        /// Flag-like fields such as IsDomainFlag, InAutomation and IsAutomationInstalled come back
        /// as strings, so checks must compare the row's text rather than a bool.
        /// </summary>
        public string IsDomainFlag
        {
            get { return ((string)(GetValue("string","IsDomainFlag"))); }
            set { return; }
        }

        public string LicenseMode
        {
            get { return ((string)(GetValue("string","LicenseMode"))); }
            set { return; }
        }

        public string ManufacturerName
        {
            get { return ((string)(GetValue("string","ManufacturerName"))); }
            set { return; }
        }

        public string ModelNumber
        {
            get { return ((string)(GetValue("string","ModelNumber"))); }
            set { return; }
        }

        public string SerialNumber
        {
            get { return ((string)(GetValue("string","SerialNumber"))); }
            set { return; }
        }

        /// <summary>
        /// UserCount is also a string; using it as a number requires parsing.
        /// </summary>
        public string UserCount
        {
            get { return ((string)(GetValue("string","UserCount"))); }
            set { return; }
        }

    }

}
