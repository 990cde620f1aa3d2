namespace Alvovio.Platform.TaskServer 
{
	using System;
	using System.Reflection;
	using JalteZa.Framework;
	using System.Xml.Serialization;
    using System.ComponentModel;

    [Serializable ] 
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [CustomToString]
    [CustomEquals]
    [System.CodeDom.Compiler.GeneratedCode("JalteZa.Tool.Generator", "2.0.1276.0")]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class WorkflowTaskDefinition
    {
        private WorkflowTaskParameter[] _outputs = new WorkflowTaskParameter[0];

        private string _name;

        private WorkflowTaskParameter[] _inputs = new WorkflowTaskParameter[0];

        private string _taskGuid;

        public override string ToString()
        {
            Type type = this.GetType();
            if (type.GetCustomAttributes(typeof(CustomToStringAttribute), true).Length > 0)
            {
                string result = "Type: " + type.Name;

                PropertyInfo[] properties = type.GetProperties();
                for (int i = 0; i < properties.Length; i++)
                {
                    PropertyInfo property = properties[i];
                    if (property.GetCustomAttributes(typeof(IncludeInToStringAttribute), true).Length > 0)
                    {
                        result += Environment.NewLine + property.Name + ": " + property.GetValue(this, null);
                    }
                }
                return result;
            }
            return base.ToString();
        }

        [IncludeInEquals]
        [IncludeInToString]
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

        [IncludeInToString]
        [IncludeInEquals]
        public WorkflowTaskParameter[] Outputs
        {
            get
            {
                return this._outputs;
            }
            set
            {
                this._outputs = value;
            }
        }

        [IncludeInToString]
        [IncludeInEquals]
        public WorkflowTaskParameter[] Inputs
        {
            get
            {
                return this._inputs;
            }
            set
            {
                this._inputs = value;
            }
        }

        [IncludeInEquals]
        [IncludeInToString]
        public string TaskGuid
        {
            get
            {
                return this._taskGuid;
            }
            set
            {
                this._taskGuid = value;
            }
        }
    }

	public class WorkflowTaskDefinitionDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler
	{

		public override Type DataType
		{
			get { return typeof(WorkflowTaskDefinition); }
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
