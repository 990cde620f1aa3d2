namespace Jalmedor.WebServices.Item {
    using System;
    using System.Xml.Serialization;
    using System.Reflection;

    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Framework;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "7.1.1460.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://Brareza.ASDK.NS.com")]
    [CustomEquals()]
    [CustomToString()]
    public class ItemDetails
    {
        
        private string _name;
        
        private System.Guid _guid;
        
        private string _typeName;
        
        private string _longTypeName;
        
        private System.Guid _typeGuid;
        
        private string _parentFolderName;
        
        private System.Guid _parentFolderGuid;
        
        private string _attributes;
        
        private bool _enabled;
        
        private string _appliedToResourceTargets;
        
        private bool _isSchedulableItem;
        
        private bool _scheduleEnabled;
        
        private string _scheduleXml;
        
        private System.Guid _sharedScheduleGuid;
        
        public override string ToString()
        {
            Type t = this.GetType();
            object[] ctsts = t.GetCustomAttributes(typeof(CustomToStringAttribute), true);
            if (ctsts.Length > 0) {
                string str = "Type: " + t.Name;
                foreach (PropertyInfo pi in t.GetProperties()) {
                    if (pi.GetCustomAttributes(typeof(IncludeInToStringAttribute), true).Length > 0) {
                        str += Environment.NewLine + pi.Name + ": " + pi.GetValue(this, null);
                    }
                }
                return str;
            }
            return base.ToString ();
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public System.Guid Guid {
            get {
                return this._guid;
            }
            set {
                this._guid = value;
            }
        }
        
        [IncludeInEquals() ]
        [IncludeInToString()]
        public string TypeName {
            get {
                return this._typeName;
            }
            set {
                this._typeName = value;
            }
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public string LongTypeName {
            get {
                return this._longTypeName;
            }
            set {
                this._longTypeName = value;
            }
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public System.Guid TypeGuid {
            get {
                return this._typeGuid;
            }
            set {
                this._typeGuid = value;
            }
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public string ParentFolderName {
            get {
                return this._parentFolderName;
            }
            set {
                this._parentFolderName = value;
            }
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public  System.Guid ParentFolderGuid {
            get {
                return this._parentFolderGuid;
            }
            set {
                this._parentFolderGuid = value;
            }
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public string Attributes {
            get {
                return this._attributes;
            }
            set {
                this._attributes = value;
            }
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public string AppliedToResourceTargets {
            get {
                return this._appliedToResourceTargets;
            }
            set {
                this._appliedToResourceTargets = value;
            }
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public bool IsSchedulableItem {
            get {
                return this._isSchedulableItem;
            }
            set {
                this._isSchedulableItem = value;
            }
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public bool ScheduleEnabled {
            get {
                return this._scheduleEnabled;
            }
            set {
                this._scheduleEnabled = value;
            }
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public string ScheduleXml {
            get {
                return this._scheduleXml;
            }
            set {
                this._scheduleXml = value;
            }
        }
        
        [IncludeInEquals()]
        [IncludeInToString()]
        public System.Guid SharedScheduleGuid {
            get {
                return this._sharedScheduleGuid;
            }
            set {
                this._sharedScheduleGuid = value;
            }
        }
    }

    public class ItemDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override Type DataType {
            get {
                return typeof(ItemDetails);
            }
        }
        public override object CreateNew(bool array)
        {
            if (array) {
                return System.Array.CreateInstance(DataType, 0);
            }
            return System.Activator.CreateInstance(DataType);
        }

        protected override bool CanConvertFrom(Type t)
        {
            return false;
        }
    }
}
