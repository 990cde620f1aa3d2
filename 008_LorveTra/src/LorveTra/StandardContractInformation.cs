/*
 * Wraps a contract row as read-write typed properties, each reading through the inherited GetValue
 * and writing through SetValue under one shared type tag and column name, with both constructors
 * setting the same fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class StandardContractInformation : BaseDataClass
	{

		public StandardContractInformation() : base()
		{
			_dataClassTypeGuid = new Guid("a1bf3849-1626-422a-a0a1-39b1a1b5535c");
		}

		public StandardContractInformation(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("a1bf3849-1626-422a-a0a1-39b1a1b5535c");
		}

		///<summary>
		/// Approved
		///</summary>
		public bool Approved
		{
			get
			{
                // A null Approved column throws on the Boolean cast rather than reading as false.
                return ((global::System.Boolean)GetValue("bool", "Approved"));
			}
			set
			{
				SetValue( "bool", "Approved", value); 
			}
		}
		///<summary>
		/// Description
		///</summary>
		public string Description
		{
			get
			{
                return ((global::System.String)GetValue("string", "Description"));
			}
			set
			{
				SetValue( "string", "Description", value); 
			}
		}
		///<summary>
		/// End Date
		///</summary>
		public global::System.DateTime EndDate
		{
			get
			{
                return ((global::System.DateTime)GetValue("DateTime", "End Date"));
			}
			set
			{
				// Start and end dates are written independently; nothing here checks that End Date
				// falls after Start Date.
				SetValue( "DateTime", "End Date", value); 
			}
		}
		///<summary>
		/// Start Date
		///</summary>
		public global::System.DateTime StartDate
		{
			get
			{
                return ((global::System.DateTime)GetValue("DateTime", "Start Date"));
			}
			set
			{
				SetValue( "DateTime", "Start Date", value); 
			}
		}
		///<summary>
		/// Status
		///</summary>
		public string Status
		{
			get
			{
                return ((global::System.String)GetValue("string", "Status"));
			}
			set
			{
				// Status is free text here; the setter passes any string on without checking it.
				SetValue( "string", "Status", value); 
			}
		}
	}
}
