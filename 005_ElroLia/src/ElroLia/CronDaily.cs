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
	#region CronDaily
	/// <summary>
	/// Wraps daily scheduled script entries. Each row holds only a script name.
	/// </summary>
	[global::System.Serializable]
	public class CronDaily : BaseDataClass
	{
		public CronDaily()
		{
			_dataClassTypeGuid = new Guid("00da8d0a-36dc-9443-fa39-1045e603b969");
		}

		public CronDaily(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("00da8d0a-36dc-9443-fa39-1045e603b969");
		}
		
		public string ScriptName
		{
			get
			{
				// The name is returned as stored, with no path handling.
				return  (string) GetValue("string", "ScriptName");
			}
			set
			{
			}
		}
	}
	#endregion
}
