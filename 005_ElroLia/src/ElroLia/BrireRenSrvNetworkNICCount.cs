using System;

using Alvovio.Workflow.Core.ResourceModelService;
using Brareza.Dataclasses;
using Brareza.NS;
using Brareza.NS.Expressions;
using Brareza.NS.Logging;
using Brareza.NS.Configuration;
using Brareza.NS.Collections;
using Brareza.NS.Job.CoreTypes;
using Brareza.NS.Job.Config;
using Brareza.NS.Job.Engine;
using Brareza.NS.Job.CoreTypes.Actions;
using Brareza.NS.Schema;
using Brareza.NS.Schema.CoreTypes;
using Brareza.NS.Topics;
using Brareza.NS.Collector;
using Brareza.NS.Grouping;
using Brareza.Common;
using Brareza.NSAdvLicensing;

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
