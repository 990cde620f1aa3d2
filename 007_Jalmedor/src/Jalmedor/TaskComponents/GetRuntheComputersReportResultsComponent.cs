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
	/// Designer component that fetches the results of a computer report run for one run and one
	/// resource. The results are stored as a RuntheComputersReportOutput variable.
	/// </summary>
	[
	ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)),
	ComponentName("GetRuntheComputersReportResultsComponent (SMP 7)"),
	ComponentCategory("Alvovio.SMP 7.Tasks"),	
	HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7),
	ShowMessageOnInitialCreate("This component currently works with filters/targets only.")
	]	
	[PropertyPageOrderAttribute("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[PropertyPageJoinAttribute("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoinAttribute("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoinAttribute("Advanced", "Others")]
    
	public class GetRuntheComputersReportResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent
	{
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof (Guid));
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof (Guid));
		private bool _canReturnNull = false;
		private string _resultName="GetRuntheComputersReportResults_Result";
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
				// Run from failing when nothing was chosen.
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
		

		/// <summary>
		/// No not-empty rule is set on this property, unlike the Run Name input on the other
		/// components. An unset value reaches the Guid cast in Run.
		/// </summary>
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
                IsValid(true);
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
		[VariableType(typeof(RuntheComputersReportOutput), false, true)]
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
      			// Only the attribute rules on the properties validate this component, because this
      			// list is always empty.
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
			// The keys must match those used in ReadFromStream. Renaming one breaks workflows that
			// were already saved.
			base.WriteToStream (stream);

			stream.AddValue("_securityToken", _securityToken );
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		/// <summary>
		/// IStorableObject.ReadFromStream
		/// Resurrect the workflowobject from inside the ObjectReadStream
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);

			// Streams from before authentication have no token and throw here. The field stays
			// null, and the getter supplies the global token later.
			try
			{
				_securityToken = stream.GetString("_securityToken" );
			}
			catch
			{
				//backwards compatibility for tasks saved prior to the introduction of authentication
			}
			// HTTPS is optional in older streams, so the default is kept when the key is absent.
			if(stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof (VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof (VariableOrValueDataType));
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
                // Both Guid casts are unboxing casts. They throw if the configured value is null
                // or not a Guid.
                System.Guid instanceGuidVariable =	(System.Guid)instanceGuid.GetValue(data);
                System.Guid resourceGuidVariable =	(System.Guid)resourceGuid.GetValue(data);
                string NotificationServerNameVariable = NotificationServerName.GetValue(data) as string;
                bool UseHTTPSVariable = (bool)UseHTTPS.GetValue(data);

				// The raw field is used here, not the property. So the global-token default
				// applies only if the getter has already run.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[_securityToken];
				TasksService TasksServiceVariable = new TasksService();
				string resultVariableName=ResultVariableName;
				// A null result is stored in the variable before MethodCanReturnNull is checked.
				data[resultVariableName]=TasksServiceVariable.GetRuntheComputersReportResults(instanceGuidVariable, resourceGuidVariable, NotificationServerNameVariable, securityToken, UseHTTPSVariable);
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
				// The exception is logged at debug level and rethrown with its stack trace kept.
				LogDebug(data, e.Message);
				throw;
			}
		}

		#endregion

		#region IDataAdded Members

		

		public DataDefinition[] GetAddedData()
		{

			List<DataDefinition> results = new List<DataDefinition>();

			
		        // Must match the VariableType on ResultVariableName so that later steps see the
		        // correct output type.
		        results.Add(new DataDefinition(ResultVariableName, typeof(RuntheComputersReportOutput), false));
		        
			return results.ToArray();
		}

		#endregion
	}
}
