namespace Jalmedor.TaskComponents
{
	using System;
	using System.Collections.Generic;
	using System.Text;

	using System.ComponentModel;
	using System.Drawing.Design;

	using JalteZa.Framework;
	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Core.LocalizationTools;
	using JalteZa.Core.PropertySheets;
	using JalteZa.Components.Default.Security;

	using LorveTra;
	using Alvovio.Workflow.Core;
	using PropertySheets = JalteZa.Core.PropertySheets;

                        
	/// <summary>
	/// Designer component that starts an agent restart on the chosen filters or targets. The Guid
	/// returned by the task web service is stored in a workflow variable.
	/// </summary>
	[
	ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)),
	ComponentName("ExecuteRestartAlvovioManagementAgentComponent (SMP 7)"),
	ComponentCategory("Alvovio.SMP 7.Tasks"),	
	HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7),
	ShowMessageOnInitialCreate("This component currently works with filters/targets only.")
	]	
	[PropertyPageOrderAttribute("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[PropertyPageJoinAttribute("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoinAttribute("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoinAttribute("Advanced", "Others")]
    
	public class ExecuteRestartAlvovioManagementAgentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent
	{
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof (string));
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof (Guid));
		private bool _canReturnNull = false;
		private string _resultName="ExecuteRestartAlvovioManagementAgent_Result";
		private string _securityToken;

		[	
			Category("NS Config"),
			DisplayName("Notification Server Address"),
			VariableType(typeof(string), false),
			PropertySheets.PropertyIndex(1)
		]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// The getter repairs a null field and falls back to the global server variable
				// when the field is unfilled. The fallback is kept in the field and saved with it.
				if (notificationServerName == null)
					notificationServerName = new VariableOrValueDataType(typeof(string));
				if (!notificationServerName.IsFilledIn())
					notificationServerName.Variables.Add("[Global].NotificationServer");
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}
        
		[	
			Category("NS Config"),
			DisplayName("Use HTTPS"),
			VariableType(typeof(bool), false),
            		PropertySheets.PropertyIndex(2)
		]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
					useHttps = new VariableOrValueDataType(typeof (bool));
				// An unfilled HTTPS setting binds to the global flag. This keeps the bool cast in
				// Run from failing.
				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}

        
		[ 
			Category("Authentication"),
			PropertySheets.PropertyIndex(1), 
			EditorAttribute(typeof(VariableTypeEditor), typeof(UITypeEditor)),
			VariableType(typeof(ProxySecurityToken))
		]
		public string SecurityToken
		{
			get 
			{
				// A null or empty token name becomes the global token variable, and that value is
				// written back to the field.
				if (string.IsNullOrEmpty(_securityToken))
					_securityToken="[Global].NSAuthenticationToken";
				return _securityToken;
			}
			set 
			{
				_securityToken = value;
                IsValid(true);
			}
		}
		

		
		[DisplayName("Run Name")]
		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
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
        

		/// <summary>
		/// Needs at least one entry to pass validation. Each entry is a Guid of a filter or target
		/// passed to the restart.
		/// </summary>
		[Category("Input")]
		[VariableType(typeof(Guid), true, false)]
		[DisplayName("Assigned Filters/Targets")]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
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

		/// <summary>
		/// Decides whether a null result ends Run quietly or raises an exception.
		/// </summary>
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
        

		[EditorAttribute(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(Guid), false, true)]
		[Category("Output")]
		[StringNotEmptyRuleAttribute("'Result Variable Name' must be supplied")]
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
        
		#region Validation and Verification Methods

		/// <summary>
		/// Called from Validation Methods, implememted by the derived subclasses
		/// to add things to the validation list
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
      			// Only the attribute rules on the properties apply, because this list is always
      			// empty.
      			JalteZa.Framework.InvalidReasonsList reasons;
			reasons = new InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}

		#endregion
		


		#region IStorableObject Members

		

		/// <summary>
		/// IStorableObject.WriteToStream
		/// Persist the workflowobject into the ObjectWriteStream
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The keys must match those used in ReadFromStream. Workflows saved earlier depend on
			// these exact names.
			base.WriteToStream (stream);

			stream.AddValue("_securityToken", _securityToken );
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
		}

		/// <summary>
		/// IStorableObject.ReadFromStream
		/// Resurrect the workflowobject from inside the ObjectReadStream
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);

			// Older streams have no token and throw here. The field stays null until the getter
			// supplies the global token.
			try
			{
				_securityToken = stream.GetString("_securityToken" );
			}
			catch
			{
				//backwards compatibility for tasks saved prior to the introduction of authentication
			}
			// HTTPS is read only when the stream has it, so older streams keep the default.
			if(stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof (VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof (ArrayBuilderDataType));
		}

        #endregion

		#region ISinglePathComponent Members

		/// <summary>
		/// ISinglePathComponent.Run runs the component based on the data inside the designated DataBus
		/// </summary>
		public override void Run(IData data)
		{

			try
			{
                string instanceNameVariable =	(string)instanceName.GetValue(data);
                // The array cast throws if the builder yields anything other than a Guid array.
                System.Guid[] AssignedResourcesVariable =	(System.Guid[])AssignedResources.GetValue(data);
                string NotificationServerNameVariable = NotificationServerName.GetValue(data) as string;
                bool UseHTTPSVariable = (bool)UseHTTPS.GetValue(data);

				// The raw field is used here, not the property. If the field was never set through
				// the getter, the lookup uses a null key.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[_securityToken];
				TasksService TasksServiceVariable = new TasksService();
				string resultVariableName=ResultVariableName;
				// A null result is stored in the variable before MethodCanReturnNull is checked.
				data[resultVariableName]=TasksServiceVariable.ExecuteRestartAlvovioManagementAgent(instanceNameVariable, AssignedResourcesVariable, NotificationServerNameVariable, securityToken, UseHTTPSVariable);
				if ((data[resultVariableName] == null)&&(MethodCanReturnNull))
					return;
				if ((data[resultVariableName] == null)&&(!MethodCanReturnNull))
				{
					System.Exception e = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, e);
					throw (e);
				}
			}
			catch(Exception e)
			{
				// The exception is logged at debug level and rethrown unchanged.
				LogDebug(data, e.Message);
				throw;
			}
		}

		#endregion

		#region IDataAdded Members

		

		public DataDefinition[] GetAddedData()
		{

			List<DataDefinition> results = new List<DataDefinition>();

			
		        // Must match the Guid VariableType on ResultVariableName so that later steps bind
		        // to the same type.
		        results.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
		        
			return results.ToArray();
		}

		#endregion
	}
}
