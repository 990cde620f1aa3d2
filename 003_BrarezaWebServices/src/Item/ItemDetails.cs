namespace Brareza.WebServices.Item
{
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System;
	using System.Reflection;
	using System.Xml.Serialization;
	using JalteZa.Framework;
	
	[GeneratedCode("JalteZa.Tool.Generator","0.0.0.0")]
	[Serializable()]
	[CustomEquals()]
	[CustomToString()]
	[XmlType(Namespace="http://Brareza.ASDK.NS.com")]
	[DesignerCategory("code")]
	[DebuggerStepThrough()]
	public class ItemDetails
	{
		#region Methods
		public override string ToString()
		{
			Type t = this.GetType();
			object[] o;
			PropertyInfo[] p;
			
			o = t.GetCustomAttributes(typeof(CustomToStringAttribute), true);
			if (o.Length > 0)
			{
				string data = "Type: " + t.Name;
				
				p = t.GetProperties();
				for (int i = 0; i < p.Length; i++)
					if (p[i].GetCustomAttributes(typeof(IncludeInToStringAttribute), true).Length > 0)
						data = data + Environment.NewLine + p[i].Name + ": " + p[i].GetValue(this,null);
						
				return data;
			}
			return base.ToString();
		}
		#endregion
		
		#region Properties
		private string _name;
		[IncludeInEqualsAttribute()]
		[IncludeInToStringAttribute()]
		public string Name 
		{
			get { return _name; }
			set { _name = value; }
		}
				
		private System.Guid _guid;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public System.Guid Guid 
		{
			get { return _guid; }
			set { _guid = value; }
		}
				
		private string _typeName;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public string TypeName 
		{
			get { return _typeName; }
			set { _typeName = value; }
		}
				
		private string _longTypeName;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public string LongTypeName 
		{
			get { return _longTypeName; }
			set { _longTypeName = value; }
		}
				
		private System.Guid _typeGuid;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public System.Guid TypeGuid 
		{
			get { return _typeGuid; }
			set { _typeGuid = value; }
		}
				
		private string _parentFolderName;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public string ParentFolderName 
		{
			get { return _parentFolderName; }
			set { _parentFolderName = value; }
		}
				
		private System.Guid _parentFolderGuid;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public System.Guid ParentFolderGuid 
		{
			get { return _parentFolderGuid; }
			set { _parentFolderGuid = value; }
		}
				
		private string _attributes;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public string Attributes 
		{
			get { return _attributes; }
			set { _attributes = value; }
		}
				
		private bool _enabled;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public bool Enabled 
		{
			get { return _enabled; }
			set { _enabled = value; }
		}
				
		private string _appliedToCollections;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public string AppliedToCollections 
		{
			get { return _appliedToCollections; }
			set { _appliedToCollections = value; }
		}
				
		private bool _isSchedulableItem;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public bool IsSchedulableItem 
		{
			get { return _isSchedulableItem; }
			set { _isSchedulableItem = value; }
		}
				
		private bool _scheduleEnabled;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public bool ScheduleEnabled 
		{
			get { return _scheduleEnabled; }
			set { _scheduleEnabled = value; }
		}
				
		private string _scheduleXml;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public string ScheduleXml 
		{
			get { return _scheduleXml; }
			set { _scheduleXml = value; }
		}
				
		private System.Guid _sharedScheduleGuid;
		[IncludeInEqualsAttribute()][IncludeInToStringAttribute()]
		public System.Guid SharedScheduleGuid 
		{
			get { return _sharedScheduleGuid; }
			set { _sharedScheduleGuid = value; }
		}
				
		#endregion
	}
}
