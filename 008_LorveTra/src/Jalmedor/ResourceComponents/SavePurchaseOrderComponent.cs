/*
 * Saves a purchase order through the resource service as a workflow step and keeps the service's
 * Guid reply in the workflow data. Run resolves the PurchaseOrder input, server address and HTTPS
 * flag from the IData instance, and it fetches the security token by variable name. It then calls
 * ResourceService.SavePurchaseOrder and writes the reply under ResultVariableName. WriteToStream
 * and ReadFromStream persist the settings under matching keys. GetAddedData declares the result as
 * a Guid, and MethodCanReturnNull governs both that declaration's nullability and how Run treats a
 * null reply.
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
	[ComponentName("SavePurchaseOrder (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.Asset.PO")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	public class SavePurchaseOrderComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// Resolved per run with GetValue(data). A constant needs its Id populated, as the
		/// property's usage note states.
		/// </summary>
		private VariableOrValueDataType _purchaseOrder = new VariableOrValueDataType(typeof(PurchaseOrder));
		private string _resultName = "SavePurchaseOrder_Result";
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
				// A null holder is recreated and kept. An unfilled holder is given the global
				// NotificationServer variable, a default that then stays in the field and is
				// persisted.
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
				// Follows the same pattern with the global NSUsesHTTPS variable. Its resolved
				// value must be a bool because Run unboxes it.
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
				// The stored string names the data variable that holds the token, defaulting to
				// the global one when null or empty.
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

		[VariableType(typeof(PurchaseOrder))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[Category("Input")]
		public VariableOrValueDataType purchaseOrder
		{
			get
			{
				return (_purchaseOrder);
			}
			set
			{
				_purchaseOrder = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// When false, Run turns a null reply into an exception and GetAddedData declares the
		/// variable non-nullable. When true, both allow null.
		/// </summary>
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		/// <summary>
		/// The result variable is typed Guid, matching the type GetAddedData declares for it.
		/// </summary>
		[VariableType(typeof(Guid), false, true)]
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
		/// Contributes no checks of its own and returns the empty reason set.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			return invalidReasons.GetInvalidReasons();
		}

		/// <summary>
		/// Keys must mirror ReadFromStream. The HTTPS holder uses the key _NSuseHTTPS.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_purchaseOrder", this._purchaseOrder);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// An unreadable token is ignored, leaving the field for the getter's default. A
			// missing _NSuseHTTPS key keeps the initializer's holder, while the other keys are
			// read unguarded.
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
			this._purchaseOrder = (VariableOrValueDataType)stream.GetValue("_purchaseOrder", typeof(VariableOrValueDataType));
		}

		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				PurchaseOrder poLocal = (PurchaseOrder)purchaseOrder.GetValue(data);
				string notificationServerNameLocal = NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if the value resolves to null or to a non-bool, and that
				// exception is then logged and rethrown below.
				bool useHttpsLocal = (bool)UseHTTPS.GetValue(data);

				ProxySecurityToken securityTokenLocal = (ProxySecurityToken)data[this.SecurityToken];
				ResourceService service = new ResourceService();
				string resultName = ResultVariableName;
				// The reply is written to data first, so even a rejected null is left in the
				// result variable.
				data[resultName] = service.SavePurchaseOrder(poLocal, notificationServerNameLocal, securityTokenLocal, useHttpsLocal);

				// Example: with MethodCanReturnNull true and a null reply, Run returns quietly.
				// With it false, the error is logged when enabled and an exception is thrown,
				// passing through the catch below.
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
				// The message is logged at debug level and the same exception is rethrown
				// unchanged.
				LogDebug(data, err.Message);
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Reports one Guid output variable named by ResultVariableName, flagged nullable only when
		/// MethodCanReturnNull is true.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> retval = new List<DataDefinition>();
			if (MethodCanReturnNull)
				retval.Add(new DataDefinition(ResultVariableName, typeof(Guid), false, true));
			else
				retval.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
			return (retval.ToArray());
		}

		#endregion
	}
}
