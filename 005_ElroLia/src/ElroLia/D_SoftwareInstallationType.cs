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
	#region D_SoftwareInstallationType
	/// <summary>
	/// Wraps installation type details. The reboot codes are ints, while SuccessCodes stays a
	/// single string.
	/// </summary>
	[global::System.Serializable]
	public class D_SoftwareInstallationType : BaseDataClass
	{
		public D_SoftwareInstallationType()
		{
			_dataClassTypeGuid = new Guid("b474452e-bfa7-4a30-aebc-d4125d86cca4");
		}

		public D_SoftwareInstallationType(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("b474452e-bfa7-4a30-aebc-d4125d86cca4");
		}
		
		public int RebootBeforeInstallCode
		{
			get
			{
				return  (int) GetValue("int", "RebootBeforeInstallCode");
			}
			set
			{
			}
		}
		public int RebootRequiredCode
		{
			get
			{
				return  (int) GetValue("int", "RebootRequiredCode");
			}
			set
			{
			}
		}
		public string SuccessCodes
		{
			get
			{
				// The success codes are returned as stored, with no splitting into individual
				// codes.
				return  (string) GetValue("string", "SuccessCodes");
			}
			set
			{
			}
		}
	}
	#endregion
}
