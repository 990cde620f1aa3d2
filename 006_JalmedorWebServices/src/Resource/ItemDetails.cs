namespace Jalmedor.WebServices.Resource {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [JalteZa.Framework.CustomEqualsAttribute()]
    [JalteZa.Framework.CustomToStringAttribute()]
    [GeneratedCodeAttribute("JalteZa.Tool.Generator", "7.1.1460.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://Brareza.ASDK.NS.com")]
    public class ItemDetails {
        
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
        
        public override string ToString() {
            Type t = this.GetType();
            object[] attributes = t.GetCustomAttributes(typeof(JalteZa.Framework.CustomToStringAttribute), true);
            if ((attributes.Length > 0)) {
                string content = ("Type: " + t.Name);
                System.Reflection.PropertyInfo[] props = t.GetProperties();
                foreach (System.Reflection.PropertyInfo prop in props) {
                    if ((prop.GetCustomAttributes(typeof(JalteZa.Framework.IncludeInToStringAttribute), true).Length > 0)) {
                        content = (content + (Environment.NewLine + (prop.Name + (": " + prop.GetValue(this, null)))));
                    }
                }
                return content;
            }
            return base.ToString();
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public System.Guid Guid {
            get {
                return this._guid;
            }
            set {
                this._guid = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public string TypeName {
            get {
                return this._typeName;
            }
            set {
                this._typeName = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public string LongTypeName {
            get {
                return this._longTypeName;
            }
            set {
                this._longTypeName = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public System.Guid TypeGuid {
            get {
                return this._typeGuid;
            }
            set {
                this._typeGuid = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public string ParentFolderName {
            get {
                return this._parentFolderName;
            }
            set {
                this._parentFolderName = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public System.Guid ParentFolderGuid {
            get {
                return this._parentFolderGuid;
            }
            set {
                this._parentFolderGuid = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public string Attributes {
            get {
                return this._attributes;
            }
            set {
                this._attributes = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public string AppliedToResourceTargets {
            get {
                return this._appliedToResourceTargets;
            }
            set {
                this._appliedToResourceTargets = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public bool IsSchedulableItem {
            get {
                return this._isSchedulableItem;
            }
            set {
                this._isSchedulableItem = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public bool ScheduleEnabled {
            get {
                return this._scheduleEnabled;
            }
            set {
                this._scheduleEnabled = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public string ScheduleXml {
            get {
                return this._scheduleXml;
            }
            set {
                this._scheduleXml = value;
            }
        }
        
        [JalteZa.Framework.IncludeInEqualsAttribute()]
        [JalteZa.Framework.IncludeInToStringAttribute()]
        public System.Guid SharedScheduleGuid {
            get {
                return this._sharedScheduleGuid;
            }
            set {
                this._sharedScheduleGuid = value;
            }
        }
    }
}
