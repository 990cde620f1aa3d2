/*
 * Exposes one comment string through a wrapper, in the same way as Barcode. A new section gets
 * fixed GUIDs and a fresh wrapper. One built from ResourceData takes the "Comment Information"
 * wrapper, then calls RemoveDataClassesByDataClass with "Comment". Monitor and NDA each hold one
 * instance.
 */
using System;
	/// <summary>
	/// Comment Resource File
	/// </summary>

namespace LorveTra
{
	[Serializable()]
	public class Comment : BaseDataClassResource
	{
		private CommentInformation _commentInformation;
		public Comment() : base()
		{
			
			_resourceTypeGUID = new System.Guid("fe46d9ce-b71c-4de4-b790-242a9ef1a5d3");
			_dataClassGUID = new System.Guid("c9da466c-94aa-4e8b-a8b4-9cfcabb52e37");
			_commentInformation = new CommentInformation();
		}
		
		public Comment(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			_commentInformation = (CommentInformation)ServiceHelper.PopulateDataClass(this, "Comment Information", Type.GetType("LorveTra.CommentInformation"));
			ServiceHelper.RemoveDataClassesByDataClass(this, "Comment");
		}
		
	public global::System.String CommentInformation
	{
		get { return _commentInformation.value; }
		set { _commentInformation.value = value;
			setDirty("CommentInformation"); }
	}
	}
}
