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
	/// Designer component that starts a computer report run on the management server through the
	/// task web service and stores the returned Guid in a workflow variable.
	/// </summary>
	[
	ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)),
	ComponentName("ExecuteRuntheComputersReportComponent (SMP 7)"),
	ComponentCategory("Alvovio.SMP 7.Tasks"),	
	HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7),
	ShowMessageOnInitialCreate("This component currently works with filters/targets only.")
	]	
	[PropertyPageOrderAttribute("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[PropertyPageJoinAttribute("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoinAttribute("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoinAttribute("Advanced", "Others")]
    
	public class ExecuteRuntheComputersReportComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent
	{
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof (string));
		private bool _canReturnNull = false;
		private string _resultName="ExecuteRuntheComputersReport_Result";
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
				// The getter repairs a null field, so callers never see null even after a stream
				// that held none.
				if (notificationServerName == null)
					notificationServerName = new VariableOrValueDataType(typeof(string));
				// When nothing is filled in, the getter falls back to the global server variable.
				// This fallback is added to the stored object itself, so it is written out on the
				// next save.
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
				// An unfilled HTTPS setting binds to the global flag. Without this, the bool cast
				// in Run would have nothing to read.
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
				// A null or empty token name resolves to the global token variable. It is stored
				// back into the field, so later saves persist it.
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
		/// When true, a null result from the service ends Run quietly. When false, the same null
		/// makes Run throw.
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
      			// returned empty.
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
			// WriteToStream and ReadFromStream must use the same keys. Renaming a key breaks
			// workflows that were saved earlier.
			base.WriteToStream (stream);

			stream.AddValue("_securityToken", _securityToken );
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
		}

		/// <summary>
		/// IStorableObject.ReadFromStream
		/// Resurrect the workflowobject from inside the ObjectReadStream
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);

			// Streams saved before the token existed throw on this read. The field then stays
			// null, and the getter maps that to the global token.
			try
			{
				_securityToken = stream.GetString("_securityToken" );
			}
			catch
			{
				//backwards compatibility for tasks saved prior to the introduction of authentication
			}
			// HTTPS is read only when the stream has it. Otherwise the field initialiser or the
			// getter default stays in place.
			if(stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof (VariableOrValueDataType));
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
                string NotificationServerNameVariable = NotificationServerName.GetValue(data) as string;
                bool UseHTTPSVariable = (bool)UseHTTPS.GetValue(data);

				// This indexes the data bus with the raw field and not the SecurityToken property.
				// If the field was never set, the global default is not applied here.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[_securityToken];
				TasksService TasksServiceVariable = new TasksService();
				string resultVariableName=ResultVariableName;
				// The result is written to the variable before the null check. With a null result,
				// the variable is left holding null whichever way the check goes.
				data[resultVariableName]=TasksServiceVariable.ExecuteRuntheComputersReport(instanceNameVariable, NotificationServerNameVariable, securityToken, UseHTTPSVariable);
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
				// Every failure is logged at debug level and then rethrown unchanged, so the
				// workflow sees the original exception.
				LogDebug(data, e.Message);
				throw;
			}
		}

		#endregion

		#region IDataAdded Members

		

		public DataDefinition[] GetAddedData()
		{

			List<DataDefinition> results = new List<DataDefinition>();

			
		        // The declared type must match the type on ResultVariableName and the service's
		        // return. Here that type is Guid.
		        results.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
		        
			return results.ToArray();
		}

		#endregion
	}
}
