/*
 * Sends one ResourceService.SetCostCenterForAsset call from a workflow step. The step produces no
 * output variable. Run resolves an Asset, a CostCenter, the server address, the HTTPS flag and the
 * security token from the workflow data, then calls the service once. It writes nothing back to
 * the data, so GetAddedData declares an empty list. The five settings are saved by WriteToStream
 * and restored by ReadFromStream under the same keys.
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
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset"), ComponentName("SetCostCenterForAsset (SMP 7)"), PropertyPageJoin("Configuration", new string[]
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
	public class SetCostCenterForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
	{
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		private string _securityToken;

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(Asset));

		// A second input, typed as CostCenter. The setter re-runs validation just as the asset
		// setter does.
		private VariableOrValueDataType _costCenter = new VariableOrValueDataType(typeof(CostCenter));

		[PropertyIndex((byte)1), DisplayName("Notification Server Address"), VariableType(typeof(string), false), Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// The holder can be null after ReadFromStream, so the getter recreates it here.
				if (this.notificationServerName == null)
				{
					this.notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// An address already configured is kept. The global server variable is added only
				// when the holder is empty.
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
				// Fills an empty HTTPS setting with the global variable on first read, so that
				// default is saved by any later write.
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
				// A null or empty token name falls back to the global token variable's name, which
				// Run resolves from the data.
				if (string.IsNullOrEmpty(this._securityToken))
				{
					this._securityToken = "[Global].NSAuthenticationToken";
				}
				return this._securityToken;
			}
			set
			{
				this._securityToken = value;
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

		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), VariableType(typeof(CostCenter)), Category("Input")]
		public VariableOrValueDataType costCenter
		{
			get
			{
				return this._costCenter;
			}
			set
			{
				this._costCenter = value;
				this.IsValid(true);
			}
		}

		// No rules are checked, so the returned reasons array is always empty.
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
			// Saved under "_NSuseHTTPS" rather than the field name. ReadFromStream looks up that
			// same key.
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_asset", this._asset);
			stream.AddValue("_costCenter", this._costCenter);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A token read failure is swallowed. The getter then supplies the default variable
			// name.
			try
			{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// The HTTPS setting is optional in stored data. When its key is missing, the
			// constructor default stays in place.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			this._asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
			this._costCenter = (VariableOrValueDataType)stream.GetValue("_costCenter", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				// Both casts are reference casts, so null inputs reach SetCostCenterForAsset as
				// null rather than failing here.
				Asset asset = (Asset)this.asset.GetValue(data);
				CostCenter costCenter = (CostCenter)this.costCenter.GetValue(data);
				string text = this.NotificationServerName.GetValue(data) as string;
				bool flag = (bool)this.UseHTTPS.GetValue(data);
				// Takes the token from the variable that SecurityToken names, not from the string
				// itself.
				ProxySecurityToken proxySecurityToken = (ProxySecurityToken)data[this.SecurityToken];
				ResourceService resourceService = new ResourceService();
				// The call returns nothing that is stored, so the step adds no variables.
				resourceService.SetCostCenterForAsset(asset, costCenter, text, proxySecurityToken, flag);
			}
			catch (Exception ex)
			{
				// Logs any failure at debug level, then rethrows it so the workflow sees the
				// original exception.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}

		public DataDefinition[] GetAddedData()
		{
			// Returns an empty array because Run adds no variables to the data.
			List<DataDefinition> list = new List<DataDefinition>();
			return list.ToArray();
		}
	}
}
