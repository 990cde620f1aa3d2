namespace Alvovio.Platform.TaskServer 
{
	using System;
	using System.Reflection;
	using JalteZa.Framework;
	using System.Xml.Serialization;
    using System.ComponentModel;

    [Serializable ] 
    [System.CodeDom.Compiler.GeneratedCode("JalteZa.Tool.Generator", "2.0.1276.0")]
    [CustomToString]
    [CustomEquals]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace="http://tempuri.org/")]
    [DesignerCategory("code")]
    public class WorkflowTaskParameter
    {
        private string _name;

        private string _type;

        public override string ToString()
        {
            Type type = this.GetType();
            if( type.GetCustomAttributes(typeof(CustomToStringAttribute),true).Length>0 )
            {
                string result = "Type: " + type.Name; 
    
                PropertyInfo[] properties = type.GetProperties();
                for (int i = 0; i < properties.Length; i++)
                {
                    PropertyInfo property = properties[i];
                    if( property.GetCustomAttributes(typeof(IncludeInToStringAttribute),true).Length>0 )
                    {
                        result += Environment.NewLine + property.Name + ": " + property.GetValue( this,null);
                    }
                }
                return result;
            }
            return base.ToString();
        }

        [IncludeInToString]
        [IncludeInEquals]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [IncludeInEquals]
        [IncludeInToString]
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }        
    }

	public class WorkflowTaskParameterDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler
	{

		public override Type DataType
		{
			get { return typeof(WorkflowTaskParameter); }
		}

		public override object CreateNew(bool array)
		{
			if (array)
			{
				return Array.CreateInstance(DataType, 0);
			}
			else
			{
				return Activator.CreateInstance(DataType);
			}

		}

		protected override bool CanConvertFrom(Type t)
		{
			return false;
		}

	}

}
