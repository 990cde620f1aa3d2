/*
 * Exposes the TasksService method GetOOBSiteServerInventoryTaskResults as a storable single-path
 * orchestration component driven by two Guid inputs. Address, HTTPS and token settings default to
 * global variables when left empty. WriteToStream and ReadFromStream persist the backing fields
 * under fixed keys that must match. Run resolves the inputs against the run-time data, calls the
 * service, writes the reply to the configured result variable and throws on a null reply unless
 * that is allowed. GetAddedData publishes the variable as OOBSiteServerInventoryTaskOutput for
 * later components.
 */
namespace Jalmedor.TaskComponents
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Resources;
	using System.Security.Permissions;
	using System.Web.Services;
	using System.Web.Services.Description;
	using System.Web.Services.Discovery;
	using System.Web.Services.Protocols;
	using Alvovio.Workflow.Core;
	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Core.Data.Filters;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Core.Data.UITypeEditors;
	using JalteZa.Core.PropertySheets;
	using JalteZa.Core.Security;
	using JalteZa.Framework;
	using JalteZa.Components.Default.OrchestrationBase;
	using LorveTra;
	// <summary>
	// The <b>GetOOBSiteServerInventoryTaskResultsComponent</b> manages the component implementation of the web service. 
	// </summary>
	[ComponentName("GetOOBSiteServerInventoryTaskResultsComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version_70)]
	public class GetOOBSiteServerInventoryTaskResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Fields
		/// <summary>
		/// Persisted directly by WriteToStream, so the global default is saved only once the getter
		/// has added it.
		/// </summary>
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));
		/// <summary>
		/// Has no not-empty rule. If it resolves to null, Run fails at the Guid cast.
		/// </summary>
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
		/// <summary>
		/// False by default: a null service reply becomes an exception.
		/// </summary>
		private bool _canReturnNull = false;
		private string _resultName = "GetOOBSiteServerInventoryTaskResults_Result";
		/// <summary>
		/// Holds the name of the token variable. Null until assigned, with the getter supplying a
		/// default.
		/// </summary>
		private string _securityToken;
		#endregion //Fields
		
		#region Properties
		// <summary>
		// Gets or sets the Notification Server Address.
		// </summary>
		[PropertyIndex(1)]
		[VariableType(typeof(System.String), false)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// Rebuilds the object when the field is null, such as after a stream returned null
				// for it.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(System.String));
				}
				// Adding the variable changes the field itself, so the default is kept from the
				// first read on and gets stored.
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return this.notificationServerName;
			}
			set
			{
				this.notificationServerName = value;
			}
		}
		
		// <summary>
		// Gets or sets the Use HTTPS.
		// </summary>
		[PropertyIndex(2)]
		[VariableType(typeof(System.Boolean), false)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(System.Boolean));
				}
				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return this.useHttps;
			}
			set
			{
				this.useHttps = value;
			}
		}
		
		// <summary>
		// Gets or sets the Security Token
		// </summary>
		[PropertyIndex(1)]
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("Authentication")]
		public string SecurityToken
		{
			get
			{   
				// Null or empty falls back to the global name. Run reads the token from the data
				// under this name.
				if(string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}	
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				IsValid(true);
			}
		}

		
		// <summary>
		// Gets or sets the instanceGuid
		// </summary>
		[VariableType(typeof(System.Guid))]
		[Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get
			{
				return _instanceGuid;
			}
			set
			{
				_instanceGuid = value;
				IsValid(true);
			}
		}
		
		// <summary>
		// Gets or sets the resourceGuid
		// </summary>
		[VariableType(typeof(System.Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get
			{
				return _resourceGuid;
			}
			set
			{
				_resourceGuid = value;
				IsValid(true);
			}
		}
		
		// <summary>
		// Gets or sets whether the method can return null.
		// </summary>
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
			}
		}
		
		// <summary>
		// Gets or sets the variable name to assign the components return result.
		// </summary>
		[VariableType(typeof(LorveTra.OOBSiteServerInventoryTaskOutput), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}

		#endregion //Properties

		#region IValid methods
		/// <summary>
		/// Returns the reasons of a freshly created list with nothing added. Declared checks live
		/// in the property rule attributes.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList r = new InvalidReasonsList();
			return r.GetInvalidReasons();
		}
		#endregion //IValid methods

		#region IStore methods
		
		// <summary>
		// Implements the WriteToStream method that is called when orchestrations are stored.
		// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state first. ReadFromStream reads in the same order.
			base.WriteToStream(stream);
			// The field is written even if null. The getter fills in the default after loading.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The stored key differs from the field name and must match the one read back.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}
		
		// <summary>
		// Implements the ReadFromStream method that is called when orchestrations are loaded.
		// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				// A failing GetString is ignored, so the field keeps whatever value it had and the
				// getter covers null.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Without this key the initialized field is kept and the getter links it to the global
			// HTTPS flag.
			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			// These reads have no guard, so the keys must exist.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}
		#endregion //IStore methods

		#region Methods
		
		// <summary>
		// Implements the Run method of the Orchestration Component and calls the Web Service.
		// </summary>
		public override void Run(IData data)
		{
			try
			{
				// Unboxing to Guid throws NullReferenceException on null and InvalidCastException
				// on other types. The catch logs the message and rethrows.
				System.Guid instanceGuidVar = ((System.Guid)instanceGuid.GetValue(data));
				System.Guid resourceGuidVar = ((System.Guid)resourceGuid.GetValue(data));
				// A non-string address becomes null through "as" instead of failing.
				string notificationServerNameVar = NotificationServerName.GetValue(data) as string;
				bool useHTTPSVar = ((bool)UseHTTPS.GetValue(data));
				// The token comes from the data entry named by SecurityToken, cast to the proxy
				// token type.
				JalteZa.Components.Default.Security.ProxySecurityToken securityTokenVar = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				// Each run builds its own proxy, so there is no shared connection state.
				LorveTra.TasksService objTasksService = new LorveTra.TasksService();
				string _resultVariableName = ResultVariableName;
				// Assigned before checking, so the variable holds null even on the failing path.
				data[_resultVariableName] = objTasksService.GetOOBSiteServerInventoryTaskResults(instanceGuidVar, resourceGuidVar, notificationServerNameVar, securityTokenVar, useHTTPSVar);
				// Example: a null reply with MethodCanReturnNull true ends quietly. A null reply
				// with it false logs an error, if enabled, and throws. Otherwise neither branch
				// runs.
				if (data[_resultVariableName] == null && MethodCanReturnNull)
				{
					return;
				}
				if (data[_resultVariableName] == null && !MethodCanReturnNull)
				{
					Exception ex =
						new Exception("Null return is not allowed");
					if (IsErrorEnabled)
						LogError(data, ex);
					throw ex;
				}
			}
			catch (Exception ex)
			{
				// All failures are logged at debug level by message and rethrown, and the bare
				// throw keeps their original stack.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		// <summary>
		// Implements the GetAddedData method to expose the results so other Orchestration Components can use them.
		// </summary>
		public DataDefinition[] GetAddedData()
		{
			// Exactly one definition is returned, tied to the current ResultVariableName and
			// matching the type in that property's VariableType attribute.
			List<DataDefinition> data = new List<DataDefinition>();
			data.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.OOBSiteServerInventoryTaskOutput), false));
			return data.ToArray();
		}
		#endregion //Methods
	}
}
