/*
 * Reads two string columns of a data-class row through the inherited GetValue and assigns a fixed
 * data-class id in both constructors.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class GlobalActiveDirectoryDetails : BaseDataClass
	{

		public GlobalActiveDirectoryDetails() : base()
		{
			_dataClassTypeGuid = new Guid("2280041b-5438-4965-9d0d-606f558b97e8");
		}

		public GlobalActiveDirectoryDetails(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("2280041b-5438-4965-9d0d-606f558b97e8");
		}

		///<summary>
		/// Distinguished Name
		///</summary>
		public string DistinguishedName
		{
			get
			{
                return ((global::System.String)GetValue("string", "Distinguished Name"));
			}
			set
			{
			}
		}
		///<summary>
		/// uSNChanged
		///</summary>
		public string USNChanged
		{
			get
			{
                // The column key keeps its lower-case leading letter, so it differs from the
                // property name USNChanged; the value is returned as a string, not a number.
                return ((global::System.String)GetValue("string", "uSNChanged"));
			}
			set
			{
			}
		}
	}
}
