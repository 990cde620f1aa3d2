/*
 * Reads and writes a configuration row holding a category, a name, a value and a password flag.
 * Each getter and setter pair calls GetValue and SetValue with one shared type tag and column key.
 * ConfigurationValue is stored as a string whatever setting it holds, so the caller has to convert
 * any number or boolean.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class D_WorkflowConfiguration : BaseDataClass
    {
        public D_WorkflowConfiguration()
        {
            _dataClassTypeGuid = new Guid("ec7cf933-32b9-4499-94e8-6f3bb47139e4");
        }

        public D_WorkflowConfiguration(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("ec7cf933-32b9-4499-94e8-6f3bb47139e4");
        }

        public String Category
        {
            get
            {
                return (String)GetValue("string", "Category");
            }
            set
            {
                SetValue("string", "Category", value);
            }
        }

        public String ConfigurationName
        {
            get
            {
                return (String)GetValue("string", "ConfigurationName");
            }
            set
            {
                SetValue("string", "ConfigurationName", value);
            }
        }

        public String ConfigurationValue
        {
            get
            {
                return (String)GetValue("string", "ConfigurationValue");
            }
            set
            {
                SetValue("string", "ConfigurationValue", value);
            }
        }

        public Boolean IsPasswordProperty
        {
            get
            {
                // The flag is its own bool column beside the value. Setting it does not change how
                // ConfigurationValue is read or written.
                return (Boolean)GetValue("bool", "IsPasswordProperty");
            }
            set
            {
                SetValue("bool", "IsPasswordProperty", value);
            }
        }
    }
}
