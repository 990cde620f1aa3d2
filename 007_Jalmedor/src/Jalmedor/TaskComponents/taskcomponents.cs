/*
 * Defines three workflow components that each wrap one call on LorveTra.TasksService. Two of them
 * start a power-scheme run from a run name and an array of filter/target Guids, and one fetches
 * results from an instance Guid and a resource Guid. Each component keeps its settings in
 * VariableOrValueDataType or ArrayBuilderDataType fields, falls back to global variables for the
 * notification server address, the HTTPS flag and the security token, and saves and restores those
 * fields under fixed stream keys. Run resolves every input against IData, calls the service and
 * writes the result under ResultVariableName. It throws on a null result unless
 * MethodCanReturnNull is set, and GetAddedData declares that same output variable.
 */
namespace Jalmedor.TaskComponents
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing.Design;
    using System.Text;
    using System.Linq;

    using JalteZa.Components.Default.Security;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    
    using Alvovio.Workflow.Core;
    using LorveTra;

    /// <summary>
    /// Starts a power-scheme job. Run resolves the run name and the assigned filter/target Guids,
    /// passes them with the notification server settings to TasksService.ExecutePowerSchemeJob, and
    /// stores the returned value in the variable named by ResultVariableName.
    /// </summary>
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentName("ExecutePowerSchemeJobComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.BRIREREN75)]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecutePowerSchemeJobComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Holds the name of a data variable, not the token object itself; Run uses this name as a
        // key into IData. It stays null until it is set or read from a stream, and the
        // SecurityToken getter then substitutes the global default name.
        private string _securityToken;
        // Created here, but the setter or ReadFromStream can replace it, possibly with null, so
        // the getter still checks for null before use.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        // On load this is replaced only when the stream holds the _NSuseHTTPS key; otherwise this
        // initial empty instance survives and the getter fills in the global default.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        // Builds the array of filter/target Guids; Run casts its resolved value to Guid[].
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        // False by default, so a null service result makes Run throw unless this is switched on.
        private bool _canReturnNull = false;
        // Default output variable name; GetAddedData declares a variable under whatever value this
        // field holds when it is called.
        private string _resultName = "ExecutePowerSchemeJob_Result";


        #region Notification Server
        /// <summary>
        /// Gets or sets the name of the notification server.
        /// </summary>
        /// <value>The name of the notification server.</value>
        [Category("NS Config"), DisplayName("Notification Server Address"), VariableType(typeof(string), false), PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null here can come from the setter or from ReadFromStream, so a fresh
                // string-typed holder is built before it is used.
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // When neither a value nor a variable is filled in, the global notification server
                // variable is added as the source. This changes the stored field, so the default
                // stays for later reads and is included by WriteToStream.
                if (!this.notificationServerName.IsFilledIn())
                {
                    this.notificationServerName.Variables.Add(@"[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [NS uses HTTP S].
        /// </summary>
        /// <value><c>true</c> if [NS uses HTTP S]; otherwise, <c>false</c>.</value>
        [Category("NS Config"), DisplayName("Use HTTPS"), VariableType(typeof(Boolean), false), PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Guards against a null left by the setter or by loading, as
                // NotificationServerName does.
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // An unset flag reads from the global HTTPS variable, and the added variable stays
                // in the field afterward.
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add(@"[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set
            {
                this.useHttps = value;
            }
        }

        /// <summary>
        /// Defines the 'Name' of the variable that contains the authentication security token.
        /// </summary>
        [Category("Authentication"), VariableType(typeof(ProxySecurityToken)), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Null and empty both fall back to the global token variable name, and that
                // default is written back into the field. For example, a null field is returned as
                // [Global].NSAuthenticationToken, which Run then uses as the key to fetch the
                // token from IData.
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    this._securityToken = @"[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                // Unlike the notification server setters, this setter calls IsValid(true) after
                // the assignment.
                this.IsValid(true);
            }
        }
        #endregion


        #region Inputs
        // Name given to the run. The VariableOrValueNotEmptyRule attribute carries the message for
        // the case where nothing is filled in.
        [VariableType(typeof(String))]
        [DisplayName("Run Name")]
        [Category("Input"), VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        public VariableOrValueDataType instanceName
        {
            get
            {
                return this._instanceName;
            }
            set
            {
                // No null guard exists for this field, so Run depends on it holding an instance.
                this._instanceName = value;
                this.IsValid(true);
            }
        }

        // Guid array of the filters/targets the job is assigned to. ArrayBuilderNotEmptyRule
        // carries the message for an empty builder.
        [VariableType(typeof(Guid), true, false)]
        [DisplayName("Assigned Filters/Targets")]
        [Category("Input"), ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        public ArrayBuilderDataType AssignedResources
        {
            get
            {
                return this._AssignedResources;
            }
            set
            {
                this._AssignedResources = value;
                this.IsValid(true);
            }
        }
        #endregion


        #region Outputs
        /// <summary>
        /// Gets or sets a value indicating whether [method can return null].
        /// </summary>
        /// <value><c>true</c> if [method can return null]; otherwise, <c>false</c>.</value>
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            // This setter makes no IsValid call, unlike the input and output name setters.
            set
            {
                this._canReturnNull = value;
            }
        }

        /// <summary>
        /// Name of the result variable
        /// </summary>
        [VariableType(typeof(Guid), false, true)]
        [Category("Output"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                this._resultName = value;
                // Each change of the output name calls IsValid(true), and it also changes the name
                // that GetAddedData declares.
                this.IsValid(true);
            }
        }
        #endregion


        #region Object operations
        /// <summary>
        /// Runs the validation.
        /// </summary>
        /// <returns></returns>
        protected override InvalidReason[] RunValidation()
        {
            // Builds an empty InvalidReasonsList and returns its reasons, so this override adds no
            // reasons of its own.
            InvalidReasonsList results = new InvalidReasonsList();
            return results.GetInvalidReasons();
        }

        /// <summary>
        /// Method to store the properties of the component.
        /// </summary>
        /// <param name="stream"></param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base data is written first, and ReadFromStream reads in the same order, base first
            // and then these keys.
            base.WriteToStream(stream);
            
            // Writes the raw field rather than the SecurityToken property, so the global default
            // name is saved only if the getter has already written it back.
            stream.AddValue("_securityToken", this._securityToken);
            
            stream.AddValue("notificationServerName", this.notificationServerName);
            // The HTTPS setting is stored under _NSuseHTTPS, not under the field's own name;
            // ReadFromStream checks for that same key.
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_AssignedResources", this._AssignedResources);
        }

        /// <summary>
        /// Method to retrieve the stored properties of the component.
        /// </summary>
        /// <param name="stream"></param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            // Base data must be read before the component's own keys, matching the order in
            // WriteToStream.
            base.ReadFromStream(stream);
           
            // Any exception from reading the token is swallowed, so the field keeps its current
            // value. When that value is null or empty, the SecurityToken getter supplies the
            // default name.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }

            // Streams without the _NSuseHTTPS key leave useHttps as the initial empty holder,
            // which the UseHTTPS getter then points at the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // Read without a presence check; if this yields null, the NotificationServerName
            // getter rebuilds the holder on first access.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            // These casts expect the same types that WriteToStream stored under the same keys.
            this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            this._AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        /// <summary>
        /// The RUN method of the component.  When the Orchestrator runs each component, this method is called to execute the action.
        /// </summary>
        /// <param name="data">Instance of the data singleton, used to obtain input data and set output data.</param>
        public override void Run(IData data)
        {
            // Every exception raised inside, including the null-result exception below, passes
            // through the catch, which logs it and rethrows it.
            try
            {
                // Each input is resolved against the current IData. The direct casts need a
                // string, a Guid array and a bool, and a value of another type, or a null where
                // bool is expected, throws into the catch.
                string instanceName = (string)this.instanceName.GetValue(data);
                System.Guid[] assignedResources = (System.Guid[])this.AssignedResources.GetValue(data);
                // The as cast yields null instead of throwing when the resolved address is not a
                // string.
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool NSuseHTTPS = (bool)this.UseHTTPS.GetValue(data);
                // The property gives a variable name, and indexing IData with that name fetches
                // the token object.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

                // A new service client is created as a local on each run, so no client state is
                // kept between runs.
                LorveTra.TasksService Export = new LorveTra.TasksService();

                string outputVariable = this.ResultVariableName;

                // The result is stored before the null check, so a null result is written to the
                // output variable even when Run then throws.
                data[outputVariable] = Export.ExecutePowerSchemeJob(instanceName, assignedResources, notificationServerName, securityToken, NSuseHTTPS);

                // The stored value is read back from IData for the check. With MethodCanReturnNull
                // true, a null ends the run quietly. With it false, the exception is logged as an
                // error only when IsErrorEnabled and is then thrown into the catch, which logs its
                // message again at debug level.
                if (data[outputVariable] == null && this.MethodCanReturnNull)
                {
                    return;
                }
                else if (data[outputVariable] == null && !this.MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) base.LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // Logs only the message, then throw; rethrows the same exception with its original
                // stack trace.
                this.LogDebug(data, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Method for obtaining a list of Data objects that are to be created by the component.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            // Declares one Guid-typed variable under the current ResultVariableName so that later
            // steps can see the output; renaming the result renames the declared variable.
            List<DataDefinition> data = new List<DataDefinition>();
            data.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));
            return data.ToArray();
        }
        #endregion
    }


	#region GetPowerSchemeJobResults
	/// <summary>
	/// The component that exposes the associated web service function to the Orchestrator.
	/// </summary>
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentName("GetPowerSchemeJobResultsComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.BRIREREN75)]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class GetPowerSchemeJobResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		// Fetches the results of one job run. Run resolves an instance Guid and a resource Guid,
		// calls TasksService.GetPowerSchemeJobResults, and stores the result under
		// ResultVariableName. Fields, fallbacks and persistence follow
		// ExecutePowerSchemeJobComponent, with two single Guids in place of the run name and the
		// resource array.
		private string _securityToken;
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		// Both Guid inputs carry no not-empty rule attributes, unlike the run-name and resource
		// inputs of the other two components.
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
        private bool _canReturnNull = false;
        // Default output variable name, declared by GetAddedData as PowerSchemeJobOutput.
        private string _resultName = "GetPowerSchemeJobResults_Result";

		#region Notification Server
		/// <summary>
		/// Gets or sets the name of the notification server.
		/// </summary>
		/// <value>The name of the notification server.</value>
		[Category("NS Config"), DisplayName("Notification Server Address"), VariableType(typeof(string), false), PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // An unset address reads from the global notification server variable, and that
                // variable stays in the field afterward.
                if (!this.notificationServerName.IsFilledIn())
                {
                    this.notificationServerName.Variables.Add(@"[Global].NotificationServer");
                }
                return this.notificationServerName;
			}
			set
			{
				this.notificationServerName = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [NS uses HTTP S].
		/// </summary>
		/// <value><c>true</c> if [NS uses HTTP S]; otherwise, <c>false</c>.</value>
		[Category("NS Config"), DisplayName("Use HTTPS"), VariableType(typeof(Boolean), false), PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // An unset flag reads from the global HTTPS variable, which is then kept in the
                // field and persisted.
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add(@"[Global].NSUsesHTTPS");
                }
                return this.useHttps;
			}
			set
			{
				this.useHttps = value;
			}
		}

		/// <summary>
		/// Defines the 'Name' of the variable that contains the authentication security token.
		/// </summary>
		[Category("Authentication"), VariableType(typeof(ProxySecurityToken)), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// Null or empty falls back to the global token variable name, which is also stored
				// back into the field.
				if (String.IsNullOrEmpty(this._securityToken))
				{
					this._securityToken = @"[Global].NSAuthenticationToken";
				}
				return this._securityToken;
			}
			set
			{
				this._securityToken = value;
				this.IsValid(true);
			}
		}
		#endregion

		#region Inputs
		[VariableType(typeof(System.Guid)), Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get
			{
				return this._instanceGuid;
			}
			set
			{
				this._instanceGuid = value;
				// Changing either Guid input calls IsValid(true), as the other input setters do.
				this.IsValid(true);
			}
		}
		[VariableType(typeof(System.Guid)), Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get
			{
				return this._resourceGuid;
			}
			set
			{
				this._resourceGuid = value;
				this.IsValid(true);
			}
		}
        #endregion

        #region Outputs
        /// <summary>
        /// Gets or sets a value indicating whether [method can return null].
        /// </summary>
        /// <value><c>true</c> if [method can return null]; otherwise, <c>false</c>.</value>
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

        /// <summary>
        /// Name of the result variable
        /// </summary>
        [VariableType(typeof(LorveTra.PowerSchemeJobOutput), false, true)]
        [Category("Output"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
        #endregion

		#region Object operations
		/// <summary>
		/// Runs the validation.
		/// </summary>
		/// <returns></returns>
		protected override InvalidReason[] RunValidation()
		{
			// Returns the reasons of an empty list, so this override adds none of its own.
			InvalidReasonsList results = new InvalidReasonsList();
			return results.GetInvalidReasons();
		}

		/// <summary>
		/// Method to store the properties of the component.
		/// </summary>
		/// <param name="stream"></param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			
			stream.AddValue("_securityToken", this._securityToken);
            
            stream.AddValue("notificationServerName", this.notificationServerName);
            // Uses the same _NSuseHTTPS key as the other components, which ReadFromStream checks
            // for below.
            stream.AddValue("_NSuseHTTPS", this.useHttps);
			
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            // The keys _instanceGuid and _resourceGuid must match the keys read in ReadFromStream.
            stream.AddValue("_instanceGuid", this._instanceGuid);
			stream.AddValue("_resourceGuid", this._resourceGuid);
		}

		/// <summary>
		/// Method to retrieve the stored properties of the component.
		/// </summary>
		/// <param name="stream"></param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
            
			// A failed token read is ignored, and the SecurityToken getter then supplies the
			// default name when the field is still null or empty.
			try
			{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// Without this key the initial empty holder is kept, and the UseHTTPS getter then adds
			// the global variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}

            // A null from this read is rebuilt by the NotificationServerName getter.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}

		/// <summary>
		/// The RUN method of the component.  When the Orchestrator runs each component, this method is called to execute the action.
		/// </summary>
		/// <param name="data">Instance of the data singleton, used to obtain input data and set output data.</param>
		public override void Run(IData data)
		{
            // Everything thrown inside is logged at debug level by the catch and rethrown.
            try
            {
                // The Guid casts unbox the resolved values, so each input has to resolve to a
                // Guid; null or another type throws into the catch.
                System.Guid instanceGuid = (System.Guid)this.instanceGuid.GetValue(data);
                System.Guid resourceGuid = (System.Guid)this.resourceGuid.GetValue(data);
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool NSuseHTTPS = (bool)this.UseHTTPS.GetValue(data);
                // SecurityToken gives the name of a variable, and IData returns the token stored
                // under that name.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

                LorveTra.TasksService Export = new LorveTra.TasksService();

                string outputVariable = this.ResultVariableName;

                // The service result is written to IData first, then checked for null below.
                data[outputVariable] = Export.GetPowerSchemeJobResults(instanceGuid, resourceGuid, notificationServerName, securityToken, NSuseHTTPS);

                // A null result is accepted only when MethodCanReturnNull is true; otherwise an
                // exception is raised, logged as an error if enabled, and logged again by the
                // catch.
                if (data[outputVariable] == null && this.MethodCanReturnNull)
                {
                    return;
                }
                else if (data[outputVariable] == null && !this.MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) base.LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // The catch adds only a debug message, and throw; keeps the original stack trace.
                this.LogDebug(data, ex.Message);
                throw;
            }
		}

		/// <summary>
		/// Method for obtaining a list of Data objects that are to be created by the component.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> data = new List<DataDefinition>();
            // Declares the output as PowerSchemeJobOutput, the same type given in the VariableType
            // attribute on ResultVariableName.
            data.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.PowerSchemeJobOutput), false));
            return data.ToArray();
		}
		#endregion
	}
    #endregion

    #region ExecuteMinimalPowerManagementScheme
    /// <summary>
    /// The component that exposes the associated web service function to the Orchestrator.
    /// </summary>
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.BRIREREN75)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("ExecuteMinimalPowerManagementSchemeComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteMinimalPowerManagementSchemeComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Runs the minimal power-management scheme. Inputs, fallbacks, persistence and the Run
        // flow match ExecutePowerSchemeJobComponent, but the service call is
        // TasksService.ExecuteMinimalPowerManagementScheme. The token field holds a variable name,
        // and a null or empty value falls back to the global default.
        private string _securityToken;
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        // Guid array builder for the filters/targets; Run casts its resolved value to Guid[].
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
 		private bool _canReturnNull = false;
        // Default output variable name; MethodCanReturnNull starts false, so a null result throws.
        private string _resultName = "ExecuteMinimalPowerManagementScheme_Result";

        #region Notification Server
        /// <summary>
        /// Gets or sets the name of the notification server.
        /// </summary>
        /// <value>The name of the notification server.</value>
        [Category("NS Config"), DisplayName("Notification Server Address"), VariableType(typeof(string), false), PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // An unfilled address is given the global notification server variable, and the
                // change stays in the stored field.
                if (!this.notificationServerName.IsFilledIn())
                {
                    this.notificationServerName.Variables.Add(@"[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [NS uses HTTP S].
        /// </summary>
        /// <value><c>true</c> if [NS uses HTTP S]; otherwise, <c>false</c>.</value>
        [Category("NS Config"), DisplayName("Use HTTPS"), VariableType(typeof(Boolean), false), PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // An unfilled flag is given the global HTTPS variable, kept in the field and
                // persisted.
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add(@"[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set
            {
                this.useHttps = value;
            }
        }

        /// <summary>
        /// Defines the 'Name' of the variable that contains the authentication security token.
        /// </summary>
        [Category("Authentication"), VariableType(typeof(ProxySecurityToken)), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // For example, a null token name becomes [Global].NSAuthenticationToken and is
                // stored back, so later reads and WriteToStream see it.
                if (String.IsNullOrEmpty(this._securityToken))
                {
                    this._securityToken = @"[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                this.IsValid(true);
            }
        }
        #endregion

        #region Inputs
        // The run name must be filled in, as the VariableOrValueNotEmptyRule attribute states.
        [VariableType(typeof(String))]
        [DisplayName("Run Name")]
        [Category("Input"), VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        public VariableOrValueDataType instanceName
        {
            get
            {
                return this._instanceName;
            }
            set
            {
                this._instanceName = value;
                this.IsValid(true);
            }
        }

        // The filters/targets array must not be empty, as the ArrayBuilderNotEmptyRule attribute
        // states.
        [VariableType(typeof(Guid), true, false)]
        [DisplayName("Assigned Filters/Targets")]
        [Category("Input"), ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        public ArrayBuilderDataType AssignedResources
        {
            get
            {
                return this._AssignedResources;
            }
            set
            {
                this._AssignedResources = value;
                this.IsValid(true);
            }
        }

		#endregion

        #region Outputs
        /// <summary>
        /// Gets or sets a value indicating whether [method can return null].
        /// </summary>
        /// <value><c>true</c> if [method can return null]; otherwise, <c>false</c>.</value>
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

        /// <summary>
        /// Name of the result variable
        /// </summary>
        [VariableType(typeof(Guid), false, true)]
        [Category("Output"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
		#endregion

		#region Object operations
		/// <summary>
		/// Runs the validation.
		/// </summary>
		/// <returns></returns>
		protected override InvalidReason[] RunValidation()
		{
			// The reasons of an empty list are returned, so this override adds none.
			InvalidReasonsList results = new InvalidReasonsList();
			return results.GetInvalidReasons();
		}

		/// <summary>
		/// Method to store the properties of the component.
		/// </summary>
		/// <param name="stream"></param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			
			stream.AddValue("_securityToken", this._securityToken);
            
            stream.AddValue("notificationServerName", this.notificationServerName);
            // Same _NSuseHTTPS key as the other components, checked for by ReadFromStream below.
            stream.AddValue("_NSuseHTTPS", this.useHttps);
			
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
			// The keys _instanceName and _AssignedResources are read back under the same names.
			stream.AddValue("_AssignedResources", this._AssignedResources);
		}

		/// <summary>
		/// Method to retrieve the stored properties of the component.
		/// </summary>
		/// <param name="stream"></param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			
			try
			{
				// A failed token read is swallowed, and the getter then supplies the default name
				// if the field is null or empty.
				this._securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// A missing key keeps the initial empty holder, which the getter points at the global
			// variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}

            // Read without a presence check; the getter rebuilds the holder if this yields null.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			this._AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
 		}

		/// <summary>
		/// The RUN method of the component.  When the Orchestrator runs each component, this method is called to execute the action.
		/// </summary>
		/// <param name="data">Instance of the data singleton, used to obtain input data and set output data.</param>
		public override void Run(IData data)
		{
            try
            {
                // The direct casts need a string here and a Guid array below; any other resolved
                // type throws into the catch.
                string instanceName = (string)this.instanceName.GetValue(data);

                System.Guid[] assignedResources = (System.Guid[])this.AssignedResources.GetValue(data);

                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                // The unboxing cast needs the resolved HTTPS value to be a bool.
                bool NSuseHTTPS = (bool)this.UseHTTPS.GetValue(data);
                // The token object is fetched from IData under the variable name given by
                // SecurityToken.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

                LorveTra.TasksService Export = new LorveTra.TasksService();

                string outputVariable = this.ResultVariableName;

                // The result is stored under the output name before the null check, so a null
                // result is written even when Run then throws.
                data[outputVariable] = Export.ExecuteMinimalPowerManagementScheme(instanceName, assignedResources, 
                                                                          notificationServerName, securityToken, NSuseHTTPS);

                // The null check reads the stored value back. It returns quietly when
                // MethodCanReturnNull is true and otherwise raises, logs and throws.
                if (data[outputVariable] == null && this.MethodCanReturnNull)
                {
                    return;
                }
                else if (data[outputVariable] == null && !this.MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) base.LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // The message is logged at debug level, then the same exception is rethrown with
                // its stack trace intact.
                this.LogDebug(data, ex.Message);
                throw;
            }
		}

		/// <summary>
		/// Method for obtaining a list of Data objects that are to be created by the component.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> data = new List<DataDefinition>();
            // Declares the Guid-typed output under the current ResultVariableName so that later
            // steps can reference it.
            data.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));
			return data.ToArray();
		}
		#endregion
	}
    #endregion
}
