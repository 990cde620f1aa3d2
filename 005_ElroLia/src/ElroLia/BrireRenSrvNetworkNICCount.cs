using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region BrireRenSrvNetworkNICCount
	/// <summary>
	/// Wraps network adapter counts. Each of the three counts is read from its own column and none
	/// is derived from the others.
	/// </summary>
	[global::System.Serializable]
	public class BrireRenSrvNetworkNICCount : BaseDataClass
	{
		public BrireRenSrvNetworkNICCount()
		{
			_dataClassTypeGuid = new Guid("2f514ddb-8dbc-443c-b78a-a45f1702de30");
		}

		public BrireRenSrvNetworkNICCount(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("2f514ddb-8dbc-443c-b78a-a45f1702de30");
		}
		
		public int PhysicalNICCount
		{
			get
			{
				return  (int) GetValue("int", "Physical NIC Count");
			}
			set
			{
			}
		}
		public int TotalCount
		{
			get
			{
				// The total is read as stored, not computed as physical plus virtual.
				return  (int) GetValue("int", "Total Count");
			}
			set
			{
			}
		}
		public int VirtualNICCount
		{
			get
			{
				return  (int) GetValue("int", "Virtual NIC Count");
			}
			set
			{
			}
		}
	}
	#endregion
}
