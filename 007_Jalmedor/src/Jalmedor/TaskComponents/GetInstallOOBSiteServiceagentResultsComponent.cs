/*
 * Exposes the TasksService method GetInstallOOBSiteServiceagentResults as a storable single-path
 * orchestration component that takes two Guid inputs. The address, HTTPS and token properties
 * default to global variables when empty. The property setters mark the component for
 * revalidation. WriteToStream and ReadFromStream save and restore the backing fields under
 * matching keys. Run resolves every input from the run-time data, calls the service, stores the
 * reply under ResultVariableName and enforces the null-return setting. GetAddedData advertises
 * that variable as InstallOOBSiteServiceagentOutput.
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
	// The <b>GetInstallOOBSiteServiceagentResultsComponent</b> manages the component implementation of the web service. 
	// </summary>
	[ComponentName("GetInstallOOBSiteServiceagentResultsComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version_70)]
	public class GetInstallOOBSiteServiceagentResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Fields
		/// <summary>
		/// Saved by WriteToStream as it stands, so the global default is persisted only after the
		/// getter has filled it in.
		/// </summary>
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));
		/// <summary>
		/// Carries no not-empty rule, unlike the other inputs. An unresolved value reaches the Guid
		/// cast in Run.
		/// </summary>
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
		/// <summary>
		/// With the default false, a null reply is treated as an error in Run.
		/// </summary>
		private bool _canReturnNull = false;
		private string _resultName = "GetInstallOOBSiteServiceagentResults_Result";
		/// <summary>
		/// Null until set. The getter replaces null or empty with the global token variable name.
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
				// Guards against a null field, for example after loading a stream, so a usable
				// object is always returned.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(System.String));
				}
				// Filling in the global variable here changes the stored field, so the default is
				// kept and later written to the stream.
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
				// The returned string is a variable name that Run uses to look up the token in the
				// data.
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
		[VariableType(typeof(LorveTra.InstallOOBSiteServiceagentOutput), false, true)]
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
		/// Starts from an empty list and adds nothing, so the property rule attributes are the only
		/// checks declared here.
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
			// The base class state precedes the fields, matching the read order in ReadFromStream.
			base.WriteToStream(stream);
			// May write null if the getter never ran. The getter restores the default after
			// loading.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The key is not the field name. Both stream methods must agree on it.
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
				// Any exception from GetString is swallowed, so loading continues and the field
				// keeps its earlier value.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// When the key is absent, the initialized field remains and the getter binds it to the
			// global HTTPS flag.
			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			// Unguarded reads: each of these keys is expected in the stream.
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
				// Unboxing casts: a null value throws NullReferenceException and a non-Guid throws
				// InvalidCastException. Both are logged and rethrown by the catch.
				System.Guid instanceGuidVar = ((System.Guid)instanceGuid.GetValue(data));
				System.Guid resourceGuidVar = ((System.Guid)resourceGuid.GetValue(data));
				// "as" yields null for a non-string address rather than throwing.
				string notificationServerNameVar = NotificationServerName.GetValue(data) as string;
				bool useHTTPSVar = ((bool)UseHTTPS.GetValue(data));
				// Fetches the token stored under the variable named by SecurityToken and casts it
				// to the proxy token type.
				JalteZa.Components.Default.Security.ProxySecurityToken securityTokenVar = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				// A new proxy is created per run, with no state kept between runs.
				LorveTra.TasksService objTasksService = new LorveTra.TasksService();
				string _resultVariableName = ResultVariableName;
				// Written before the null tests, so a null reply is stored even when Run then
				// throws.
				data[_resultVariableName] = objTasksService.GetInstallOOBSiteServiceagentResults(instanceGuidVar, resourceGuidVar, notificationServerNameVar, securityTokenVar, useHTTPSVar);
				// Example: a null reply with MethodCanReturnNull true returns. A null reply with
				// it false logs an error, if enabled, and throws. Any non-null reply passes both
				// tests.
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
				// The message alone is logged at debug level for every failure. The bare throw
				// preserves the stack trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		// <summary>
		// Implements the GetAddedData method to expose the results so other Orchestration Components can use them.
		// </summary>
		public DataDefinition[] GetAddedData()
		{
			// One output is declared, using the current result name and the output type from the
			// ResultVariableName VariableType attribute.
			List<DataDefinition> data = new List<DataDefinition>();
			data.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.InstallOOBSiteServiceagentOutput), false));
			return data.ToArray();
		}
		#endregion //Methods
	}
}
