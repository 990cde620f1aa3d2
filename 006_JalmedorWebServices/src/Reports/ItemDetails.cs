using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Xml.Serialization;
using JalteZa.Core.Data;
using JalteZa.Framework;

namespace Jalmedor.WebServices.Reports
{
	/// <remarks/>
	[CustomEquals]
	[CustomToString]
	[GeneratedCode("JalteZa.Tool.Generator", "7.1.1460.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://Brareza.ASDK.NS.com")]
	[Serializable]
	public class ItemDetails
	{
		private string _name;
		private Guid _guid;
		private string _typeName;
		private string _longTypeName;
		private Guid _typeGuid;
		private string _parentFolderName;
		private Guid _parentFolderGuid;
		private string _attributes;
		private bool _enabled;
		private string _appliedToResourceTargets;
		private bool _isSchedulableItem;
		private bool _scheduleEnabled;
		private string _scheduleXml;
		private Guid _sharedScheduleGuid;

		public override string ToString()
		{
			Type type = GetType();
			if (type.GetCustomAttributes(typeof (CustomToStringAttribute), true).Length > 0)
			{
				string str = "Type: " + type.Name;
				PropertyInfo[] properties = type.GetProperties();
				foreach (PropertyInfo info in properties)
				{
					if (info.GetCustomAttributes(typeof (IncludeInToStringAttribute), true).Length > 0)
					{
						str = str + Environment.NewLine + info.Name + ": " + info.GetValue(this, null);
					}
				}
				return str;
			}

			return base.ToString();
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public Guid Guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public string TypeName
		{
			get { return _typeName; }
			set { _typeName = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public string LongTypeName
		{
			get { return _longTypeName; }
			set { _longTypeName = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public Guid TypeGuid
		{
			get { return _typeGuid; }
			set { _typeGuid = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public string ParentFolderName
		{
			get { return _parentFolderName; }
			set { _parentFolderName = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public Guid ParentFolderGuid
		{
			get { return _parentFolderGuid; }
			set { _parentFolderGuid = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public string Attributes
		{
			get { return _attributes; }
			set { _attributes = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public string AppliedToResourceTargets
		{
			get { return _appliedToResourceTargets; }
			set { _appliedToResourceTargets = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public bool IsSchedulableItem
		{
			get { return _isSchedulableItem; }
			set { _isSchedulableItem = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public bool ScheduleEnabled
		{
			get { return _scheduleEnabled; }
			set { _scheduleEnabled = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public string ScheduleXml
		{
			get { return _scheduleXml; }
			set { _scheduleXml = value; }
		}

		/// <remarks/>
		[IncludeInEquals]
		[IncludeInToString]
		public Guid SharedScheduleGuid
		{
			get { return _sharedScheduleGuid; }
			set { _sharedScheduleGuid = value; }
		}
	}

	/// <remarks/>
	public class ItemDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		public override Type DataType
		{
			get { return typeof (ItemDetails); }
		}

		public override object CreateNew(bool array)
		{
			if (array)
			{
				return Array.CreateInstance(DataType, 0);
			}

			return Activator.CreateInstance(DataType);
		}

		protected override bool CanConvertFrom(Type t)
		{
			return false;
		}
	}
}
