/*
 * Wraps the TasksService method ExecuteInstallOOBSiteServiceagent as a single-path orchestration
 * component that can be stored, edited in property pages and run. Each argument is held at design
 * time as a variable reference or a literal. The address, HTTPS flag and security token fall back
 * to global variable names when left empty. WriteToStream and ReadFromStream persist the backing
 * fields under fixed keys. Run resolves every argument against the run-time data, calls the
 * service and writes the reply to the result variable, which GetAddedData declares as a Guid so
 * later components can bind to it.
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
	// The <b>ExecuteInstallOOBSiteServiceagentComponent</b> manages the component implementation of the web service. 
	// </summary>
	[ComponentName("ExecuteInstallOOBSiteServiceagentComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version_70)]
	public class ExecuteInstallOOBSiteServiceagentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Fields
		/// <summary>
		/// WriteToStream saves this field directly, not the property, so the global default from
		/// the getter is saved only if the getter ran while the field was still empty.
		/// </summary>
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(System.String));
		/// <summary>
		/// Builds a Guid array at run time. Run casts the built value to Guid[], so the chosen
		/// filters or targets must resolve to Guids.
		/// </summary>
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
		/// <summary>
		/// False by default, so a null service reply makes Run throw unless this is switched on.
		/// </summary>
		private bool _canReturnNull = false;
		private string _resultName = "ExecuteInstallOOBSiteServiceagent_Result";
		/// <summary>
		/// Stays null until the getter or ReadFromStream sets it. It holds a variable name, not the
		/// token itself.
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
				// Recreated when it has been set to null, for example by loading a stream, so
				// callers never receive null.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(System.String));
				}
				// The global variable is added only when nothing is filled in. Because this
				// changes the field, the default sticks after the first read and is saved from
				// then on.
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
				// Null and empty both fall back to the global token variable. Run uses the result
				// as a key into the data to fetch the actual token.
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
		// Gets or sets the instanceName
		// </summary>
		[VariableType(typeof(System.String))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[DisplayName("Run Name")]
		[Category("Input")]
		public VariableOrValueDataType instanceName
		{
			get
			{
				return _instanceName;
			}
			set
			{
				_instanceName = value;
				IsValid(true);
			}
		}
		
		// <summary>
		// Gets or sets the parameter that will be populated with an Array of type System.Guid.
		// </summary>

		[VariableType(typeof(System.Guid), true, false)]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		[DisplayName("Assigned Filters/Targets")]
		[Category("Input")]
		public ArrayBuilderDataType AssignedResources
		{
			get
			{
				return _AssignedResources;
			}
			set
			{
				_AssignedResources = value;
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
		[VariableType(typeof(System.Guid), false, true)]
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
		/// Adds no reasons of its own. The rule attributes on the properties are the only checks
		/// declared in this class.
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
			// Base state is written first. ReadFromStream restores it first as well, before the
			// fields.
			base.WriteToStream(stream);
			// Writes the raw field, which may still be null. After loading, the getter supplies
			// the default in that case.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The key differs from the field name, and ReadFromStream has to use this same key.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
		}
		
		// <summary>
		// Implements the ReadFromStream method that is called when orchestrations are loaded.
		// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				// If GetString throws, for example on older streams, the exception is swallowed
				// and loading carries on. The field keeps its prior value, and the getter covers
				// an empty one.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Streams without the HTTPS setting leave the initialized field in place, and the
			// getter then points it at the global HTTPS flag.
			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			// These keys are read without a guard, so every one of them must be present in the
			// stream.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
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
				// These are direct casts. A value of another type throws InvalidCastException, and
				// a null value for the bool throws too. The catch below logs and rethrows these.
				string instanceNameVar = ((string)instanceName.GetValue(data));
				System.Guid[] assignedResourcesVar = ((System.Guid[])AssignedResources.GetValue(data));
				// "as" turns a non-string address into null instead of throwing.
				string notificationServerNameVar = NotificationServerName.GetValue(data) as string;
				bool useHTTPSVar = ((bool)UseHTTPS.GetValue(data));
				// The token is looked up in the data under the variable name from SecurityToken,
				// then cast to the proxy token type.
				JalteZa.Components.Default.Security.ProxySecurityToken securityTokenVar = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				// A fresh service proxy is created on each run, so nothing is shared between runs.
				LorveTra.TasksService objTasksService = new LorveTra.TasksService();
				string _resultVariableName = ResultVariableName;
				// The reply is stored before the null tests, so the result variable is set, even
				// to null, when the run then fails.
				data[_resultVariableName] = objTasksService.ExecuteInstallOOBSiteServiceagent(instanceNameVar, assignedResourcesVar, notificationServerNameVar, securityTokenVar, useHTTPSVar);
				// Three cases follow. A null reply with MethodCanReturnNull true returns quietly.
				// A null reply with it false is logged as an error, if enabled, and thrown. A
				// non-null reply fails both tests and Run ends normally.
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
				// Every failure, the null-reply exception included, is logged at debug level by
				// message only. The bare throw keeps the original stack trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		// <summary>
		// Implements the GetAddedData method to expose the results so other Orchestration Components can use them.
		// </summary>
		public DataDefinition[] GetAddedData()
		{
			// Declares exactly one output, named by the current ResultVariableName and typed Guid
			// to match that property's VariableType attribute. Renaming the result renames what
			// downstream components see.
			List<DataDefinition> data = new List<DataDefinition>();
			data.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return data.ToArray();
		}
		#endregion //Methods
	}
}
