namespace Jalmedor.TaskComponents
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
	using System.ComponentModel;
    using System.Drawing.Design;
    using JalteZa.Core;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Framework;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.TypeEditors;
	using Alvovio.Workflow.Core.WebServices;
	using Alvovio.Workflow.Core;
    using JalteZa.Core.PropertySheets;
	using LorveTra;
	using JalteZa.Components.Default.Security;
    using XTokenHelper = JalteZa.Core.XmlTokenHelper;

	/// <summary>
	/// Workflow component that starts the Mac remote-access plugin install task for the assigned
	/// filters/targets and stores the returned run ID in the result variable.
	/// </summary>
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V2007)]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentName("ExecutepcAnywherePlugininstalltaskforMacComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	public class ExecutepcAnywherePlugininstalltaskforMacComponent : AbstractSinglePathProcessComponent, IStorable , ISinglePathDataAdded , IValidWithNofication
	{
		#region Members
		private string _securityToken;
		#endregion
		 
		 #region NotificationServerSelection 
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		[PropertyIndex(1)]
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(String))]
		public VariableOrValueDataType NotificationServerName
 		{
 			get
 			{
 					// A null here can come from ReadFromStream when the stream lacks this value,
 					// so the getter rebuilds it instead of failing.
 					if (notificationServerName == null) 
 					{ 
 						notificationServerName = new VariableOrValueDataType(typeof(string));
 					} 
 					// When nothing is filled in, the global server variable becomes the default,
 					// so a new component runs against the workflow's configured server without
 					// setup.
 					if (notificationServerName.IsFilledIn() == false) 
 					{
 						notificationServerName.Variables.Add("[Global].NotificationServer");
 					}
 					return notificationServerName; 
 			}
 			set { notificationServerName = value; }
 		}

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		[PropertyIndex(2)]
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(bool))]
		public VariableOrValueDataType UseHTTPS 
		{
			get 
			{ 
					if (useHttps == null) 
					{ 
						useHttps = new VariableOrValueDataType(typeof(bool)); 
					} 
					// An unset HTTPS choice falls back to the global flag, so Run can always cast
					// the resolved value to bool.
					if (useHttps.IsFilledIn() == false) 
					{ 
						useHttps.Variables.Add("[Global].NSUsesHTTPS"); //we can send variable as default value
					} 
					return useHttps; 
			}
			set { useHttps = value; }
		}
		#endregion
		#region AuthenticationVariablesContainingToken

		/// <summary>
		/// Gets or sets the name of the variables which,
		/// after validation by this component, contains a valid 
		/// ProxySecurityToken.
		/// </summary>
		/// <value>The name of the variable</value>
		[PropertyIndex(1)]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// Null or empty both fall back to the global token variable, so the getter never
				// returns an empty name.
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				// Changing an input re-runs validation so the designer updates its error list at
				// once.
				IsValid(true);
			}
		}
		#endregion 
  
		#region instanceName
		[Category("Input")]
		[DisplayName("Run Name")]
		[VariableType(typeof(String))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName
		{
			get { return _instanceName; }
			set 
			{ 
				_instanceName = value; 
				IsValid(true); 
			}
		}
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(String));
		#endregion
		
		#region AssignedResources
		[Category("Input")]
		[DisplayName("Assigned Filters/Targets")]
		[VariableType(typeof(Guid), true, false)]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		public ArrayBuilderDataType AssignedResources
		{
			get { return _AssignedResources; }
			set 
			{ 
				_AssignedResources = value; 
				IsValid(true); 
			}
		}
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		#endregion
		
		#region Output
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		#endregion
		#region ResultVariableName
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(Guid), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value;
				IsValid(true); }
		}
		private string _resultName = "ExecutepcAnywherePlugininstalltaskforMac_Result";
		#endregion
		#region Validation
		/// <summary>
		/// No checks beyond the rule attributes on the properties; the list is always empty.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList validations = new InvalidReasonsList();

			return validations.GetInvalidReasons();
		}
		#endregion
		#region Serialization
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Keys written here must match those read in ReadFromStream; renaming one loses that
			// setting in saved workflows.
			stream.AddValue("_securityToken", _securityToken);

			stream.AddValue("notificationServerName", notificationServerName);

			stream.AddValue("_NSuseHTTPS", useHttps);

			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);

			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Older saved components may lack the token entry; a failed read leaves the field null
			// and the getter supplies the global default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch {}

			// The HTTPS entry is optional in the stream; when absent the field keeps its
			// initializer and the getter fills in the global default.
			if(stream.ContainsValue("_NSuseHTTPS")) 
			{ 
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); 
			}

			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");

			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}

		#endregion
		#region Execution
		public override void Run(IData data)
		{
			try
			{
				//Get the values to be sent to the Web Service method
				String instanceName = (string)this.instanceName.GetValue(data);
				// The array builder must resolve to Guid[]; any other type throws
				// InvalidCastException here.
				Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);
				String NotificationServerName = this.NotificationServerName.GetValue(data) as string;
				// The UseHTTPS getter always supplies a variable, but if that variable resolves to
				// null this unboxing throws.
				bool UseHTTPS = (bool)this.UseHTTPS.GetValue(data);
				// Reads the raw field rather than the SecurityToken getter, so a null field from
				// deserialization is used as-is as the key.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[_securityToken];

				//Create an instance of Web Service proxy class, call the method and return value
				TasksService _TasksService = new TasksService();

				String resultVariableName = ResultVariableName;

				data[resultVariableName] = _TasksService.ExecutepcAnywherePlugininstalltaskforMac(instanceName,AssignedResources,NotificationServerName,securityToken,UseHTTPS);

				// A null service result is an error unless MethodCanReturnNull is set; the null is
				// still written to the variable before throwing.
				if ((data[resultVariableName] == null) && !(MethodCanReturnNull))
				{
					Exception exception = new Exception("Null return is not allowed");
					if (this.IsErrorEnabled)
							LogError(data, exception);
					throw exception;
				}
			}
			catch (Exception exception)
			{
				// Every failure is logged at debug level and rethrown with its stack intact, so
				// the workflow sees the original exception.
				LogDebug(data, exception.Message);
				throw;
			}
		}
		#endregion
		#region IDataAdder Members

		/// <summary>
		/// Declares the result variable to the designer as a Guid so later steps can bind to it.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> defs = new List<DataDefinition>();
			
			// Variable Result
			defs.Add(new DataDefinition(ResultVariableName, typeof(Guid)));
			
			return defs.ToArray();
		}

		#endregion
	}
}
