/*
 * Turns a single ResourceService.GetStatusForAsset call into a workflow step. Unlike the by-id
 * step, it takes a whole Asset value as input. Run resolves the asset, server address, HTTPS flag
 * and token variable from the workflow data, then writes the returned status under
 * ResultVariableName. The MethodCanReturnNull setting decides whether a null status ends the step
 * quietly or throws. GetAddedData declares the result variable in the matching nullable or
 * non-nullable form. WriteToStream and ReadFromStream save and restore the six settings under
 * shared string keys.
 */
using LorveTra;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Jalmedor.ResourceComponents
{
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset"), ComponentName("GetStatusForAsset (SMP 7)"), PropertyPageJoin("Configuration", new string[]
	{
		"headers",
		"Input",
		"Output"
	}), ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V7_0), PropertyPageOrder(new string[]
	{
		"Input",
		"Output",
		"Notification Server",
		"Settings"
	}), PropertyPageJoin("Notification Server", new string[]
	{
		"NS Config",
		"Authentication"
	}), PropertyPageJoin("Advanced", new string[]
	{
		"Others"
	})]
	public class GetStatusForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
	{
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		private string _securityToken;

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		private bool _canReturnNull = false;

		private string _resultName = "GetStatusForAsset_Result";

		// Typed as Asset, so the designer offers a constant or a variable of that type.
		private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(Asset));

		[PropertyIndex((byte)1), DisplayName("Notification Server Address"), VariableType(typeof(string), false), Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// This guard covers a null that ReadFromStream can restore from stored data.
				if (this.notificationServerName == null)
				{
					this.notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// Adds the global server variable only when the holder is empty, so an address the
				// user configured is never overwritten.
				if (!this.notificationServerName.IsFilledIn())
				{
					this.notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return this.notificationServerName;
			}
			set
			{
				this.notificationServerName = value;
			}
		}

		[PropertyIndex((byte)2), DisplayName("Use HTTPS"), VariableType(typeof(bool), false), Category("NS Config")]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (this.useHttps == null)
				{
					this.useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// When no value is set, this falls back to the global HTTPS variable. The getter
				// mutates the field, so the default is saved by later writes.
				if (!this.useHttps.IsFilledIn())
				{
					this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return this.useHttps;
			}
			set
			{
				this.useHttps = value;
			}
		}

		[PropertyIndex((byte)1), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(ProxySecurityToken)), Category("Authentication")]
		public string SecurityToken
		{
			get
			{
				// Stores the default variable name back into the field, so the same name is then
				// persisted.
				if (string.IsNullOrEmpty(this._securityToken))
				{
					this._securityToken = "[Global].NSAuthenticationToken";
				}
				return this._securityToken;
			}
			set
			{
				this._securityToken = value;
				// Re-runs validation after the token variable changes. The asset and result-name
				// setters do the same; the server settings do not.
				this.IsValid(true);
			}
		}

		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), VariableType(typeof(Asset)), Category("Input")]
		public VariableOrValueDataType asset
		{
			get
			{
				return this._asset;
			}
			set
			{
				this._asset = value;
				this.IsValid(true);
			}
		}

		[Category("output")]
		public bool MethodCanReturnNull
		{
			get
			{
				return this._canReturnNull;
			}
			set
			{
				this._canReturnNull = value;
			}
		}

		[VariableType(typeof(FixedAssetStatusResourceType), false, true), StringNotEmptyRule, Category("Output"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName
		{
			get
			{
				return this._resultName;
			}
			set
			{
				this._resultName = value;
				this.IsValid(true);
			}
		}

		// Adds no rules, so the validation result is always an empty array.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_resultName", this._resultName);
			// The key must match the "_asset" string read in ReadFromStream, or the input is lost
			// when reloaded.
			stream.AddValue("_asset", this._asset);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// An exception while reading the token is ignored. The getter then restores the global
			// default when the field is null or empty.
			try
			{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// The HTTPS setting is optional in stored data and is read only when its key exists.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				// A reference cast, so a null asset is passed on to GetStatusForAsset as null
				// instead of throwing here.
				Asset asset = (Asset)this.asset.GetValue(data);
				string text = this.NotificationServerName.GetValue(data) as string;
				bool flag = (bool)this.UseHTTPS.GetValue(data);
				// SecurityToken holds a variable name, and this line reads that variable's value
				// from the data.
				ProxySecurityToken proxySecurityToken = (ProxySecurityToken)data[this.SecurityToken];
				ResourceService resourceService = new ResourceService();
				string text2 = this.ResultVariableName;
				// The status is stored first and checked afterwards, so the variable exists even
				// when its value is null.
				data[text2] = resourceService.GetStatusForAsset(asset, text, proxySecurityToken, flag);
				if (data[text2] == null && this.MethodCanReturnNull)
				{
					return;
				}
				// When nulls are disallowed, the error is logged if enabled and then thrown into
				// the catch below.
				if (data[text2] == null && !this.MethodCanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (base.IsErrorEnabled)
					{
						base.LogError(data, ex);
					}
					throw ex;
				}
			}
			catch (Exception ex)
			{
				// Each exception is logged at debug level and rethrown unchanged.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			// The declared definition follows MethodCanReturnNull, matching the null handling in
			// Run.
			if (this.MethodCanReturnNull)
			{
				list.Add(new DataDefinition(this.ResultVariableName, typeof(FixedAssetStatusResourceType), false, true));
			}
			else
			{
				list.Add(new DataDefinition(this.ResultVariableName, typeof(FixedAssetStatusResourceType), false));
			}
			return list.ToArray();
		}
	}
}
