/*
 * Wraps one ResourceService.GetStatusForAssetById call as a workflow step. At run time it resolves
 * the asset id, server address, HTTPS flag and security token from the workflow data, then stores
 * the returned status object under ResultVariableName. WriteToStream and ReadFromStream persist
 * the same six fields under matching keys. GetAddedData declares the result variable so that later
 * steps can bind to it. MethodCanReturnNull links Run and GetAddedData: it decides whether a null
 * result is accepted and which DataDefinition form is declared.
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
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset"), ComponentName("GetStatusForAssetById (SMP 7)"), PropertyPageJoin("Configuration", new string[]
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
	public class GetStatusForAssetByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
	{
		// Holds either a constant or a variable reference. When it is null or not filled in, the
		// NotificationServerName getter replaces it with the global server variable.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		private string _securityToken;

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		private bool _canReturnNull = false;

		private string _resultName = "GetStatusForAssetById_Result";

		private VariableOrValueDataType _assetId = new VariableOrValueDataType(typeof(Guid));

		[PropertyIndex((byte)1), DisplayName("Notification Server Address"), VariableType(typeof(string), false), Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// ReadFromStream can leave this field null, so the getter rebuilds the holder
				// before using it.
				if (this.notificationServerName == null)
				{
					this.notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// The default is added only when nothing was configured. The first read therefore
				// changes the field, and a later WriteToStream stores that default.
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
				// A null or empty value falls back to the name of the global token variable. The
				// string is a variable name, not the token itself; Run looks it up in the data.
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

		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), VariableType(typeof(Guid)), Category("Input")]
		public VariableOrValueDataType assetId
		{
			get
			{
				return this._assetId;
			}
			set
			{
				this._assetId = value;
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

		[StringNotEmptyRule, Category("Output"), VariableType(typeof(FixedAssetStatusResourceType), false, true), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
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

		// The reasons list is built empty and nothing is added to it, so this component reports no
		// invalid reasons of its own.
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
			// The key differs from the field name, and ReadFromStream must read the same
			// "_NSuseHTTPS" key.
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_assetId", this._assetId);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed token read is swallowed and leaves the field as it was. The SecurityToken
			// getter then supplies the global default if the field is still null or empty.
			try
			{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// This value is read only when the key is present. Stored data without it keeps the
			// constructor default, which the UseHTTPS getter fills with the global variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._assetId = (VariableOrValueDataType)stream.GetValue("_assetId", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				// These are unboxing casts. If the id or the HTTPS value resolves to null, the
				// cast throws, and the catch below logs the exception and rethrows it.
				Guid id = (Guid)this.assetId.GetValue(data);
				string text = this.NotificationServerName.GetValue(data) as string;
				bool flag = (bool)this.UseHTTPS.GetValue(data);
				// Reads the value of the variable named by SecurityToken, which is
				// "[Global].NSAuthenticationToken" unless it was changed.
				ProxySecurityToken proxySecurityToken = (ProxySecurityToken)data[this.SecurityToken];
				ResourceService resourceService = new ResourceService();
				string text2 = this.ResultVariableName;
				// The result is written before it is checked, so a null result leaves the variable
				// set to null on both branches below.
				data[text2] = resourceService.GetStatusForAssetById(id, text, proxySecurityToken, flag);
				if (data[text2] == null && this.MethodCanReturnNull)
				{
					return;
				}
				// When nulls are not allowed, the exception is logged as an error if error logging
				// is enabled, and then thrown. The outer catch logs it again at debug level.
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
				// Logs every failure at debug level. The bare throw rethrows it unchanged, which
				// keeps the original stack trace.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			// The four-argument DataDefinition is used only when null results are allowed, so the
			// declaration follows the same switch that Run uses.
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
