/*
 * Stores one data row as an array of named fields and gives subclasses GetValue and SetValue to
 * read and write those fields by name. Each value is converted through ServiceHelper.SafeValue
 * with a type string. Subclasses set the type GUID in their constructors and expose each field as
 * a property. SetValue also marks the object Dirty.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable()]
    public class BaseDataClass
    {
        /// <summary>
        /// Neither base constructor sets this field; every subclass assigns it after base
        /// construction.
        /// </summary>
        protected Guid _dataClassTypeGuid;

        private bool _dirty = false;

        private DataClassRowData _myData;

        public BaseDataClass()
        {
            this._myData = new DataClassRowData();
            this._myData.DataElements = new DataClassFieldData[0];
        }

        /// <summary>
        /// Keeps the given row by reference; with a null row, every later GetValue or SetValue
        /// throws when it reads DataElements.
        /// </summary>
        public BaseDataClass(DataClassRowData data)
        {
            this._myData = data;
        }

        public Guid DataClassTypeGuid
        {
            get { return _dataClassTypeGuid; }
        }

        [Browsable(false)]
        public bool Dirty
        {
            get { return _dirty; }
            set { _dirty = value; }
        }

        [XmlIgnore()]
        public DataClassRowData MyDataRow
        {
            get { return _myData; }
            set { _myData = value; }
        }

        /// <summary>
        /// Returns the first field whose name matches exactly. With no match, or with no field
        /// array, it returns SafeValue of null.
        /// </summary>
        public object GetValue(String type, String name)
        {
            if (MyDataRow.DataElements != null)
            {
                foreach (DataClassFieldData field in MyDataRow.DataElements)
                {
                    if (field.FieldName == name)
                    {
                        return ServiceHelper.SafeValue(type, field.Value);
                    }
                }
            }
            return ServiceHelper.SafeValue(type, null);
        }

        public void SetValue(String type, String name, object value)
        {
            // Dirty is set before any lookup, even when the new value equals the old one.
            Dirty = true;
            DataClassFieldData instance = null;
            if (MyDataRow.DataElements != null)
            {
                foreach (DataClassFieldData field in MyDataRow.DataElements)
                {
                    // The loop does not stop at a match, so when names are duplicated the last
                    // matching field is the one updated.
                    if (field.FieldName == name)
                    {
                        instance = field;
                    }
                }
            }
            if (instance == null)
            {
                instance = new DataClassFieldData();
                instance.FieldName = name;
                instance.Value = ServiceHelper.SafeValue(type, value);
                ArrayList elements = new ArrayList();
                if ((MyDataRow.DataElements != null) && (MyDataRow.DataElements.Length != 0))
                {
                    elements.AddRange(MyDataRow.DataElements);
                }
                elements.Add(instance);
                // Appending builds a new array, so code still holding the previous DataElements
                // array does not see the added field.
                MyDataRow.DataElements = ((DataClassFieldData[])(elements.ToArray(typeof(DataClassFieldData))));
            }
            else
            {
                instance.Value = ServiceHelper.SafeValue(type, value);
            }
        }
    }
}
