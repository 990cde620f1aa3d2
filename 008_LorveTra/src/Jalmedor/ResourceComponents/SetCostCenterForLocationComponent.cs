/*
 * Assigns a cost center to a location through the resource service as a workflow step that
 * produces no output. Run resolves the Location and CostCenter inputs, the server address and the
 * HTTPS flag from the IData instance. It fetches the security token by variable name and calls
 * ResourceService.SetCostCenterForLocation, discarding any reply. WriteToStream and ReadFromStream
 * persist the settings under matching keys. Because nothing is written back, GetAddedData declares
 * no variables, and unlike the fetching components there is no null-result setting.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using System.Xml.Serialization;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Discriminators;
using JalteZa.Core.I18n;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Components.Default.Security;

using JalteZa.Framework;

using LorveTra;
using Alvovio.Workflow.Core;

namespace Jalmedor.ResourceComponents
{
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Domain70)]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("SetCostCenterForLocation (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Location")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	public class SetCostCenterForLocationComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		/// <summary>
		/// Both input holders and both connection holders are resolved per run with GetValue(data).
		/// </summary>
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(Location));
		private VariableOrValueDataType _costCenter = new VariableOrValueDataType(typeof(CostCenter));
		private string _securityToken;

		[VariableType(typeof(string), false)]
		[Category("NS Config")]
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// A null holder is rebuilt and stored. An unfilled one receives the global
				// NotificationServer variable, which reading the property leaves in the persisted
				// field.
				VariableOrValueDataType retVal = notificationServerName;

				if (retVal == null)
				{
					retVal = new VariableOrValueDataType(typeof(string));
					notificationServerName = retVal;
				}

				if (!retVal.IsFilledIn())
				{
					retVal.Variables.Add("[Global].NotificationServer");
				}

				return retVal;
			}

			set
			{
				notificationServerName = value;
			}
		}

		[VariableType(typeof(bool), false)]
		[Category("NS Config")]
		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				// Applies the same default with the global NSUsesHTTPS variable. Run requires this
				// value to unbox to bool.
				VariableOrValueDataType retVal = useHttps;

				if (retVal == null)
				{
					retVal = new VariableOrValueDataType(typeof(bool));
					useHttps = retVal;
				}

				if (!retVal.IsFilledIn())
				{
					retVal.Variables.Add("[Global].NSUsesHTTPS");
				}

				return retVal;
			}

			set
			{
				useHttps = value;
			}
		}

		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			get
			{
				// This is a variable name, not the token itself. Null or empty falls back to the
				// global token variable that Run reads from data.
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return (_securityToken);
			}
			set
			{
				_securityToken = value;
				IsValid(true);
			}
		}

		[VariableType(typeof(Location))]
		[Category("Input")]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType location
		{
			get
			{
				return (_location);
			}
			set
			{
				_location = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Needs a populated Id when given as a constant, like the location input.
		/// </summary>
		[VariableType(typeof(CostCenter))]
		[Category("Input")]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType costCenter
		{
			get
			{
				return (_costCenter);
			}
			set
			{
				_costCenter = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Adds no reasons, so the result is always an empty reason set.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			return invalidReasons.GetInvalidReasons();
		}

		/// <summary>
		/// Keys must match ReadFromStream exactly. The HTTPS holder is written as _NSuseHTTPS.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_location", this._location);
			stream.AddValue("_costCenter", this._costCenter);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A token read failure is swallowed so the getter's default applies. HTTPS is read
			// only if present, while the other keys are read directly.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{ }
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			this._location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
			this._costCenter = (VariableOrValueDataType)stream.GetValue("_costCenter", typeof(VariableOrValueDataType));
		}

		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				Location locationAssignmentLocal = (Location)location.GetValue(data);
				CostCenter costCenterLocal = (CostCenter)costCenter.GetValue(data);
				string notificationServerNameLocal = NotificationServerName.GetValue(data) as string;
				// A null or non-bool value here makes the unboxing cast throw, which the catch
				// logs and rethrows.
				bool useHttpsLocal = (bool)UseHTTPS.GetValue(data);

				ProxySecurityToken securityTokenLocal = (ProxySecurityToken)data[this.SecurityToken];
				ResourceService service = new ResourceService();
				// The call's outcome is not stored, so later steps see no change in data from this
				// component.
				service.SetCostCenterForLocation(locationAssignmentLocal, costCenterLocal, notificationServerNameLocal, securityTokenLocal, useHttpsLocal);
			}
			catch (Exception err)
			{
				// Logs the failure message at debug level and rethrows with the original stack
				// trace.
				LogDebug(data, err.Message);
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Returns an empty array because Run adds nothing to the workflow data.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> retval = new List<DataDefinition>();
			return (retval.ToArray());
		}

		#endregion
	}
}
