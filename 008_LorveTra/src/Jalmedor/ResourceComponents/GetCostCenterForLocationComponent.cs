/*
 * Asks the resource service for the cost center assigned to a location and writes the answer into
 * the workflow data. At run time, Run resolves four values from the IData instance: the Location
 * input, the server address, the HTTPS flag and the security token. It passes them to
 * ResourceService.GetCostCenterForLocation and stores the reply under ResultVariableName. The
 * designer settings are persisted by WriteToStream and ReadFromStream, which must agree on keys.
 * GetAddedData announces the result variable as a CostCenter, and MethodCanReturnNull decides both
 * its nullability and whether Run accepts a null reply.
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
	[ComponentName("GetCostCenterForLocation (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Location")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	public class GetCostCenterForLocationComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		/// <summary>
		/// Each input holder is resolved per run with GetValue(data), either to a constant or to
		/// the value of a referenced workflow variable.
		/// </summary>
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(Location));
		private string _resultName = "GetCostCenterForLocation_Result";
		private string _securityToken;
		private bool _canReturnNull;

		[VariableType(typeof(string), false)]
		[Category("NS Config")]
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// A null field is replaced by a fresh string holder that is stored back. An
				// unfilled holder gets the global NotificationServer variable added, so reading
				// this property changes the stored state that WriteToStream later persists.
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
				// Uses the same lazy default with the global NSUsesHTTPS variable. Run unboxes the
				// resolved value to bool, so it must resolve to a non-null bool.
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
				// The stored string is a variable name, not a token. Null or empty falls back to
				// the global token variable, whose value Run fetches from data.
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
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[Category("Input")]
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
		/// Run and GetAddedData both read this flag, so a null reply is accepted exactly when the
		/// declared result variable is nullable.
		/// </summary>
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		[VariableType(typeof(CostCenter), false, true)]
		[Category("Output")]
		[StringNotEmptyRule]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName
		{
			get
			{
				return (_resultName);
			}
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Adds no reasons of its own, so this step always returns an empty reason set.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			return invalidReasons.GetInvalidReasons();
		}

		/// <summary>
		/// Every key written here must match the one ReadFromStream reads. useHttps is stored under
		/// _NSuseHTTPS rather than its field name.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_location", this._location);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Any failure reading the token is swallowed and _securityToken keeps its prior value,
			// which the getter defaults if empty. HTTPS is read only when its key exists; the
			// remaining keys have no such guard.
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
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
		}

		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				// A null or non-bool HTTPS value makes the unboxing cast throw, and the catch
				// below logs and rethrows that exception.
				Location locationLocal = (Location)location.GetValue(data);
				string notificationServerNameLocal = NotificationServerName.GetValue(data) as string;
				bool useHttpsLocal = (bool)UseHTTPS.GetValue(data);

				ProxySecurityToken securityTokenLocal = (ProxySecurityToken)data[this.SecurityToken];
				ResourceService service = new ResourceService();
				string resultName = ResultVariableName;
				// The reply is stored before it is checked, so a disallowed null still leaves the
				// result variable set to null when the exception is raised.
				data[resultName] = service.GetCostCenterForLocation(locationLocal, notificationServerNameLocal, securityTokenLocal, useHttpsLocal);

				// Example: with MethodCanReturnNull false and a null reply, the error is logged if
				// error logging is on. The exception is then thrown, logged again at debug level
				// by the catch, and rethrown.
				if (data[resultName] == null && MethodCanReturnNull)
					return;
				else if (data[resultName] == null && !MethodCanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled)
						LogError(data, ex);
					throw ex;
				}
			}
			catch (Exception err)
			{
				// Every failure is logged by message only, and the bare throw keeps the original
				// stack trace.
				LogDebug(data, err.Message);
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Declares the one output variable to the designer, adding the fourth constructor argument
		/// only when nulls are allowed.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> retval = new List<DataDefinition>();
			if (MethodCanReturnNull)
				retval.Add(new DataDefinition(ResultVariableName, typeof(CostCenter), false, true));
			else
				retval.Add(new DataDefinition(ResultVariableName, typeof(CostCenter), false));
			return (retval.ToArray());
		}

		#endregion
	}
}
