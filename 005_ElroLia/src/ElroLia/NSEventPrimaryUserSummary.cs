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
	#region NSEventPrimaryUserSummary
	/// <summary>
	/// Wraps a summary of a primary user update run, holding its error text, computer count and
	/// duration.
	/// </summary>
	[global::System.Serializable]
	public class NSEventPrimaryUserSummary : BaseDataClass
	{
		public NSEventPrimaryUserSummary()
		{
			_dataClassTypeGuid = new Guid("ddbdc38a-c0d5-40fe-955c-3d976d0e0454");
		}

		public NSEventPrimaryUserSummary(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("ddbdc38a-c0d5-40fe-955c-3d976d0e0454");
		}
		
		public string Error
		{
			get
			{
				return  (string) GetValue("string", "Error");
			}
			set
			{
			}
		}
		public int NumberOfComputersUpdated
		{
			get
			{
				return  (int) GetValue("int", "NumberOfComputersUpdated");
			}
			set
			{
			}
		}
		public int TimeTakenSecs
		{
			get
			{
				// The duration is whole seconds as an int. For example, a run of 2 minutes 5
				// seconds is stored as 125.
				return  (int) GetValue("int", "TimeTakenSecs");
			}
			set
			{
			}
		}
	}
	#endregion
}
