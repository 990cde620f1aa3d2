/*
 * Defines three workflow components, each of which calls one method on a new LorveTra.TasksService
 * proxy and stores the result in the workflow's IData. Each component holds its settings as
 * bindings that are either literal values or variable names: the server address, the HTTPS flag,
 * the name of the security token variable, the method inputs, a flag that allows null results, and
 * the result variable name. The server address and HTTPS flag fall back to global variables when
 * left empty. WriteToStream and ReadFromStream persist these settings under fixed string keys, and
 * the two methods must use the same keys. Run resolves every binding against the data, calls the
 * proxy and writes the result under ResultVariableName; GetAddedData declares that same variable
 * and its type.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Design;
using JalteZa.Components.Default.DataManipulation;
using JalteZa.Components.Default.Security;
using System.Xml.Serialization;
using Alvovio.Workflow.Core;

namespace Jalmedor.TaskComponents 
{
	/// <summary>
	/// Calls GetDownloadQChainResults with an instance GUID and a resource GUID and stores the
	/// returned LorveTra.DownloadQChainOutput. The attributes group the settings into property
	/// pages; for example, the NS Config and Authentication categories are joined into one page.
	/// </summary>
	[ComponentCategory("Contoso.SMP 7.Tasks")]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[PropertyPageOrderAttribute(new string[] {"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	[ComponentName("GetDownloadQChainResultsComponent (SMP 7)")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.BRIREREN)]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	public class GetDownloadQChainResultsComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
	{
	
		// Holds the name of the data variable that contains the ProxySecurityToken, not the token
		// itself.
		private string _securityToken;

		// This binding may hold either a literal string or a variable reference; a null value is
		// tolerated because the getter recreates it.
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName
		{
			// Repairs the binding lazily: a null field is replaced by a new string binding, and an
			// unfilled binding gets [Global].NotificationServer added. Reading the property
			// therefore changes the stored state. WriteToStream saves the field directly, so this
			// default reaches the stream only if the getter ran first.
			get
			{				
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));					
				}
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer"); 					
				}
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;				
			}
		}
		
		// Run casts the resolved value of this binding to bool, so the binding must produce a
		// bool.
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			// Works like the NotificationServerName getter, but falls back to the
			// [Global].NSUsesHTTPS variable.
			get
			{				
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));					
				}
				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS"); 					
				}
				return useHttps;
			}
			set
			{
				useHttps = value;				
			}
		}		
		

		[PropertyIndex(1)]
		[Category("Authentication")]
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			// A null or empty name is replaced in the field by [Global].NSAuthenticationToken, so
			// this getter never returns an empty name. Setting an empty value therefore reverts to
			// that default on the next read.
			get 
			{
				if (string.IsNullOrEmpty(_securityToken))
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

		// Run resolves this binding and unboxes it to Guid, so a null or non-Guid value makes Run
		// throw.
		VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid)); 
		[VariableType(typeof(System.Guid))]
		[Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid;  }
			set { _instanceGuid = value; IsValid(true); }
		}

		VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid)); 
		[VariableType(typeof(System.Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid;  }
			set { _resourceGuid = value; IsValid(true); }
		}

		// When false (the default), a null result from the service makes Run throw; when true, Run
		// returns quietly.
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		
		// Names the IData variable that receives the service result. GetAddedData declares the
		// same name, so changing it renames the declared output too.
		private string _resultName = "GetDownloadQChainResults_Result";
		[Category("Output")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(LorveTra.DownloadQChainOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		
		public string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}

		// Builds an empty InvalidReasonsList and returns its reasons, so this override adds no
		// reasons of its own.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasonsList = new InvalidReasonsList();
			return reasonsList.GetInvalidReasons();
		}

		// Writes the base state first, then each setting under a fixed key. ReadFromStream reads
		// these same keys, so renaming a key here stops saved components from loading that value.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", (object)_instanceGuid);
			stream.AddValue("_resourceGuid", (object)_resourceGuid);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// If the token key cannot be read, the exception is swallowed and _securityToken keeps
			// its current value; when that value is null, the getter supplies the global default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch{}
			
			// The HTTPS binding is read only when its key exists; otherwise the field keeps its
			// current binding, which the UseHTTPS getter can fill with [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			// Unlike the HTTPS key, this key is read without a presence check.
			this.notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			
			_instanceGuid = (VariableOrValueDataType) stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType) stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));

		}
		

		// Resolves every input from data before the proxy is created, so a bad binding fails
		// before any service call is made.
		public override void Run(IData data)
		{
			try { 
				// These are unboxing casts: a null or non-Guid value throws here, and the catch
				// below logs the exception and rethrows it.
				Guid instanceGuid = (Guid)(this.instanceGuid.GetValue(data));
				Guid resourceGuid = (Guid)(this.resourceGuid.GetValue(data));
				// The 'as string' cast yields null instead of throwing when the value is not a
				// string, and that null is passed on to the service.
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				ProxySecurityToken proxySecurityToken;
				// Looks the token up by variable name; with the default name,
				// data["[Global].NSAuthenticationToken"] is cast to ProxySecurityToken, and a
				// value of any other type throws InvalidCastException.
				proxySecurityToken = (ProxySecurityToken) data[this.SecurityToken];
			
				LorveTra.TasksService proxy = new LorveTra.TasksService();
				string outputVariableName = ResultVariableName; 
				
				// The result is written into data first and then read back from data for the null
				// checks below.
				data[outputVariableName] = proxy.GetDownloadQChainResults(instanceGuid, resourceGuid, notificationServerName, proxySecurityToken, useHttps);				
				
				if (data[outputVariableName] == null && MethodCanReturnNull == true)
				{
					return;
				}
								
				// This case is reached only for a null result when null is not allowed. It is
				// logged as an error only if error logging is enabled, then thrown, and the catch
				// logs it again at debug level.
				if (data[outputVariableName] == null && MethodCanReturnNull == false)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, ex);
					throw ex;
				}				
			}
			catch (Exception ex)
			{
				// Every failure is logged at debug level with its message and then rethrown with
				// 'throw;', which keeps the original stack trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		// Declares the single variable that Run writes, using the name from ResultVariableName and
		// the type LorveTra.DownloadQChainOutput; this type agrees with the VariableType attribute
		// on ResultVariableName.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> newCollection = new List<DataDefinition>();
			newCollection.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.DownloadQChainOutput), false));
			
			return (newCollection.ToArray());
			
		}
	}
	
	
	/// <summary>
	/// Calls ExecuteCheckSoftwareUpdatePackageIntegrity with a run name and declares its result as
	/// System.Guid. Settings, persistence and the run flow follow the component above, with one
	/// string input in place of the two GUIDs.
	/// </summary>
	[ComponentCategory("Contoso.SMP 7.Tasks")]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[PropertyPageOrderAttribute(new string[] {"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	[ComponentName("ExecuteCheckSoftwareUpdatePackageIntegrityComponent (SMP 7)")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.BRIREREN)]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	public class ExecuteCheckSoftwareUpdatePackageIntegrityComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
	{
		// Holds the name of the variable that contains the ProxySecurityToken; Run reads the token
		// from data under this name.
		private string _securityToken;

		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName
		{
			// An unfilled binding gets [Global].NotificationServer added on read, so reading the
			// property can change what WriteToStream later saves.
			get
			{				
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));					
				}
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer"); 					
				}
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;				
			}
		}
		
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			// An unfilled binding gets [Global].NSUsesHTTPS added on read; Run casts the resolved
			// value to bool.
			get
			{				
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));					
				}
				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS"); 					
				}
				return useHttps;
			}
			set
			{
				useHttps = value;				
			}
		}
		
	

		[PropertyIndex(1)]
		[Category("Authentication")]
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			get 
			{
				// A null or empty name becomes [Global].NSAuthenticationToken in the field the
				// first time it is read.
				if (string.IsNullOrEmpty(_securityToken))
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

		// The attribute rule requires a value here. In Run, the resolved value is cast to string:
		// a non-string value throws InvalidCastException, while null passes through as null.
		VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		[VariableType(typeof(string))]
		[DisplayName("Run Name")]
		[Category("Input")]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName
		{
			get { return _instanceName;  }
			set { _instanceName = value; IsValid(true); }
		}

		// When false, a null result makes Run throw; when true, Run returns after storing the
		// result.
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		
		// The VariableType attribute and GetAddedData both declare System.Guid for this output, so
		// the two must be changed together.
		private string _resultName = "ExecuteCheckSoftwareUpdatePackageIntegrity_Result";
		[Category("Output")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(System.Guid), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		
		public string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}

		// Returns the reasons from an empty list, so this override adds no reasons itself.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasonsList = new InvalidReasonsList();
			return reasonsList.GetInvalidReasons();
		}

		// Uses the same keys as the first component, except that _instanceName replaces the two
		// GUID keys.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", (object)_instanceName);
		}

		// A missing token key is ignored, and the HTTPS key is read only when present; the other
		// keys are read unconditionally.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch{}
			
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			this.notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			
			_instanceName = (VariableOrValueDataType) stream.GetValue("_instanceName", typeof(VariableOrValueDataType));

		}
		

		// Resolves all bindings, calls the service once, and treats a null result as the null flag
		// dictates; any exception is logged at debug level and rethrown.
		public override void Run(IData data)
		{
			try { 
				// A null run name passes the cast and is sent to the service as null.
				string instanceName = (string)(this.instanceName.GetValue(data));
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				ProxySecurityToken proxySecurityToken;
				proxySecurityToken = (ProxySecurityToken) data[this.SecurityToken];
			
				LorveTra.TasksService proxy = new LorveTra.TasksService();
				string outputVariableName = ResultVariableName; 
				
				// The returned value is stored under ResultVariableName and then read back from
				// data for the checks below.
				data[outputVariableName] = proxy.ExecuteCheckSoftwareUpdatePackageIntegrity(instanceName, notificationServerName, proxySecurityToken, useHttps);				
				
				if (data[outputVariableName] == null && MethodCanReturnNull == true)
				{
					return;
				}
								
				// Logs the error only if error logging is enabled before throwing; the catch then
				// logs the same message at debug level.
				if (data[outputVariableName] == null && MethodCanReturnNull == false)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, ex);
					throw ex;
				}				
			}
			catch (Exception ex)
			{
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		// Returns one definition whose name comes from ResultVariableName and whose type is
		// System.Guid, matching the attribute on that property.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> newCollection = new List<DataDefinition>();
			newCollection.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
			
			return (newCollection.ToArray());
			
		}
	}
	
	
	/// <summary>
	/// Calls GetCheckSoftwareUpdatePackageIntegrityResults with an instance GUID and a resource
	/// GUID and stores the returned LorveTra.CheckSoftwareUpdatePackageIntegrityOutput. It uses the
	/// same settings, keys and flow as the first component.
	/// </summary>
	[ComponentCategory("Contoso.SMP 7.Tasks")]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[PropertyPageOrderAttribute(new string[] {"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	[ComponentName("GetCheckSoftwareUpdatePackageIntegrityResultsComponent (SMP 7)")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.BRIREREN)]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	public class GetCheckSoftwareUpdatePackageIntegrityResultsComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
	{
		// Holds the name of the token variable, not the token; the getter defaults it to the
		// global token variable.
		private string _securityToken;

		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName
		{
			// Lazily creates the binding and, if it is unfilled, adds [Global].NotificationServer,
			// so reading it changes what later gets saved.
			get
			{				
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));					
				}
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer"); 					
				}
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;				
			}
		}
		
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			// Same repair as above, falling back to [Global].NSUsesHTTPS; the resolved value must
			// be a bool for Run.
			get
			{				
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));					
				}
				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS"); 					
				}
				return useHttps;
			}
			set
			{
				useHttps = value;				
			}
		}
		
	

		[PropertyIndex(1)]
		[Category("Authentication")]
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			get 
			{
				// Null or empty becomes [Global].NSAuthenticationToken and is kept in the field
				// from then on.
				if (string.IsNullOrEmpty(_securityToken))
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

		// Run unboxes the resolved value to Guid, so null or any other type throws there.
		VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid)); 
		[VariableType(typeof(System.Guid))]
		[Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid;  }
			set { _instanceGuid = value; IsValid(true); }
		}

		VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid)); 
		[VariableType(typeof(System.Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid;  }
			set { _resourceGuid = value; IsValid(true); }
		}

		// Decides whether a null service result ends Run normally or raises the "Null return is
		// not allowed" exception.
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		
		// This default name is what Run writes to and what GetAddedData declares unless the user
		// changes it.
		private string _resultName = "GetCheckSoftwareUpdatePackageIntegrityResults_Result";
		[Category("Output")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(LorveTra.CheckSoftwareUpdatePackageIntegrityOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		
		public string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasonsList = new InvalidReasonsList();
			return reasonsList.GetInvalidReasons();
		}

		// Persists the same eight values as the first component; ReadFromStream must read them
		// back under identical keys.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", (object)_instanceGuid);
			stream.AddValue("_resourceGuid", (object)_resourceGuid);
		}

		// The token read is wrapped so that a failure leaves the field unchanged; the HTTPS
		// binding is read only when its key exists.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch{}
			
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			this.notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			
			_instanceGuid = (VariableOrValueDataType) stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType) stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));

		}
		

		// Follows the same flow as the first component's Run: resolve the inputs, call the proxy,
		// store the result, check for null, log and rethrow on failure.
		public override void Run(IData data)
		{
			try { 
				Guid instanceGuid = (Guid)(this.instanceGuid.GetValue(data));
				Guid resourceGuid = (Guid)(this.resourceGuid.GetValue(data));
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				ProxySecurityToken proxySecurityToken;
				// The cast throws if the variable named by SecurityToken holds something other
				// than a ProxySecurityToken.
				proxySecurityToken = (ProxySecurityToken) data[this.SecurityToken];
			
				LorveTra.TasksService proxy = new LorveTra.TasksService();
				string outputVariableName = ResultVariableName; 
				
				// Stores the service result in data before checking it for null.
				data[outputVariableName] = proxy.GetCheckSoftwareUpdatePackageIntegrityResults(instanceGuid, resourceGuid, notificationServerName, proxySecurityToken, useHttps);				
				
				if (data[outputVariableName] == null && MethodCanReturnNull == true)
				{
					return;
				}
								
				// A disallowed null result is logged as an error if enabled and thrown, then
				// logged again at debug level by the catch.
				if (data[outputVariableName] == null && MethodCanReturnNull == false)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, ex);
					throw ex;
				}				
			}
			catch (Exception ex)
			{
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		// Declares the result variable with type
		// LorveTra.CheckSoftwareUpdatePackageIntegrityOutput, the same type named in the attribute
		// on ResultVariableName.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> newCollection = new List<DataDefinition>();
			newCollection.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.CheckSoftwareUpdatePackageIntegrityOutput), false));
			
			return (newCollection.ToArray());
			
		}
	}
	
	
}
