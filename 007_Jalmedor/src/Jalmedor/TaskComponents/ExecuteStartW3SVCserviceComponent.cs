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
    /// Workflow component that asks the task web service to start the W3SVC service on the chosen
    /// filters or targets, and stores the returned GUID.
    /// </summary>
    [ComponentName("ExecuteStartW3SVCserviceComponent (SMP 7)")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_0)]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]

	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Configuration","headers","Input","Output")]

	public class ExecuteStartW3SVCserviceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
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
            // Falls back to the global NotificationServer variable when the field is null or not
            // filled in.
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
            // Falls back to the global NSUsesHTTPS variable when the field is unset.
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
			// This holds the name of the token variable, and an empty value is replaced by the
			// global one. The getter writes that default into the field.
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
		/// When true, a null reply from the service is accepted. When false, it raises an error.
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
		private string _resultName = "ExecuteStartW3SVCservice_Result";
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
		#endregion PrivateVars
		
		#region Construction
		public ExecuteStartW3SVCserviceComponent()
		{
		}
		#endregion Constructions

		#region validation
		/// <summary>
		/// Only the attribute rules apply here, so this returns an empty list.
		/// </summary>
		protected override InvalidReason [] RunValidation()
		{
			InvalidReasonsList reasonsList = new InvalidReasonsList();
			return reasonsList.GetInvalidReasons();
		}
		#endregion

		#region Serialization
		/// <summary>
		/// These keys must match the ones read in ReadFromStream.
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

			// Older saved streams may lack this key and throw, which is ignored. The getter then
			// provides the global token variable.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{	//older versions don't support this... so try/catch just in case		
			}
			// This key is optional, so streams without it keep the default HTTPS setting.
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
		/// Inputs are resolved, the service is called once, and the reply is stored. Errors are
		/// logged at debug level and rethrown.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
				String targetinstanceName = (String)instanceName.GetValue(data);
				System.Guid[] targetAssignedResources = (System.Guid[])AssignedResources.GetValue(data);
				string targetNotificationServer =  NotificationServerName.GetValue(data) as string;
				bool targetUseHTTP = (bool)UseHTTPS.GetValue(data);
		
				// The lookup uses the raw field, not the SecurityToken getter, so no default
				// applies here.
				ProxySecurityToken securityToken = (ProxySecurityToken) data[_securityToken];
				
				LorveTra.TasksService proxy = new LorveTra.TasksService();
				String resultRef = ResultVariableName;
				// The result is stored before it is checked for null.
				data[resultRef] = proxy.ExecuteStartW3SVCservice(targetinstanceName,targetAssignedResources, targetNotificationServer, securityToken, targetUseHTTP);
				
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
				throw;
			}
		}
		#endregion Run

		#region IDataAdded

		/// <summary>
		/// Declares the result variable as a Guid, which matches the VariableType on
		/// ResultVariableName.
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
