/*
 * Gives typed read access to one row of an execution-summary data class: each property passes a
 * type name and the column name to the inherited GetValue and casts what comes back. Both
 * constructors set _dataClassTypeGuid to the same fixed GUID; the row constructor does so after
 * base(data) has run, so this GUID replaces anything the base stored. Every setter body is empty,
 * so assigning a property leaves the row unchanged.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class AeXSWDExecutionSummary : BaseDataClass
	{
		public AeXSWDExecutionSummary()
		{
			_dataClassTypeGuid = new global::System.Guid("a51c1d4c-44ef-4396-a726-510199f6334b");
		}

		/// <summary>
		/// Wraps a row that has already been fetched; the parameterless overload starts from
		/// whatever state the base default constructor leaves.
		/// </summary>
		public AeXSWDExecutionSummary(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("a51c1d4c-44ef-4396-a726-510199f6334b");
		}


		public global::System.DateTime _eventTime
		{
			get {
				// The column key "_eventTime" is passed exactly as the column is named, leading
				// underscore included, and the property keeps the same spelling.
				return (global::System.DateTime)GetValue("DateTime", "_eventTime");
			}
			set {
				
			}
		}
		public global::System.Guid AdvertisementId
		{
			get {
				return (global::System.Guid)GetValue("Guid", "AdvertisementId");
			}
			set {
				
			}
		}
		public string AdvertisementName
		{
			get {
				return (string)GetValue("string", "AdvertisementName");
			}
			set {
				
			}
		}
		public string CommandLine
		{
			get {
				return (string)GetValue("string", "CommandLine");
			}
			set {
				
			}
		}
		public global::System.DateTime End
		{
			get {
				return (global::System.DateTime)GetValue("DateTime", "End");
			}
			set {
				
			}
		}
		public string ExecutionContext
		{
			get {
				return (string)GetValue("string", "ExecutionContext");
			}
			set {
				
			}
		}
		public int ExecutionNumber
		{
			get {
				// For value-type properties such as this int, a null from GetValue throws on the
				// unboxing cast instead of yielding 0.
				return (int)GetValue("int", "ExecutionNumber");
			}
			set {
				
			}
		}
		public string LoggedInUser
		{
			get {
				return (string)GetValue("string", "LoggedInUser");
			}
			set {
				
			}
		}
		public global::System.DateTime NextRun
		{
			get {
				return (global::System.DateTime)GetValue("DateTime", "NextRun");
			}
			set {
				
			}
		}
		public global::System.Guid PackageId
		{
			get {
				return (global::System.Guid)GetValue("Guid", "PackageId");
			}
			set {
				
			}
		}
		public string PackageName
		{
			get {
				return (string)GetValue("string", "PackageName");
			}
			set {
				
			}
		}
		public int ReturnCode
		{
			get {
				return (int)GetValue("int", "ReturnCode");
			}
			set {
				
			}
		}
		public global::System.DateTime Start
		{
			get {
				return (global::System.DateTime)GetValue("DateTime", "Start");
			}
			set {
				
			}
		}
		public string Status
		{
			get {
				return (string)GetValue("string", "Status");
			}
			set {
				
			}
		}
	}
}
