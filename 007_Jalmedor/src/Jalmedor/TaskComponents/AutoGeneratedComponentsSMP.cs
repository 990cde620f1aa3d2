/*
 * Three workflow components that each call one method of a TasksService client and store what it
 * returns in the workflow data. Each component keeps its settings in VariableOrValueDataType,
 * array-builder and string fields, and saves and restores them through WriteToStream and
 * ReadFromStream under fixed keys. At Run it resolves those settings against the IData it is
 * given, makes one service call, writes the result under ResultVariableName and rejects a null
 * result unless MethodCanReturnNull is set. When left blank, the notification server address, the
 * HTTPS flag and the security token fall back to global variable names, and their getters fill
 * these in whenever they are read. GetAddedData declares the result variable: as a Guid for the
 * two Execute components and as DisablePowerShellSigningPolicyOutput for the Get component.
 */
using System;

namespace Jalmedor.TaskComponents
{

  
	/// <summary>
	/// The PropertyPageJoin and PropertyPageOrder attributes refer to the Category names used on
	/// the properties below ('Input', 'Output', 'NS Config', 'Authentication'), so a property whose
	/// category is renamed must be matched here.
	/// </summary>
	[global::JalteZa.Core.ComponentNameAttribute("ExecuteDisablePowerShellSigningPolicyComponent (SMP 7)")]
	[global::JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[global::Alvovio.Workflow.Core.HideIfNSVersionNotRegistered((global::Alvovio.Workflow.Core.Version)1)]
	[global::JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[global::JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks" )]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", "headers", "Input", "Output")]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", "NS Config", "Authentication")]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", "Others" )]
	[global::JalteZa.Core.PropertySheets.PropertyPageOrderAttribute("Configuration", "Input", "Output", "Notification Server", "Settings" )]
	public class ExecuteDisablePowerShellSigningPolicyComponent : global::JalteZa.Core.AbstractSinglePathProcessComponent, global::JalteZa.Framework.IStorable, global::JalteZa.Core.ISinglePathDataAdded, global::JalteZa.Core.ISinglePathComponent, global::JalteZa.Core.IOrchestrationComponent, global::JalteZa.Framework.IValidWithNofication, global::JalteZa.Framework.IValid
	{
		
		
		/// <summary>
		/// Holds either a literal address or a variable reference. It starts as an empty
		/// string-typed value, and the getter rebuilds it if null was assigned or read from a
		/// stream.
		/// </summary>
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		
		// The following default value for the notification server property was taken from the current notification server context
		[global::JalteZa.Core.VariableTypeAttribute(typeof(string), false)]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		[global::System.ComponentModel.DisplayName("Notification Server Address")]
		[global::System.ComponentModel.Category("NS Config")]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			// Reading this property can change the field. A null field is replaced, and an
			// unfilled value gets the global NotificationServer variable, so every read, including
			// the one in Run, sees the default.
			get
			{
				if (this.notificationServerName == null)
				{
					// We have never been saved before or we need to setup a new object
					this.notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof (string));
				}

				if (this.notificationServerName.IsFilledIn() == false)
				{
					// Added only when nothing is filled in, so an address or variable the user
					// chose is kept as is.
					this.notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				
				return this.notificationServerName;
			}
			set
			{
				// Unlike the input properties, this setter does not call IsValid, so assigning
				// here does not revalidate the component.
				this.notificationServerName = value;
				return;
			}
		}
		
		/// <summary>
		/// Bool-typed holder for the HTTPS choice. It is defaulted lazily by the getter in the same
		/// way as notificationServerName.
		/// </summary>
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));

		// The following default value for the HTTPS setting was taken from the current notification server context
		[global::JalteZa.Core.VariableTypeAttribute(typeof(bool), false)]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(2)]
		[global::System.ComponentModel.DisplayName("Use HTTPS")]
		[global::System.ComponentModel.Category("NS Config")]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			get 
			{
				if (this.useHttps == null)
				{
					// We have never been saved before or we need to setup a new object
					this.useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
				}

				if (this.useHttps.IsFilledIn() == false)
				{
					// The default names a global variable. Run unboxes its resolved value with a
					// bool cast, so this variable must resolve to a bool at run time.
					this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}

				return this.useHttps;
			}
			set 
			{
				this.useHttps = value;
			}
		}

		
		/// <summary>
		/// Stores the name of a data variable, not the token object itself; Run uses it as the key
		/// into IData.
		/// </summary>
		private string _securityToken;
		
		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::JalteZa.Components.Default.Security.ProxySecurityToken))]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		[global::System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.Category("Authentication")]
		public String SecurityToken
		{
			// Null and empty are both replaced by the global token variable name, and the
			// replacement is written back into the field, so after a read the field holds that
			// name until it is set again.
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
				// Validation is run again after each change, so it reflects the new token variable
				// name.
				this.IsValid(true);
			}
		}

		/// <summary>
		/// Run resolves this with a direct string cast. A null value passes through as null, while
		/// a non-string value throws InvalidCastException before the service is called.
		/// </summary>
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[global::JalteZa.Core.VariableTypeAttribute(typeof(string))]
		[global::JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
		[global::System.ComponentModel.Category("Input")]
		[global::System.ComponentModel.DisplayName("Run Name")]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName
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

		/// <summary>
		/// Run casts the resolved value to Guid[]. Because Guid is a value type, array covariance
		/// does not apply, so the runtime object must be exactly a Guid array or the cast throws.
		/// </summary>
		private global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(global::System.Guid));

		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::System.Guid), true, false)]
		[global::JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Filters/Targets must be filled in")]
		[global::System.ComponentModel.Category("Input")]
		[global::System.ComponentModel.DisplayName("Assigned Filters/Targets")]
		public global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources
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

		/// <summary>
		/// When false, the default, Run treats a null service result as an error. When true, a null
		/// result is stored and the run carries on.
		/// </summary>
		private bool _canReturnNull = false;

		[global::System.ComponentModel.Category("output")]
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
		/// The default data key for the service result. GetAddedData declares whatever name this
		/// holds, so later steps that read the result depend on it.
		/// </summary>
		private string _resultName = "ExecuteDisablePowerShellSigningPolicy_Result";

		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::System.Guid), false, true)]
		[global::JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[global::System.ComponentModel.Category("Output")]
		[global::System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public String ResultVariableName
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

		
		/// <summary>
		/// Creates a list, adds no reasons to it and returns it, so no checks specific to this
		/// component run here; any new check would be added to the list before the return.
		/// </summary>
		protected override global::JalteZa.Framework.InvalidReason[] RunValidation()
		{
			global::JalteZa.Framework.InvalidReasonsList list = new global::JalteZa.Framework.InvalidReasonsList();
			return list.GetInvalidReasons();
		}

		/// <summary>
		/// Each key written here must match the key ReadFromStream reads. The HTTPS field is saved
		/// under '_NSuseHTTPS' rather than its field name, so renaming the key on either side would
		/// leave saved values unread.
		/// </summary>
		public override void WriteToStream(global::JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Fields are written, not properties, so a token that was never read is saved as null
			// and is given its default by the getter after loading.
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_instanceName", this._instanceName);
			stream.AddValue("_AssignedResources", this._AssignedResources);
		}

		public override void ReadFromStream(global::JalteZa.Framework.ObjectReadStream stream)
		{
			// Base state is read first, in the same order in which WriteToStream wrote it.
			base.ReadFromStream(stream);
			// The token read is wrapped so that a stream without '_securityToken' still loads. The
			// field then stays null until the getter supplies the global token name.
			try
			{
				// This is ok to can fail because older components will not have this compound variable and we don't want to stop the 
				// components from loading
				this._securityToken = stream.GetString("_securityToken");
			}
			catch
			{
				//Ignore any failures here
			}

			// Guarded by ContainsValue, so a stream without this key keeps the unfilled initial
			// value, which the getter then points at the global HTTPS variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}

			// Unlike the two reads above, these keys are read with no guard or catch, so every
			// saved stream is expected to contain them.
			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._instanceName = (global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._AssignedResources = (global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType) stream.GetValue("_AssignedResources", typeof(global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
		}

		/// <summary>
		/// Resolves every input against data before the call, so a bad input fails before any
		/// service request is made. It then calls the service once, stores the return value and
		/// checks it for null. Any exception, including the null check's own, is logged at debug
		/// level and rethrown.
		/// </summary>
		public override void Run(global::JalteZa.Core.Data.IData data)
		{
			try
			{
				string local_instanceName = (string)instanceName.GetValue(data);
				// The Guid[] cast runs on the value resolved from the array builder; a null result
				// passes through as a null array.
				System.Guid[] local_AssignedResources = (System.Guid[])AssignedResources.GetValue(data);
				// 'as string' yields null instead of throwing when the resolved value is not a
				// string.
				string local_NotificationServerName = NotificationServerName.GetValue(data) as string;
				// The bool unboxing throws NullReferenceException if the variable resolves to
				// null, and InvalidCastException if it holds another type.
				bool local_UseHTTPS = (bool)UseHTTPS.GetValue(data);
				// SecurityToken is a variable name, by default '[Global].NSAuthenticationToken'.
				// The token object is looked up in data by that key, and the cast throws
				// InvalidCastException if the stored object has another type.
				global::JalteZa.Components.Default.Security.ProxySecurityToken local_securitytoken = (global::JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
		

				// A new service client is built for each run, so no client state is carried from
				// one run to the next.
				global::LorveTra.TasksService taskService0 = new global::LorveTra.TasksService();
				string local_Result_Variable_Name = this.ResultVariableName;
				// The result is assigned before the null check, so when the check throws, the key
				// has already been assigned null in data.
				data[local_Result_Variable_Name] = taskService0.ExecuteDisablePowerShellSigningPolicy(local_instanceName, local_AssignedResources, local_NotificationServerName, local_securitytoken, local_UseHTTPS);
				// For example, if the service returns null and MethodCanReturnNull is false, the
				// exception is logged as an error (if error logging is on), thrown, caught below,
				// logged again at debug level and rethrown to the caller.
				if (data[local_Result_Variable_Name] == null && this.MethodCanReturnNull == false)
				{
					// It is never allowed to return nulls
					Exception nullException = new System.Exception("Null return is not allowed");
					if (this.IsErrorEnabled) this.LogError(data, nullException);
					throw nullException;
				}

			}
			catch (Exception exception)
			{
				this.LogDebug(data, exception.Message);
				// The bare 'throw' keeps the original exception and stack trace, so callers see
				// the service's own error rather than a wrapper.
				throw;
			}
		}

		/// <summary>
		/// Declares the one variable that Run adds. The name is read from ResultVariableName at
		/// call time, so renaming the result changes what is declared.
		/// </summary>
		public global::JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition> list = new System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition>();
			list.Add(new global::JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(global::System.Guid), false));
			return list.ToArray();
		}
	}

  
	/// <summary>
	/// Same settings, persistence and Run flow as ExecuteDisablePowerShellSigningPolicyComponent,
	/// but the inputs are two Guid values and the result is declared as
	/// DisablePowerShellSigningPolicyOutput.
	/// </summary>
	[global::JalteZa.Core.ComponentNameAttribute("GetDisablePowerShellSigningPolicyResultsComponent (SMP 7)")]
	[global::JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[global::Alvovio.Workflow.Core.HideIfNSVersionNotRegistered((global::Alvovio.Workflow.Core.Version)1)]
	[global::JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[global::JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks" )]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", "headers", "Input", "Output")]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", "NS Config", "Authentication")]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", "Others" )]
	[global::JalteZa.Core.PropertySheets.PropertyPageOrderAttribute("Configuration", "Input", "Output", "Notification Server", "Settings" )]
	public class GetDisablePowerShellSigningPolicyResultsComponent : global::JalteZa.Core.AbstractSinglePathProcessComponent, global::JalteZa.Framework.IStorable, global::JalteZa.Core.ISinglePathDataAdded, global::JalteZa.Core.ISinglePathComponent, global::JalteZa.Core.IOrchestrationComponent, global::JalteZa.Framework.IValidWithNofication, global::JalteZa.Framework.IValid
	{
		
		
		/// <summary>
		/// Same lazily defaulted address holder as in the first component.
		/// </summary>
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		
		// The following default value for the notification server property was taken from the current notification server context
		[global::JalteZa.Core.VariableTypeAttribute(typeof(string), false)]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		[global::System.ComponentModel.DisplayName("Notification Server Address")]
		[global::System.ComponentModel.Category("NS Config")]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (this.notificationServerName == null)
				{
					// We have never been saved before or we need to setup a new object
					this.notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof (string));
				}

				// The global NotificationServer variable is added only when nothing is filled in;
				// a user's choice is kept.
				if (this.notificationServerName.IsFilledIn() == false)
				{
					this.notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				
				return this.notificationServerName;
			}
			set
			{
				this.notificationServerName = value;
				return;
			}
		}
		
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));

		// The following default value for the HTTPS setting was taken from the current notification server context
		[global::JalteZa.Core.VariableTypeAttribute(typeof(bool), false)]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(2)]
		[global::System.ComponentModel.DisplayName("Use HTTPS")]
		[global::System.ComponentModel.Category("NS Config")]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			get 
			{
				// A null field, for instance one assigned through the setter, is rebuilt before
				// the default check runs.
				if (this.useHttps == null)
				{
					// We have never been saved before or we need to setup a new object
					this.useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
				}

				if (this.useHttps.IsFilledIn() == false)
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

		
		/// <summary>
		/// Holds a variable name, which the getter below gives its default on read.
		/// </summary>
		private string _securityToken;
		
		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::JalteZa.Components.Default.Security.ProxySecurityToken))]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		[global::System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.Category("Authentication")]
		public String SecurityToken
		{
			get
			{
				// A blank name becomes the global token variable and is stored back into the
				// field.
				if (string.IsNullOrEmpty(_securityToken))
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

		/// <summary>
		/// Run unboxes this with a Guid cast, so a null or non-Guid value throws before the service
		/// is called. Unlike the run name in the other components, it has no not-empty rule
		/// attribute.
		/// </summary>
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.Guid));

		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::System.Guid))]
		[global::System.ComponentModel.Category("Input")]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid
		{
			get
			{
				return this._instanceGuid;
			}
			set
			{
				this._instanceGuid = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// Resolved and unboxed the same way as instanceGuid, and passed to the service second.
		/// </summary>
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.Guid));

		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::System.Guid))]
		[global::System.ComponentModel.Category("Input")]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid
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

		/// <summary>
		/// When left false, Run rejects a null result from
		/// GetDisablePowerShellSigningPolicyResults.
		/// </summary>
		private bool _canReturnNull = false;

		[global::System.ComponentModel.Category("output")]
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
		/// The default key under which Run stores the service's output object.
		/// </summary>
		private string _resultName = "GetDisablePowerShellSigningPolicyResults_Result";

		/// <summary>
		/// The type declared here and in GetAddedData is the service output type, not Guid as in
		/// the Execute components, and the two must change together.
		/// </summary>
		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::LorveTra.DisablePowerShellSigningPolicyOutput), false, true)]
		[global::JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[global::System.ComponentModel.Category("Output")]
		[global::System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public String ResultVariableName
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

		
		/// <summary>
		/// Adds no reasons before returning, the same as in the first component.
		/// </summary>
		protected override global::JalteZa.Framework.InvalidReason[] RunValidation()
		{
			global::JalteZa.Framework.InvalidReasonsList list = new global::JalteZa.Framework.InvalidReasonsList();
			return list.GetInvalidReasons();
		}

		/// <summary>
		/// The two Guid inputs are saved under '_instanceGuid' and '_resourceGuid', which
		/// ReadFromStream reads back by the same keys.
		/// </summary>
		public override void WriteToStream(global::JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_instanceGuid", this._instanceGuid);
			stream.AddValue("_resourceGuid", this._resourceGuid);
		}

		public override void ReadFromStream(global::JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A missing token key is tolerated, so the component still loads, and the getter later
			// supplies the global name.
			try
			{
				// This is ok to can fail because older components will not have this compound variable and we don't want to stop the 
				// components from loading
				this._securityToken = stream.GetString("_securityToken");
			}
			catch
			{
				//Ignore any failures here
			}

			// Only replaces the initial HTTPS holder when the stream has the key.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}

			// Read unconditionally, like the Guid inputs below.
			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._instanceGuid = (global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._resourceGuid = (global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
		}

		/// <summary>
		/// Same order as the first component's Run: resolve the inputs, call
		/// GetDisablePowerShellSigningPolicyResults once, store the result, check it for null, then
		/// log and rethrow on failure.
		/// </summary>
		public override void Run(global::JalteZa.Core.Data.IData data)
		{
			try
			{
				// Both Guid unboxings throw if the resolved value is null or of another type,
				// which stops the run before the request is made.
				System.Guid local_instanceGuid = (System.Guid)instanceGuid.GetValue(data);
				System.Guid local_resourceGuid = (System.Guid)resourceGuid.GetValue(data);
				string local_NotificationServerName = NotificationServerName.GetValue(data) as string;
				bool local_UseHTTPS = (bool)UseHTTPS.GetValue(data);
				// The token is fetched from data using the variable name held in SecurityToken.
				global::JalteZa.Components.Default.Security.ProxySecurityToken local_securitytoken = (global::JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
		

				global::LorveTra.TasksService taskService0 = new global::LorveTra.TasksService();
				string local_Result_Variable_Name = this.ResultVariableName;
				// The returned output object is stored under the configured name, replacing any
				// earlier value at that key.
				data[local_Result_Variable_Name] = taskService0.GetDisablePowerShellSigningPolicyResults(local_instanceGuid, local_resourceGuid, local_NotificationServerName, local_securitytoken, local_UseHTTPS);
				// The null check reads the value back from data after it has been stored, so a
				// null return is caught here only while MethodCanReturnNull is false.
				if (data[local_Result_Variable_Name] == null && this.MethodCanReturnNull == false)
				{
					// It is never allowed to return nulls
					Exception nullException = new System.Exception("Null return is not allowed");
					if (this.IsErrorEnabled) this.LogError(data, nullException);
					throw nullException;
				}

			}
			catch (Exception exception)
			{
				this.LogDebug(data, exception.Message);
				// Rethrows the original exception after the debug log, keeping its stack trace.
				throw;
			}
		}

		public global::JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition> list = new System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition>();
			// The declared type matches the VariableType attribute on ResultVariableName.
			list.Add(new global::JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(global::LorveTra.DisablePowerShellSigningPolicyOutput), false));
			return list.ToArray();
		}
	}

  
	/// <summary>
	/// Same layout again, with a string USERNAME input beside the run name and a Guid result.
	/// </summary>
	[global::JalteZa.Core.ComponentNameAttribute("ExecuteSampleTargetUserJobComponent (SMP 7)")]
	[global::JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[global::Alvovio.Workflow.Core.HideIfNSVersionNotRegistered((global::Alvovio.Workflow.Core.Version)1)]
	[global::JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[global::JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks" )]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", "headers", "Input", "Output")]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", "NS Config", "Authentication")]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", "Others" )]
	[global::JalteZa.Core.PropertySheets.PropertyPageOrderAttribute("Configuration", "Input", "Output", "Notification Server", "Settings" )]
	public class ExecuteSampleTargetUserJobComponent : global::JalteZa.Core.AbstractSinglePathProcessComponent, global::JalteZa.Framework.IStorable, global::JalteZa.Core.ISinglePathDataAdded, global::JalteZa.Core.ISinglePathComponent, global::JalteZa.Core.IOrchestrationComponent, global::JalteZa.Framework.IValidWithNofication, global::JalteZa.Framework.IValid
	{
		
		
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		
		// The following default value for the notification server property was taken from the current notification server context
		[global::JalteZa.Core.VariableTypeAttribute(typeof(string), false)]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		[global::System.ComponentModel.DisplayName("Notification Server Address")]
		[global::System.ComponentModel.Category("NS Config")]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (this.notificationServerName == null)
				{
					// We have never been saved before or we need to setup a new object
					this.notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof (string));
				}

				if (this.notificationServerName.IsFilledIn() == false)
				{
					// The default is applied only when nothing is filled in, as in the other two
					// components.
					this.notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				
				return this.notificationServerName;
			}
			set
			{
				this.notificationServerName = value;
				return;
			}
		}
		
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));

		// The following default value for the HTTPS setting was taken from the current notification server context
		[global::JalteZa.Core.VariableTypeAttribute(typeof(bool), false)]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(2)]
		[global::System.ComponentModel.DisplayName("Use HTTPS")]
		[global::System.ComponentModel.Category("NS Config")]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			get 
			{
				if (this.useHttps == null)
				{
					// We have never been saved before or we need to setup a new object
					this.useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
				}

				if (this.useHttps.IsFilledIn() == false)
				{
					// Run unboxes the resolved value as bool, so this global variable must hold a
					// bool.
					this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}

				return this.useHttps;
			}
			set 
			{
				this.useHttps = value;
			}
		}

		
		private string _securityToken;
		
		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::JalteZa.Components.Default.Security.ProxySecurityToken))]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		[global::System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.Category("Authentication")]
		public String SecurityToken
		{
			get
			{
				if (string.IsNullOrEmpty(_securityToken))
				{
					// The stored default makes later reads return the same name.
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

		/// <summary>
		/// Resolved with a direct string cast in Run. A null value is passed on as null, and any
		/// other non-string value throws.
		/// </summary>
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[global::JalteZa.Core.VariableTypeAttribute(typeof(string))]
		[global::JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
		[global::System.ComponentModel.Category("Input")]
		[global::System.ComponentModel.DisplayName("Run Name")]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName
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

		/// <summary>
		/// Also resolved with a direct string cast and passed to the service second. Its not-empty
		/// rule attribute is given no message argument.
		/// </summary>
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _USERNAME = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[global::JalteZa.Core.VariableTypeAttribute(typeof(string))]
		[global::JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute]
		[global::System.ComponentModel.Category("Input")]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType USERNAME
		{
			get
			{
				return this._USERNAME;
			}
			set
			{
				this._USERNAME = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// Controls whether a null result from ExecuteSampleTargetUserJob is accepted.
		/// </summary>
		private bool _canReturnNull = false;

		[global::System.ComponentModel.Category("output")]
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
		/// The default result key. GetAddedData declares it as a Guid.
		/// </summary>
		private string _resultName = "ExecuteSampleTargetUserJob_Result";

		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::System.Guid), false, true)]
		[global::JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[global::System.ComponentModel.Category("Output")]
		[global::System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public String ResultVariableName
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

		
		/// <summary>
		/// Adds no reasons before returning, as in the other components.
		/// </summary>
		protected override global::JalteZa.Framework.InvalidReason[] RunValidation()
		{
			global::JalteZa.Framework.InvalidReasonsList list = new global::JalteZa.Framework.InvalidReasonsList();
			return list.GetInvalidReasons();
		}

		/// <summary>
		/// The username is saved under '_USERNAME', which ReadFromStream reads back by the same
		/// key.
		/// </summary>
		public override void WriteToStream(global::JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_instanceName", this._instanceName);
			stream.AddValue("_USERNAME", this._USERNAME);
		}

		public override void ReadFromStream(global::JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Ignoring a failed token read lets a stream without this key still load.
			try
			{
				// This is ok to can fail because older components will not have this compound variable and we don't want to stop the 
				// components from loading
				this._securityToken = stream.GetString("_securityToken");
			}
			catch
			{
				//Ignore any failures here
			}

			// A stream without this key keeps the initial holder, which the getter defaults to the
			// global HTTPS variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}

			// These keys are read with no guard, so every saved stream is expected to contain
			// them.
			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._instanceName = (global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._USERNAME = (global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_USERNAME", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
		}

		/// <summary>
		/// Resolves the run name, username and server settings, calls ExecuteSampleTargetUserJob
		/// once, and stores and null-checks the result in the same way as the first component's
		/// Run.
		/// </summary>
		public override void Run(global::JalteZa.Core.Data.IData data)
		{
			try
			{
				string local_instanceName = (string)instanceName.GetValue(data);
				string local_USERNAME = (string)USERNAME.GetValue(data);
				string local_NotificationServerName = NotificationServerName.GetValue(data) as string;
				// Throws on a null or non-bool resolved value, before the service client is
				// created.
				bool local_UseHTTPS = (bool)UseHTTPS.GetValue(data);
				global::JalteZa.Components.Default.Security.ProxySecurityToken local_securitytoken = (global::JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
		

				global::LorveTra.TasksService taskService0 = new global::LorveTra.TasksService();
				string local_Result_Variable_Name = this.ResultVariableName;
				// Arguments are passed in a fixed order: run name, username, server address,
				// token, HTTPS flag.
				data[local_Result_Variable_Name] = taskService0.ExecuteSampleTargetUserJob(local_instanceName, local_USERNAME, local_NotificationServerName, local_securitytoken, local_UseHTTPS);
				// A null result is accepted only when MethodCanReturnNull is true; otherwise it is
				// logged and thrown.
				if (data[local_Result_Variable_Name] == null && this.MethodCanReturnNull == false)
				{
					// It is never allowed to return nulls
					Exception nullException = new System.Exception("Null return is not allowed");
					if (this.IsErrorEnabled) this.LogError(data, nullException);
					throw nullException;
				}

			}
			catch (Exception exception)
			{
				// The message is logged at debug level here even when LogError has already
				// recorded the same exception above.
				this.LogDebug(data, exception.Message);
				throw;
			}
		}

		/// <summary>
		/// Declares the single Guid-typed variable that Run writes, under the current
		/// ResultVariableName.
		/// </summary>
		public global::JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition> list = new System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition>();
			list.Add(new global::JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(global::System.Guid), false));
			return list.ToArray();
		}
	}
}
