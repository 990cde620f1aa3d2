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
	#region GlobalWindowsUsers
	/// <summary>
	/// Wraps Windows user identities. The domain and user id can both be written back.
	/// </summary>
	[global::System.Serializable]
	public class GlobalWindowsUsers : BaseDataClass
	{
		public GlobalWindowsUsers()
		{
			_dataClassTypeGuid = new Guid("697620f1-7479-4b6a-bcaa-bdb055081fb4");
		}

		public GlobalWindowsUsers(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("697620f1-7479-4b6a-bcaa-bdb055081fb4");
		}
		
		public string Domain
		{
			get
			{
				return  (string) GetValue("string", "Domain");
			}
			set
			{
				// Domain and UserId are written independently, and nothing here keeps the pair
				// consistent.
				SetValue("string", "Domain",value);
			}
		}
		public string UserId
		{
			get
			{
				return  (string) GetValue("string", "UserId");
			}
			set
			{
				SetValue("string", "UserId",value);
			}
		}
	}
	#endregion
}
