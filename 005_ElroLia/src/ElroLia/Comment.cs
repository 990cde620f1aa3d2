/*
 * A single "Comment" field is read with GetValue and written with SetValue. Both constructors
 * share one type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class Comment : BaseDataClass
    {
        public Comment() : base()
        {
            _dataClassTypeGuid = new Guid("3cf98cb3-07b7-4ea8-aa4c-175205d921d5");
        }

        public Comment(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("3cf98cb3-07b7-4ea8-aa4c-175205d921d5");
        }

        
	/// <summary>
	/// C# forbids a member named like its enclosing type, which is why the property is
	/// Comment_Value while the key remains "Comment".
	/// </summary>
	public string Comment_Value	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Comment")));
		 }
		 set
		 {
                        SetValue("string", "Comment", value);
		}
	}
    }
}
