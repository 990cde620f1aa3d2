/*
 * Defines three workflow components, and each one wraps a single method of a TasksService proxy.
 * Every class keeps the same settings: a Notification Server address and an HTTPS flag, a security
 * token variable name, its inputs, and a result variable name with a flag that says whether a null
 * result is allowed. At run time, Run resolves the inputs against the workflow data and looks up
 * the token object. It then calls the proxy and stores the reply under the result name.
 * WriteToStream and ReadFromStream persist the settings under matching keys. GetAddedData declares
 * the result variable so later steps can see it.
 */
namespace Jalmedor.TaskComponents
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Framework;
    using JalteZa.Core.PropertySheets;
    using System.Xml.Serialization;
    using Alvovio.Workflow.Core;
    using LorveTra;


    /// <summary>
    /// Wraps TasksService.ExecuteSendIntelAMTHelloMessage. It takes a run name and an array of
    /// Guids and publishes its reply as a variable declared with type Guid.
    /// </summary>
    [PropertyPageJoin("Advanced", "Others")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers","Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ComponentName("ExecuteSendIntelAMTHelloMessageComponent (SMP 7)")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    public class ExecuteSendIntelAMTHelloMessageComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, IValidWithNofication
    {
        #region Private members
        /// <summary>
        /// Starts non-null, but the NotificationServerName getter still checks for null because the
        /// setter and ReadFromStream can store null here.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// Holds the run name as either a literal or a variable reference. Run casts its resolved
		/// value to String.
		/// </summary>
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		/// <summary>
		/// Builds the Guid array that Run passes to the proxy as the assigned resources.
		/// </summary>
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		/// <summary>
		/// Stays null until the SecurityToken getter first runs and fills in the global token
		/// variable name.
		/// </summary>
		private string _securityToken = null;
		/// <summary>
		/// False by default, so Run treats a null reply as an error unless a user turns this on.
		/// </summary>
		private bool _canReturnNull = false;
		/// <summary>
		/// Default name of the data variable that receives the proxy's reply.
		/// </summary>
		private string _resultName = "ExecuteSendIntelAMTHelloMessage_Result";
        #endregion

        #region Public Properties

        [Category("NS Config"),DisplayName("Notification Server Address"),PropertyIndex(1),VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
        	get
        	{
				// Recreates the holder if the setter or ReadFromStream left it null, so callers
				// such as Run never get null back.
				if (this.notificationServerName == null)
				{
					this.notificationServerName = new VariableOrValueDataType(typeof(string));
				}

				// When nothing is filled in, the getter adds the global server variable to the
				// stored object itself. WriteToStream writes the field rather than the property,
				// so this default is saved only if the getter ran first.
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

        [Category("NS Config"),DisplayName("Use HTTPS"),PropertyIndex(2),VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
        	get
        	{
				if (this.useHttps == null)
				{
					this.useHttps = new VariableOrValueDataType(typeof(bool));
				}

				// Same lazy default as the server address, using the global HTTPS variable. Run
				// unboxes the resolved value to bool, so this default keeps it from resolving to
				// nothing when the user set no value.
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

		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// A null or empty name, including one restored from a stream, becomes the global
				// token variable name on the next read. Setting "" therefore falls back to the
				// default.
				if (String.IsNullOrEmpty(_securityToken)) 
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}

			set
			{
				_securityToken = value;
				// Every setter for an input, the token and the result name calls IsValid(true)
				// after storing the value. The NS setters and the MethodCanReturnNull setter do
				// not.
				this.IsValid(true);
			}
		}
		
		/// <summary>
		/// The attribute rule marks an empty run name as invalid. Run does no check of its own
		/// before casting the value.
		/// </summary>
		[Category("Input"),DisplayName("Run Name"),VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType instanceName
		{
			get
			{
				return _instanceName;
			}
			set
			{
				_instanceName = value;
				this.IsValid(true);
			}
		}
		
		/// <summary>
		/// The array builder yields Guid elements. Run casts its resolved value to Guid[].
		/// </summary>
		[Category("Input"),DisplayName("Assigned Filters/Targets"),VariableType(typeof(Guid), true, false),ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		public ArrayBuilderDataType AssignedResources
		{
			get
			{
				return _AssignedResources;
			}
			set
			{
				_AssignedResources = value;
				this.IsValid(true);
			}
		}
		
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

		/// <summary>
		/// This is the name of the variable that Run writes and that GetAddedData declares.
		/// Renaming it changes which data slot later steps must read.
		/// </summary>
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Output")]
		[VariableType(typeof(Guid), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}

			set
			{
				_resultName = value;
				this.IsValid(true);
			}
		}

#endregion

		/// <summary>
		/// Builds an empty InvalidReasonsList, so this override adds no reasons of its own.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
		}

		#region Serialization

        /// <summary>
        /// Writes component to stream
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base state is written first. Each key below must match the key ReadFromStream
            // asks for, or that setting is lost on reload.
            base.WriteToStream(stream);

			// Authentication
			stream.AddValue("_securityToken", _securityToken);

			// NS Configuration
            stream.AddValue("notificationServerName", this.notificationServerName);
            // The HTTPS flag is saved under "_NSuseHTTPS", not under its field name.
            // ReadFromStream checks for this exact key.
            stream.AddValue("_NSuseHTTPS", this.useHttps);
			
			// Output
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);

			// Input
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
		}

        /// <summary>
        /// Reads component from stream
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            // Reads the base state first, mirroring WriteToStream.
            base.ReadFromStream(stream);

			// Authentication
			try
			{
				// Any exception from GetString is swallowed, so _securityToken keeps its current
				// value. Its null default is then replaced by the getter's default name.
				_securityToken = stream.GetString("_securityToken");
			}catch{}

			// NS Configuration
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				// Only overwrites the HTTPS setting when the stream has the key. A stream without
				// it keeps the freshly built field, and the getter later fills in its default
				// variable.
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}			
			// Read without a presence check, unlike the HTTPS flag. A null result is tolerated
			// because the property getter recreates the object.
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			
			// Output
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			// Takes whatever the stream holds. An empty name would only be caught by the
			// StringNotEmptyRule on ResultVariableName.
			_resultName = stream.GetString("_resultName");
			
			// Input
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			// A null here is not guarded; Run would then fail when it calls GetValue on
			// AssignedResources.
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}
		#endregion
		
		#region ISinglePathProcessComponent Members
		/// <summary>
		/// Inputs are resolved against the current data first, then the NS settings, then the token
		/// object found by looking up the SecurityToken name in data. A new proxy is built on each
		/// call.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
			
				// Resolve All variables
				String PARAM_instanceName = (String)instanceName.GetValue(data);
				// The casts throw when the resolved value has another type. The exception goes to
				// the catch below, which logs it and rethrows.
				Guid[] PARAM_AssignedResources = (Guid[])AssignedResources.GetValue(data);
				
				// Get NS Configuration
				string a_ns = NotificationServerName.GetValue(data) as string;
				// The address is read with "as", so a non-string gives null rather than an
				// exception. The bool unboxing throws if the HTTPS value resolves to null.
				bool b_nsuses = (bool)UseHTTPS.GetValue(data);
				
				// Get the Security Token
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				
				// Create a Proxy Object
				TasksService proxy = new TasksService();
				
				// Call the Method
				string __ResultVariableName = ResultVariableName;
				// The reply is stored in data before the null check, so a rejected null is still
				// written under the result name when the exception is thrown.
				data[__ResultVariableName] = proxy.ExecuteSendIntelAMTHelloMessage(PARAM_instanceName, PARAM_AssignedResources, a_ns, securityToken, b_nsuses);
				
				// If the return value is NULL but the method can not return NULL then log an exception
				if (data[__ResultVariableName]  == null && !MethodCanReturnNull)
				{
					Exception nullexception = new Exception("Null return is not allowed");
					// The error is logged only when error logging is on, but it is thrown either
					// way.
					if (IsErrorEnabled)
						LogError(data, nullexception);

					throw (nullexception);
				}
			
				// Everything went as expected ! 
				return; 
			}
			catch (Exception e)
			{
				// Every failure, including the null-result exception, is logged at debug level by
				// message only. "throw;" then rethrows the same exception object to the workflow
				// engine.
				LogDebug(data, e.Message);
				throw; // rethrow the exception
			}
		}
		#endregion
		
		#region ISinglePathDataAdded Members
		/// <summary>
		/// Declares exactly one variable, named by ResultVariableName and typed Guid. This matches
		/// the VariableType on that property.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDef = new List<DataDefinition>();
			
			// Variables
			dataDef.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
			
			return dataDef.ToArray();
		}
		#endregion
	}

	/// <summary>
	/// Wraps TasksService.GetSendIntelAMTHelloMessageResults. It takes an instance Guid and a
	/// resource Guid and publishes a SendIntelAMTHelloMessageOutput.
	/// </summary>
	[PropertyPageJoin("Advanced", "Others")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]
	[ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[ComponentName("GetSendIntelAMTHelloMessageResultsComponent (SMP 7)")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	public class GetSendIntelAMTHelloMessageResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, IValidWithNofication
	{
	    #region Private members
	    private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
	    private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// Instance and resource Guids have no not-empty rule attributes. An unset value only shows
		/// up in Run, when the Guid unboxing fails.
		/// </summary>
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
		private string _securityToken = null;
		private bool _canReturnNull = false;
		/// <summary>
		/// Default result name. The declared type of the variable differs from the two Execute
		/// components.
		/// </summary>
		private string _resultName = "GetSendIntelAMTHelloMessageResults_Result";
	    #endregion

	    #region Public Properties

	    [Category("NS Config"), DisplayName("Notification Server Address"), PropertyIndex(1), VariableType(typeof(string), false)]
	    public VariableOrValueDataType NotificationServerName
	    {
	    	get
	    	{
				// Same lazy null guard and default global variable as in the other components.
				if (this.notificationServerName == null)
				{
					this.notificationServerName = new VariableOrValueDataType(typeof(string));
				}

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

	    [Category("NS Config"), DisplayName("Use HTTPS"), PropertyIndex(2), VariableType(typeof(bool), false)]
	    public VariableOrValueDataType UseHTTPS
	    {
	    	get
	    	{
				if (this.useHttps == null)
				{
					this.useHttps = new VariableOrValueDataType(typeof(bool));
				}

				// The HTTPS flag falls back to the global variable whenever nothing is filled in.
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

		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// Same token default. The value is a variable name, not a token: Run uses it as a
				// key into data.
				if (String.IsNullOrEmpty(_securityToken)) 
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}

			set
			{
				_securityToken = value;
				this.IsValid(true);
			}
		}
		
		[Category("Input")]
		[VariableType(typeof(Guid))]
		public VariableOrValueDataType instanceGuid
		{
			get
			{
				return _instanceGuid;
			}
			set
			{
				_instanceGuid = value;
				// Setting either Guid input triggers IsValid(true), like the other input setters.
				this.IsValid(true);
			}
		}
		
		[Category("Input")]
		[VariableType(typeof(Guid))]
		public VariableOrValueDataType resourceGuid
		{
			get
			{
				return _resourceGuid;
			}
			set
			{
				_resourceGuid = value;
				this.IsValid(true);
			}
		}
		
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

		/// <summary>
		/// The VariableType here and the DataDefinition in GetAddedData both name the output type.
		/// Changing one without the other would make the designer and the runtime disagree.
		/// </summary>
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Output")]
		[VariableType(typeof(SendIntelAMTHelloMessageOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}

			set
			{
				_resultName = value;
				this.IsValid(true);
			}
		}

	#endregion

		/// <summary>
		/// Adds no reasons; any checks come from the property attribute rules.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
	        return reasons.GetInvalidReasons();
		}

		#region Serialization

	    /// <summary>
	    /// Writes component to stream
	    /// </summary>
	    public override void WriteToStream(ObjectWriteStream stream)
	    {
	        base.WriteToStream(stream);

			// Authentication
			stream.AddValue("_securityToken", _securityToken);

			// NS Configuration
	        stream.AddValue("notificationServerName", this.notificationServerName);
	        // The keys "_instanceGuid" and "_resourceGuid" below replace the Execute components'
	        // run name and array keys. The shared keys are named the same in every class.
	        stream.AddValue("_NSuseHTTPS", this.useHttps);
			
			// Output
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);

			// Input
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

	    /// <summary>
	    /// Reads component from stream
	    /// </summary>
	    public override void ReadFromStream(ObjectReadStream stream)
	    {
	        base.ReadFromStream(stream);

			// Authentication
			try
			{
				// Token read failures are swallowed here too.
				_securityToken = stream.GetString("_securityToken");
			}catch{}

			// NS Configuration
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				// Presence-checked read of the HTTPS flag, as in the other components.
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}			
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			
			// Output
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			
			// Input
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			// Both Guid holders are read without presence checks. A null value surfaces when Run
			// calls GetValue.
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}
		#endregion
		
		#region ISinglePathProcessComponent Members
		/// <summary>
		/// Same flow as the other Run methods, but with two scalar Guid inputs and a different
		/// proxy method.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
			
				// Resolve All variables
				Guid PARAM_instanceGuid = (Guid)instanceGuid.GetValue(data);
				// Unboxing to Guid throws if either input resolves to null or to a non-Guid value.
				Guid PARAM_resourceGuid = (Guid)resourceGuid.GetValue(data);
				
				// Get NS Configuration
				string a_ns = NotificationServerName.GetValue(data) as string;
				bool b_nsuses = (bool)UseHTTPS.GetValue(data);
				
				// Get the Security Token
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				
				// Create a Proxy Object
				TasksService proxy = new TasksService();
				
				// Call the Method
				string __ResultVariableName = ResultVariableName;
				// Stored before the null check, so a rejected null still lands in data.
				data[__ResultVariableName] = proxy.GetSendIntelAMTHelloMessageResults(PARAM_instanceGuid, PARAM_resourceGuid, a_ns, securityToken, b_nsuses);
				
				// If the return value is NULL but the method can not return NULL then log an exception
				if (data[__ResultVariableName]  == null && !MethodCanReturnNull)
				{
					Exception nullexception = new Exception("Null return is not allowed");
					// The error log depends on IsErrorEnabled; the throw does not.
					if (IsErrorEnabled)
						LogError(data, nullexception);

					throw (nullexception);
				}
			
				// Everything went as expected ! 
				return; 
			}
			catch (Exception e)
			{
				// Debug-logs the message, then rethrows the original exception.
				LogDebug(data, e.Message);
				throw; // rethrow the exception
			}
		}
		#endregion
		
		#region ISinglePathDataAdded Members
		/// <summary>
		/// Declares the result variable with the LorveTra output type, using the fully qualified
		/// name of the type imported at the top.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDef = new List<DataDefinition>();
			
			// Variables
			dataDef.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.SendIntelAMTHelloMessageOutput), false));
			
			return dataDef.ToArray();
		}
		#endregion
	}

	/// <summary>
	/// Wraps TasksService.ExecuteFQDNSynchronization with the same inputs, result type and
	/// persistence keys as the Hello Message execute component.
	/// </summary>
	[PropertyPageJoin("Advanced", "Others")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]
	[ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers","Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[ComponentName("ExecuteFQDNSynchronizationComponent (SMP 7)")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	public class ExecuteFQDNSynchronizationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, IValidWithNofication
	{
	    #region Private members
	    private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
	    private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// The run name and the Guid array are the two inputs Run passes to the proxy ahead of the
		/// NS settings.
		/// </summary>
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		private string _securityToken = null;
		private bool _canReturnNull = false;
		/// <summary>
		/// Default result variable name for this component.
		/// </summary>
		private string _resultName = "ExecuteFQDNSynchronization_Result";
	    #endregion

	    #region Public Properties

	    [Category("NS Config"), DisplayName("Notification Server Address"), PropertyIndex(1), VariableType(typeof(string), false)]
	    public VariableOrValueDataType NotificationServerName
	    {
	    	get
	    	{
				if (this.notificationServerName == null)
				{
					this.notificationServerName = new VariableOrValueDataType(typeof(string));
				}

				if (!notificationServerName.IsFilledIn())
				{
					// Reading the property adds the global server variable whenever nothing is
					// filled in.
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}

				return this.notificationServerName;
			}
			set
			{
				this.notificationServerName = value;
			}
	    }

	    [Category("NS Config"), DisplayName("Use HTTPS"), PropertyIndex(2), VariableType(typeof(bool), false)]
	    public VariableOrValueDataType UseHTTPS
	    {
	    	get
	    	{
				if (this.useHttps == null)
				{
					this.useHttps = new VariableOrValueDataType(typeof(bool));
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

		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// Falls back to the global token variable name when the stored name is null or
				// empty.
				if (String.IsNullOrEmpty(_securityToken)) 
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}

			set
			{
				_securityToken = value;
				this.IsValid(true);
			}
		}
		
		[Category("Input"), DisplayName("Run Name"), VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType instanceName
		{
			get
			{
				return _instanceName;
			}
			set
			{
				_instanceName = value;
				this.IsValid(true);
			}
		}
		
		/// <summary>
		/// The rule marks an empty array as invalid, but Run still casts whatever the builder
		/// resolves to.
		/// </summary>
		[Category("Input"), DisplayName("Assigned Filters/Targets"), VariableType(typeof(Guid), true, false), ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		public ArrayBuilderDataType AssignedResources
		{
			get
			{
				return _AssignedResources;
			}
			set
			{
				_AssignedResources = value;
				this.IsValid(true);
			}
		}
		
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

		/// <summary>
		/// The Guid type here matches the DataDefinition built in GetAddedData.
		/// </summary>
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Output")]
		[VariableType(typeof(Guid), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}

			set
			{
				_resultName = value;
				this.IsValid(true);
			}
		}

	#endregion

		/// <summary>
		/// Adds no reasons of its own.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
	        return reasons.GetInvalidReasons();
		}

		#region Serialization

	    /// <summary>
	    /// Writes component to stream
	    /// </summary>
	    public override void WriteToStream(ObjectWriteStream stream)
	    {
	        base.WriteToStream(stream);

			// Authentication
			stream.AddValue("_securityToken", _securityToken);

			// NS Configuration
	        stream.AddValue("notificationServerName", this.notificationServerName);
	        // HTTPS is stored under "_NSuseHTTPS", the key ReadFromStream checks for.
	        stream.AddValue("_NSuseHTTPS", this.useHttps);
			
			// Output
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);

			// Input
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
		}

	    /// <summary>
	    /// Reads component from stream
	    /// </summary>
	    public override void ReadFromStream(ObjectReadStream stream)
	    {
	        base.ReadFromStream(stream);

			// Authentication
			try
			{
				// A failed token read leaves the field unchanged.
				_securityToken = stream.GetString("_securityToken");
			}catch{}

			// NS Configuration
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}			
			// A null here is tolerated because the NotificationServerName getter recreates the
			// object.
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			
			// Output
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			
			// Input
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			// Not presence-checked. A null builder makes Run fail when it calls GetValue.
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}
		#endregion
		
		#region ISinglePathProcessComponent Members
		/// <summary>
		/// Resolves the inputs, looks up the token in data, calls the proxy and stores the reply
		/// under ResultVariableName.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
			
				// Resolve All variables
				String PARAM_instanceName = (String)instanceName.GetValue(data);
				Guid[] PARAM_AssignedResources = (Guid[])AssignedResources.GetValue(data);
				
				// Get NS Configuration
				string a_ns = NotificationServerName.GetValue(data) as string;
				bool b_nsuses = (bool)UseHTTPS.GetValue(data);
				
				// Get the Security Token
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				
				// Create a Proxy Object
				TasksService proxy = new TasksService();
				
				// Call the Method
				string __ResultVariableName = ResultVariableName;
				// The reply is written to data before the null check below.
				data[__ResultVariableName] = proxy.ExecuteFQDNSynchronization(PARAM_instanceName, PARAM_AssignedResources, a_ns, securityToken, b_nsuses);
				
				// If the return value is NULL but the method can not return NULL then log an exception
				if (data[__ResultVariableName]  == null && !MethodCanReturnNull)
				{
					Exception nullexception = new Exception("Null return is not allowed");
					// Logs the null-result error only when error logging is enabled, then throws.
					if (IsErrorEnabled)
						LogError(data, nullexception);

					throw (nullexception);
				}
			
				// Everything went as expected ! 
				return; 
			}
			catch (Exception e)
			{
				// The null-result exception is caught here too, so it is also debug-logged before
				// the rethrow.
				LogDebug(data, e.Message);
				throw; // rethrow the exception
			}
		}
		#endregion
		
		#region ISinglePathDataAdded Members
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDef = new List<DataDefinition>();
			
			// Variables
			dataDef.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
			
			return dataDef.ToArray();
		}
		#endregion
	}
}
