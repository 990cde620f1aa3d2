/*
 * Defines three workflow task components; each one calls a single operation on a new TasksService
 * object and stores the result in the workflow data under a configurable variable name. Each class
 * holds its settings in fields, writes them under fixed keys in WriteToStream and reads the same
 * keys back in ReadFromStream, so the key strings in the two methods must stay in step. Run
 * resolves the inputs against the workflow data and looks up the token object by the variable name
 * held in SecurityToken. It then makes the call and checks a null result against
 * MethodCanReturnNull. GetAddedData reports the result variable with a type that should match what
 * Run stores there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Alvovio.Workflow.Core;

using JalteZa.Core;
using LorveTra;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;

namespace Jalmedor.TaskComponents
{
    #region 
	/// <summary>
	/// A c# component for the management platform.
	/// </summary>
    [HideIfNSVersionNotRegistered(global::Alvovio.Workflow.Core.Version.SMP7)]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
  
    [ComponentName("GetEchousermessageResultsComponent (SMP 7)")]
    
	public class GetEchousermessageResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Holds the notification server address setting; the getter below can replace it and add a
		/// default variable to it, so the field can differ from what was last assigned.
		/// </summary>
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));

        [PropertyIndex(1), Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(System.String), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Rebuilds the holder if it is null, then adds the global NotificationServer variable
            // when IsFilledIn reports false. A component that was never configured still resolves
            // an address at run time this way. The default is added to the stored object itself,
            // so it is kept and later written by WriteToStream.
            get
            {
                // Guards against a null field, which the setter below or ReadFromStream can leave,
                // so callers always receive an object.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(System.String));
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
		/// <summary>
		/// Holds the HTTPS flag setting; like the address, it is filled with a global default by
		/// its getter when it is empty.
		/// </summary>
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));

        [PropertyIndex(2), Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(System.Boolean), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // Same lazy default as the address getter, but with the global NSUsesHTTPS variable;
            // Run casts the resolved value to bool, so this default keeps the cast from seeing an
            // unset holder.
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
                return useHttps;
            }
            set
            {
                useHttps = value;
            }

        }
        /// <summary>
        /// Stores the name of a workflow variable, not the token itself; Run reads the token object
        /// from the data under this name.
        /// </summary>
        private string _securityToken;
		[PropertyIndex(1), Category("Authentication")]
        [VariableType(typeof(global::JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			// A null or empty name falls back to the global NSAuthenticationToken variable name
			// and is kept in the field, so WriteToStream saves that default once this getter has
			// been read.
			get
			{
				if (String.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				// Calls IsValid(true) after each change, as the input setters do; the address and
				// HTTPS setters above do not.
				IsValid(true);
			}
		}
		#endregion

        #region InstanceGuid
	/// <summary>
	/// InstanceGuid Property
	/// </summary>
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));

		/// <summary>
		/// Has no lazy default; Run unboxes the resolved value straight to Guid, so a value that
		/// resolves to null or to a non-Guid throws there.
		/// </summary>
		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		public VariableOrValueDataType instanceGuid
		{
			get
			{
				return _instanceGuid;
			}
			set
			{
				_instanceGuid = value; IsValid(true);}
		}
        #endregion

        #region ResourceGuid
	/// <summary>
	/// ResourceGuid Property
	/// </summary>
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		public VariableOrValueDataType resourceGuid
		{
			get
			{
				return _resourceGuid;
			}
			set
			{
				_resourceGuid = value; IsValid(true);}
		}
        #endregion
		/// <summary>
		/// When true, Run accepts a null service result and returns normally; when false, the
		/// default, a null result is logged and thrown.
		/// </summary>
		bool _canReturnNull = false;		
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
		/// Default name of the workflow variable that receives the result; Run and GetAddedData
		/// both read it through ResultVariableName, so a change moves the output for both.
		/// </summary>
		string _resultName = "GetEchousermessageResults_Result";
	    [Category("Output")]
		[VariableType(typeof(EchousermessageOutput),false,true)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[global::JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
		
		#region Validation
		/// <summary>
		/// Builds a new InvalidReasonsList and returns its reasons without adding any, so this
		/// override contributes no checks beyond what the base class and the rule attributes
		/// supply.
		/// </summary>
		protected override global::JalteZa.Framework.InvalidReason[] RunValidation()
		{
			global::JalteZa.Framework.InvalidReasonsList error = new global::JalteZa.Framework.InvalidReasonsList();			
			return error.GetInvalidReasons();
		}
	
	
		#endregion
		#region Storable
		/// <summary>
		/// Writes the base state first, then each setting under a fixed key; ReadFromStream must
		/// use the same keys, and the HTTPS flag is stored under _NSuseHTTPS rather than its field
		/// name.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
            // Writes the raw field, which is still null if neither the setter nor the
            // SecurityToken getter has run.
            stream.AddValue("_securityToken", _securityToken);

            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);

		}
		/// <summary>
		/// Reads the base state first, mirroring the order in WriteToStream. If GetString throws,
		/// the empty catch leaves _securityToken at its previous value, and the getter later
		/// supplies the default name if that value is null or empty.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // The HTTPS value is read only when its key is present; otherwise the field keeps the
            // object from its initializer, and the getter adds the global default to it.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining reads have neither a presence check nor a catch, unlike the two above;
            // a null address read here is rebuilt by the NotificationServerName getter on next
            // access.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));

		}

	#endregion
	#region Run
	/// <summary>
	/// Resolves the inputs, calls the service once, stores the result and then enforces the null
	/// rule. Any exception, including the one raised here for a null result, is logged at debug
	/// level by message and rethrown.
	/// </summary>
	public override void Run(IData data)
		{
			try
			{
				// The unboxing cast throws if the value resolves to null or to something other
				// than a Guid, and the catch below then logs and rethrows.
				System.Guid instanceGuid =  (System.Guid)this.instanceGuid.GetValue(data);
				System.Guid resourceGuid =  (System.Guid)this.resourceGuid.GetValue(data);
				// The as-cast yields null instead of throwing when the resolved value is not a
				// string, and that null is passed on to the service.
				var nsName = NotificationServerName.GetValue(data) as string;
				// Unlike nsName, this unboxing cast throws when the value is null or not a bool.
				bool useHttps = (bool)UseHTTPS.GetValue(data);
				// The token is fetched from the data by the variable name in SecurityToken, by
				// default the global authentication token. The cast throws if the stored object
				// has another type, while a null entry passes through as null.
				global::JalteZa.Components.Default.Security.ProxySecurityToken securityToken =  (global::JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				// A new service object is created on each run, and nothing from it is kept between
				// runs.
				TasksService taskService = new TasksService();
				string resultName = ResultVariableName;
				// The assignment comes before the null checks, so both checks read the value back
				// from the data under the same name.
				data[resultName] = taskService.GetEchousermessageResults(instanceGuid,resourceGuid,nsName,securityToken,useHttps);
				// Example: with MethodCanReturnNull false and a null result, this branch is
				// skipped and the next one throws; with it true, Run returns here with null stored
				// under the result name.
				if(data[resultName] == null && this.MethodCanReturnNull)
				{
					return;			
				}
				if( data[resultName] == null && !this.MethodCanReturnNull)
				{
					Exception exc = new Exception("Null return is not allowed");
					// Logs at error level only when IsErrorEnabled is true; the catch below then
					// logs the same exception's message again at debug level.
					if(this.IsErrorEnabled) LogError(data, exc);
					throw exc;			
				}
			}
			catch(Exception exc)
			{
				// Logs only the message; the bare throw keeps the original stack trace for the
				// caller.
				base.LogDebug(data, exc.Message);
				throw;
			}
		}
		#endregion
			#region Add Data
		/// <summary>
		/// Reports one DataDefinition for the result variable, typed as EchousermessageOutput like
		/// the VariableType attribute on ResultVariableName. The name is read at call time, so
		/// renaming the variable changes what is reported.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> defs = new List<DataDefinition>();
			defs.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.EchousermessageOutput), false));
			return defs.ToArray();
		}


		#endregion
    }

    #region 
	/// <summary>
	/// A c# component for the management platform.
	/// </summary>
    [HideIfNSVersionNotRegistered(global::Alvovio.Workflow.Core.Version.SMP7)]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
  
    [ComponentName("ExecuteWriteEntryToServerLogComponent (SMP 7)")]
    
	public class ExecuteWriteEntryToServerLogComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Same address setting and lazy default as in GetEchousermessageResultsComponent; both
		/// copies must be changed together to keep the components alike.
		/// </summary>
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));

        [PropertyIndex(1), Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(System.String), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Adds the global NotificationServer variable when the holder is not filled in, so an
            // unconfigured component still resolves an address.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(System.String));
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
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));

        [PropertyIndex(2), Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(System.Boolean), false)]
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
                return useHttps;
            }
            set
            {
                useHttps = value;
            }

        }
        /// <summary>
        /// Variable name under which Run finds the token object, not the token itself.
        /// </summary>
        private string _securityToken;
		[PropertyIndex(1), Category("Authentication")]
        [VariableType(typeof(global::JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			// A null or empty name becomes the global NSAuthenticationToken name and is kept in
			// the field, so a later WriteToStream stores it.
			get
			{
				if (String.IsNullOrEmpty(_securityToken))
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
		#endregion

        #region InstanceName
	/// <summary>
	/// InstanceName Property
	/// </summary>
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(System.String));

		/// <summary>
		/// Shown in the editor as Run Name, and its rule attribute requires it to be filled in; Run
		/// casts its resolved value to string.
		/// </summary>
		[Category("Input")]
		[DisplayName("Run Name")]
        [VariableType(typeof(System.String))]
		[global::JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName
		{
			get
			{
				return _instanceName;
			}
			set
			{
				_instanceName = value; IsValid(true);}
		}
        #endregion

        #region Severity
	/// <summary>
	/// Severity Property
	/// </summary>
		private VariableOrValueDataType _Severity = new VariableOrValueDataType(typeof(System.String));

		/// <summary>
		/// Severity text passed through to the service unchanged; no range or set of values is
		/// checked here, only that it is filled in.
		/// </summary>
		[Category("Input")]
		[VariableType(typeof(System.String))]
		[global::JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType Severity
		{
			get
			{
				return _Severity;
			}
			set
			{
				_Severity = value; IsValid(true);}
		}
        #endregion

        #region CATEGORY
	/// <summary>
	/// CATEGORY Property
	/// </summary>
		private VariableOrValueDataType _CATEGORY = new VariableOrValueDataType(typeof(System.String));

		/// <summary>
		/// Category text passed to the service in third position, after the run name and severity.
		/// </summary>
		[Category("Input")]
		[VariableType(typeof(System.String))]
		[global::JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType CATEGORY
		{
			get
			{
				return _CATEGORY;
			}
			set
			{
				_CATEGORY = value; IsValid(true);}
		}
        #endregion

        #region MESSAGE
	/// <summary>
	/// MESSAGE Property
	/// </summary>
		private VariableOrValueDataType _MESSAGE = new VariableOrValueDataType(typeof(System.String));

		/// <summary>
		/// Message text passed to the service in fourth position; like the others, it must be
		/// filled in by its rule attribute.
		/// </summary>
		[Category("Input")]
		[VariableType(typeof(System.String))]
		[global::JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType MESSAGE
		{
			get
			{
				return _MESSAGE;
			}
			set
			{
				_MESSAGE = value; IsValid(true);}
		}
        #endregion
		/// <summary>
		/// Controls the null check in Run exactly as in the first component; false by default.
		/// </summary>
		bool _canReturnNull = false;		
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
		/// The result is declared as a Guid both here and in GetAddedData, so those two types must
		/// change together.
		/// </summary>
		string _resultName = "ExecuteWriteEntryToServerLog_Result";
	    [Category("Output")]
		[VariableType(typeof(System.Guid) ,false,true)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[global::JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
		
		#region Validation
		protected override global::JalteZa.Framework.InvalidReason[] RunValidation()
		{
			global::JalteZa.Framework.InvalidReasonsList error = new global::JalteZa.Framework.InvalidReasonsList();			
			return error.GetInvalidReasons();
		}
	
	
		#endregion
		#region Storable
		/// <summary>
		/// Writes the four string inputs under their field names after the shared settings;
		/// ReadFromStream reads them back with the same keys.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);

            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_Severity", _Severity);
            stream.AddValue("_CATEGORY", _CATEGORY);
            stream.AddValue("_MESSAGE", _MESSAGE);

		}
		/// <summary>
		/// Same read order and guards as in the first component, followed by the four string inputs
		/// with no presence check.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Missing HTTPS key leaves the initializer's object in place, and its getter later
            // adds the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _Severity = (VariableOrValueDataType)stream.GetValue("_Severity", typeof(VariableOrValueDataType));
            _CATEGORY = (VariableOrValueDataType)stream.GetValue("_CATEGORY", typeof(VariableOrValueDataType));
            _MESSAGE = (VariableOrValueDataType)stream.GetValue("_MESSAGE", typeof(VariableOrValueDataType));

		}

	#endregion
	#region Run
	/// <summary>
	/// Same flow as the first component's Run, but with four string inputs instead of two Guids.
	/// </summary>
	public override void Run(IData data)
		{
			try
			{
				// The explicit string cast lets null through but throws on any other type; a null
				// value then reaches the service.
				string instanceName =  (string)this.instanceName.GetValue(data);
				string Severity =  (string)this.Severity.GetValue(data);
				string CATEGORY =  (string)this.CATEGORY.GetValue(data);
				string MESSAGE =  (string)this.MESSAGE.GetValue(data);
				// As-cast: a non-string address becomes null rather than an exception.
				var nsName = NotificationServerName.GetValue(data) as string;
				bool useHttps = (bool)UseHTTPS.GetValue(data);
				global::JalteZa.Components.Default.Security.ProxySecurityToken securityToken =  (global::JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				TasksService taskService = new TasksService();
				string resultName = ResultVariableName;
				// Argument order is run name, severity, category, message, then address, token and
				// HTTPS flag; reordering the local variables here would pass text into the wrong
				// parameters.
				data[resultName] = taskService.ExecuteWriteEntryToServerLog(instanceName,Severity,CATEGORY,MESSAGE,nsName,securityToken,useHttps);
				// A null result is returned quietly only when MethodCanReturnNull is true;
				// otherwise the next branch logs and throws.
				if(data[resultName] == null && this.MethodCanReturnNull)
				{
					return;			
				}
				if( data[resultName] == null && !this.MethodCanReturnNull)
				{
					Exception exc = new Exception("Null return is not allowed");
					if(this.IsErrorEnabled) LogError(data, exc);
					throw exc;			
				}
			}
			catch(Exception exc)
			{
				base.LogDebug(data, exc.Message);
				throw;
			}
		}
		#endregion
			#region Add Data
		/// <summary>
		/// Reports the result variable with type Guid, matching the VariableType attribute on
		/// ResultVariableName.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> defs = new List<DataDefinition>();
			defs.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return defs.ToArray();
		}


		#endregion
    }

    #region 
	/// <summary>
	/// A c# component for the management platform.
	/// </summary>
    [HideIfNSVersionNotRegistered(global::Alvovio.Workflow.Core.Version.SMP7)]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
  
    [ComponentName("GetWriteEntryToServerLogResultsComponent (SMP 7)")]
    
	public class GetWriteEntryToServerLogResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Same address setting as the other two components, with the same lazy default in the
		/// getter below.
		/// </summary>
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));

        [PropertyIndex(1), Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(System.String), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Fills in the global NotificationServer variable when nothing is set, and keeps it on
            // the stored object.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(System.String));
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
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));

        [PropertyIndex(2), Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(System.Boolean), false)]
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
                return useHttps;
            }
            set
            {
                useHttps = value;
            }

        }
        /// <summary>
        /// Holds a variable name; Run looks the token object up in the data by this name.
        /// </summary>
        private string _securityToken;
		[PropertyIndex(1), Category("Authentication")]
        [VariableType(typeof(global::JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			// Falls back to the global NSAuthenticationToken name when null or empty, keeping that
			// name in the field.
			get
			{
				if (String.IsNullOrEmpty(_securityToken))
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
		#endregion

        #region InstanceGuid
	/// <summary>
	/// InstanceGuid Property
	/// </summary>
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));

		/// <summary>
		/// Has no default; Run unboxes its resolved value to Guid, so null or a non-Guid value
		/// throws.
		/// </summary>
		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		public VariableOrValueDataType instanceGuid
		{
			get
			{
				return _instanceGuid;
			}
			set
			{
				_instanceGuid = value; IsValid(true);}
		}
        #endregion

        #region ResourceGuid
	/// <summary>
	/// ResourceGuid Property
	/// </summary>
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		public VariableOrValueDataType resourceGuid
		{
			get
			{
				return _resourceGuid;
			}
			set
			{
				_resourceGuid = value; IsValid(true);}
		}
        #endregion
		/// <summary>
		/// Default false, so a null service result makes Run throw unless this is set.
		/// </summary>
		bool _canReturnNull = false;		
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
		/// Default result variable name; GetAddedData and Run both use the current value of
		/// ResultVariableName.
		/// </summary>
		string _resultName = "GetWriteEntryToServerLogResults_Result";
	    [Category("Output")]
		[VariableType(typeof(LorveTra.WriteEntryToServerLogOutput),false,true)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[global::JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
		
		#region Validation
		protected override global::JalteZa.Framework.InvalidReason[] RunValidation()
		{
			global::JalteZa.Framework.InvalidReasonsList error = new global::JalteZa.Framework.InvalidReasonsList();			
			return error.GetInvalidReasons();
		}
	
	
		#endregion
		#region Storable
		/// <summary>
		/// Writes the same keys as the first component, including _NSuseHTTPS for the HTTPS flag.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);

            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);

		}
		/// <summary>
		/// Reads back in the same order as the first component; only the token and HTTPS reads are
		/// guarded.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Keeps the initializer's HTTPS object when the key is absent, so the getter's default
            // still applies.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));

		}

	#endregion
	#region Run
	/// <summary>
	/// Same flow as the first component's Run, calling GetWriteEntryToServerLogResults with the two
	/// Guids, address, token and HTTPS flag.
	/// </summary>
	public override void Run(IData data)
		{
			try
			{
				// Unboxing throws on null or non-Guid values; the catch logs the message at debug
				// level and rethrows.
				System.Guid instanceGuid =  (System.Guid)this.instanceGuid.GetValue(data);
				System.Guid resourceGuid =  (System.Guid)this.resourceGuid.GetValue(data);
				var nsName = NotificationServerName.GetValue(data) as string;
				bool useHttps = (bool)UseHTTPS.GetValue(data);
				global::JalteZa.Components.Default.Security.ProxySecurityToken securityToken =  (global::JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				TasksService taskService = new TasksService();
				string resultName = ResultVariableName;
				// The service result is stored before it is checked, and both checks read it back
				// from the data.
				data[resultName] = taskService.GetWriteEntryToServerLogResults(instanceGuid,resourceGuid,nsName,securityToken,useHttps);
				if(data[resultName] == null && this.MethodCanReturnNull)
				{
					return;			
				}
				// With MethodCanReturnNull false, a null result is logged at error level when
				// enabled and then thrown.
				if( data[resultName] == null && !this.MethodCanReturnNull)
				{
					Exception exc = new Exception("Null return is not allowed");
					if(this.IsErrorEnabled) LogError(data, exc);
					throw exc;			
				}
			}
			catch(Exception exc)
			{
				base.LogDebug(data, exc.Message);
				throw;
			}
		}
		#endregion
			#region Add Data
		/// <summary>
		/// Reports one definition for the result variable, typed as WriteEntryToServerLogOutput.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> defs = new List<DataDefinition>();
			// Keeps the declared type in step with the VariableType attribute on
			// ResultVariableName.
			defs.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.WriteEntryToServerLogOutput), false));
			return defs.ToArray();
		}


		#endregion
    }
}
