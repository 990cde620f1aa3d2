using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data;
using JalteZa.Components.Default.Security;
using System;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;
using Alvovio.Workflow.Core;

namespace Jalmedor.TaskComponents
{
 
	/// <summary>
	/// Workflow component that asks the task web service to run the garbage collection check on the
	/// chosen filters or targets and stores the returned GUID under ResultVariableName.
	/// </summary>
	[ComponentName("ExecuteNETCLRTimeinGarbageCollectorgreaterthan5Component (SMP 7)")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_0)]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]

	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Configuration","headers","Input","Output")]

	public class ExecuteNETCLRTimeinGarbageCollectorgreaterthan5Component : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps               = new VariableOrValueDataType(typeof(bool));
		private String _securityToken;

		#region Properties
        [VariableType(typeof(String), false)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            // Fills the field back in when it is null or empty, so a component saved without a
            // server address still reads the global NotificationServer variable.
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

        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            // Same fallback as the server address: when unset, the HTTPS flag comes from the
            // global NSUsesHTTPS variable.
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
		
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		public String SecurityToken
		{
			// This holds the name of the variable that carries the token, not the token itself. An
			// empty value falls back to the global authentication token variable, and the getter
			// writes that default into the field.
			get
			{
				if(String.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				// Setting a value triggers validation again, so the designer's error markers stay
				// in step with the new value.
				this.IsValid(true);
			}
		}
		
		[VariableType(typeof(String))]
  		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [Category("Input")]
  		[DisplayName("Run Name")]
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

		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		[VariableType(typeof(System.Guid), true, false)]
		[Category("Input")]
		[DisplayName("Assigned Filters/Targets")]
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

		/// <summary>
		/// When true, a null reply from the service ends Run quietly. When false, the same reply
		/// throws.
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
			
		[VariableType(typeof(System.Guid), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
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
		#endregion Properties
		
		#region PrivateVars
        private bool _canReturnNull = false;
		private string _resultName = "ExecuteNETCLRTimeinGarbageCollectorgreaterthan5_Result";
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
		#endregion PrivateVars
		
		#region Construction
		public ExecuteNETCLRTimeinGarbageCollectorgreaterthan5Component()
		{
		}
		#endregion Constructions

		#region validation
		/// <summary>
		/// No rules are added here beyond the attribute rules on the properties, so this always
		/// returns an empty list.
		/// </summary>
		protected override InvalidReason [] RunValidation()
		{
			InvalidReasonsList reasonsList = new InvalidReasonsList();
			return reasonsList.GetInvalidReasons();
		}
		#endregion

		#region Serialization
		/// <summary>
		/// The key names written here must match the ones ReadFromStream looks up, or saved
		/// workflows will no longer load these settings.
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
			stream.AddValue("_AssignedResources", _AssignedResources);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// A stream saved before the token key existed may throw here. The field is then left
			// as it was, and the getter falls back to the global token variable.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{	//older versions don't support this... so try/catch just in case		
			}
			// The HTTPS setting is read only when present, so older streams keep the default,
			// which the getter then points at the global variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}
		#endregion Serialization
		
		#region Run
		/// <summary>
		/// Inputs are resolved against the workflow data first, then the service is called once. A
		/// failure at any step is logged at debug level and rethrown unchanged.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
				String targetinstanceName = (String)instanceName.GetValue(data);
				System.Guid[] targetAssignedResources = (System.Guid[])AssignedResources.GetValue(data);
				string targetNotificationServer =  NotificationServerName.GetValue(data) as string;
				// This cast throws if the HTTPS variable resolves to null or to a value that is
				// not a bool.
				bool targetUseHTTP = (bool)UseHTTPS.GetValue(data);
		
				// The token is looked up directly by the stored variable name. The getter's
				// default is bypassed here, so a null _securityToken has no fallback at this
				// point.
				ProxySecurityToken securityToken = (ProxySecurityToken) data[_securityToken];
				
				LorveTra.TasksService proxy = new LorveTra.TasksService();
				String resultRef = ResultVariableName;
				// The reply is stored before the null check, so a null result is written to the
				// data even when the run then throws.
				data[resultRef] = proxy.ExecuteNETCLRTimeinGarbageCollectorgreaterthan5(targetinstanceName,targetAssignedResources, targetNotificationServer, securityToken, targetUseHTTP);
				
				//results:
				if(data[resultRef] == null && MethodCanReturnNull == true)
					return;
				
				if(data[resultRef] == null && MethodCanReturnNull == false)
				{
                    Exception nullException = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) LogError(data, nullException);
					throw nullException;
				}
			}
			catch(Exception e)
			{
				Exception baseException = e;
				LogDebug(data, baseException.Message);
				// A bare throw keeps the original stack trace for the workflow engine.
				throw;
			}
		}
		#endregion Run

		#region IDataAdded

		/// <summary>
		/// Declares the result variable so later steps in the workflow can bind to it. Its type
		/// must match the VariableType on ResultVariableName.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> addedData = new List<DataDefinition>();
			addedData.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return addedData.ToArray();
		}

		#endregion IDataAdded

	}
}
