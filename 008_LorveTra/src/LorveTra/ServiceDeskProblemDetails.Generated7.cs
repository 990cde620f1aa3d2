/*
 * Reads one problem-details row through the inherited GetValue, casting each column to string or
 * DateTime; the setters are empty, and both constructors set one fixed type GUID.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class ServiceDeskProblemDetails : BaseDataClass
	{
		public ServiceDeskProblemDetails()
		{
			_dataClassTypeGuid = new global::System.Guid("9674d159-7dfe-4843-adf8-7c85ba175c25");
		}

		public ServiceDeskProblemDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("9674d159-7dfe-4843-adf8-7c85ba175c25");
		}


		public string Priority
		{
			get {
				// Priority is text, not a number, so ordering by it compares strings.
				return (string)GetValue("string", "Priority");
			}
			set {
				
			}
		}
		public global::System.DateTime ProblemCreatedDate
		{
			get {
				// Throws on a null column because of the DateTime unboxing cast.
				return (global::System.DateTime)GetValue("DateTime", "ProblemCreatedDate");
			}
			set {
				
			}
		}
		public string ProblemID
		{
			get {
				return (string)GetValue("string", "ProblemID");
			}
			set {
				
			}
		}
		public string ProblemTitle
		{
			get {
				return (string)GetValue("string", "ProblemTitle");
			}
			set {
				
			}
		}
		public string URLToProblem
		{
			get {
				// The link is returned as a string; it is not parsed into a Uri or checked here.
				return (string)GetValue("string", "URLToProblem");
			}
			set {
				
			}
		}
	}
}
