/*
 * Wraps one data-class row as typed properties: each accessor forwards to the inherited GetValue
 * or SetValue with a type tag and a column name, and both constructors stamp the instance with the
 * same fixed data-class id. All three properties write back through SetValue under the same column
 * name they read.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class AccountingCodeDetails : BaseDataClass
	{

		public AccountingCodeDetails() : base()
		{
			_dataClassTypeGuid = new Guid("8f115972-f7be-4555-b5db-84fb68c7588c");
		}

		public AccountingCodeDetails(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("8f115972-f7be-4555-b5db-84fb68c7588c");
		}

		///<summary>
		/// Cost Id
		///</summary>
		public string CostId
		{
			get
			{
                return ((global::System.String)GetValue("string", "Cost Id"));
			}
			set
			{
				SetValue( "string", "Cost Id", value); 
			}
		}
		///<summary>
		/// Depreciable
		///</summary>
		public bool Depreciable
		{
			get
			{
                // If the stored value comes back null, this Boolean cast throws rather than
                // yielding false.
                return ((global::System.Boolean)GetValue("bool", "Depreciable"));
			}
			set
			{
				SetValue( "bool", "Depreciable", value); 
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
	}
}
