using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    #region Class BaseDataClass
    /// <summary>
    /// BaseDataClass.
    /// </summary>
	[Serializable()]
    public class BaseDataClass {
 		/// <summary>
 		/// Each subclass sets this id in both of its constructors; left unset it stays Guid.Empty.
 		/// </summary>
 		protected Guid _dataClassTypeGuid;

		/// <summary>
		/// Initializing a empty instance
		/// </summary>
		public BaseDataClass() {
			// The empty constructor starts with a fresh row that has an empty field array, so the
			// field loops in GetValue and SetValue have a list to walk.
			_myData = new DataClassRowData();
			// by definition this should never be null;
			_myData.DataElements = new DataClassFieldData[0];
		}

		/// <summary>
		/// Initializing a instance with a DataClassRowData instance
		/// </summary>
		/// <param name="data">The DataClassRowData instance</param>
		public BaseDataClass(DataClassRowData data) {
			// The given row is kept as is, not copied; it may be null, and then GetValue and
			// SetValue fail when they read its fields.
			_myData = data;
		}

        /// <summary>
        /// Gets the data class type guid.
        /// </summary>
        public Guid DataClassTypeGuid {
            get { return _dataClassTypeGuid; }
        }
		
		/// <summary>
		/// Nothing in this class sets or reads this flag; it changes only through the Dirty
		/// property.
		/// </summary>
		private bool _dirty;
		
        [Browsable(false)]
        public bool Dirty {
            get { return _dirty; }
            set { _dirty = value; }
        }

		private DataClassRowData _myData;

		/// <summary>
		/// Left out of XML serialization; only the typed properties of subclasses are written.
		/// </summary>
		[XmlIgnore()]
		public DataClassRowData MyDataRow
		{
			get { return _myData; }
			set { _myData = value; }
		}

		/// <summary>
		/// Get value of a field / DataClassFieldData
		/// </summary>
		/// <param name="type">The type name</param>
		/// <param name="name">The name of the field</param>
		/// <returns></returns>
		public object GetValue(string type, string name) {
			// A null field array is treated like a row with no fields.
			if (MyDataRow.DataElements != null) {
				foreach (DataClassFieldData dfd in MyDataRow.DataElements) {
					// The first field whose name matches exactly, case included, wins.
					if (dfd.FieldName == name) return ServiceHelper.SafeValue(type, dfd.Value);
				}
			}
			// A missing field still goes through SafeValue, so typed getters receive whatever
			// SafeValue returns for null rather than null itself.
			return ServiceHelper.SafeValue(type, null);
		}
		
		/// <summary>
		/// Set value of a field / DataClassFieldData
		/// </summary>
		/// <param name="type">The type name</param>
		/// <param name="name">The name of the field</param>
		/// <param name="value">The value of the field</param>
		public void SetValue(string type, string name, object value) {
			DataClassFieldData myDfd=null;
			if (MyDataRow.DataElements != null) {
				foreach (DataClassFieldData dfd in MyDataRow.DataElements) {
					// Unlike GetValue, this keeps the last matching field, so with duplicate names
					// the value written may not be the one read back.
					if (dfd.FieldName == name) myDfd=dfd;
				}
			}
			if(myDfd==null)
			{
				DataClassFieldData aDf = new DataClassFieldData();
				aDf.FieldName = name; 
				aDf.Value = ServiceHelper.SafeValue(type,value);
				// Arrays cannot grow, so a new field is added by copying into a list and
				// rebuilding the array.
				ArrayList arrayList = new ArrayList(); 
				if(MyDataRow.DataElements!=null &&MyDataRow.DataElements.Length>0)
				{
					arrayList.AddRange(MyDataRow.DataElements); 
				}
				arrayList.Add(aDf); 
				// The field array is replaced, not changed in place, so references to the old
				// array do not see the new field.
				MyDataRow.DataElements =  (DataClassFieldData[])arrayList.ToArray(typeof(DataClassFieldData));
			}
			else
			{
			// An existing field is updated in place and keeps its position in the array.
			myDfd.Value = ServiceHelper.SafeValue(type,value);
			}
		}

	}
    #endregion // class BaseDataClass

}
