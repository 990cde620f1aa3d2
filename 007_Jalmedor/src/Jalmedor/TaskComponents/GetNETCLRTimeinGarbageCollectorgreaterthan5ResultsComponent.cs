using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System;
using Alvovio.Workflow.Core;

namespace Jalmedor.TaskComponents
{
 
	/// <summary>
	/// Workflow component that fetches the garbage collection check output for one task instance
	/// and one resource, and stores it under ResultVariableName.
	/// </summary>
	[ComponentName("GetNETCLRTimeinGarbageCollectorgreaterthan5ResultsComponent (SMP 7)")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_0)]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]

	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Configuration","headers","Input","Output")]

	public class GetNETCLRTimeinGarbageCollectorgreaterthan5ResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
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
			// This holds the name of the variable that carries the token. An empty value falls
			// back to the global authentication token variable, and the getter stores that default
			// in the field.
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
		
		/// <summary>
		/// This is paired with resourceGuid to pick the single result to fetch. Neither property
		/// has a not-empty rule, unlike the run name in the execute components.
		/// </summary>
		[VariableType(typeof(System.Guid))]
        [Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get
			{
				return _instanceGuid;
			}
			set
			{
				_instanceGuid = value;
				this.IsValid(true);
			}	
		}	
		
		[VariableType(typeof(System.Guid))]
        [Category("Input")]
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

		/// <summary>
		/// When true, a null reply ends Run without error. When false, it is logged and thrown.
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
			
		[VariableType(typeof(LorveTra.NETCLRTimeinGarbageCollectorgreaterthan5Output), false, true)]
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
		private string _resultName = "GetNETCLRTimeinGarbageCollectorgreaterthan5Results_Result";
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
		#endregion PrivateVars
		
		#region Construction
		public GetNETCLRTimeinGarbageCollectorgreaterthan5ResultsComponent()
		{
		}
		#endregion Constructions

		#region validation
		/// <summary>
		/// Only the attribute rules apply, so the list returned here is always empty.
		/// </summary>
		protected override InvalidReason [] RunValidation()
		{
			InvalidReasonsList reasonsList = new InvalidReasonsList();
			return reasonsList.GetInvalidReasons();
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Key names must stay the same as those in ReadFromStream, or saved workflows will lose
		/// these values.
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

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Streams written before the token key existed may throw here, and that is ignored.
			// The getter then supplies the global token variable.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{	//older versions don't support this... so try/catch just in case		
			}
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}
		#endregion Serialization
		
		#region Run
		/// <summary>
		/// Both GUIDs are resolved from the workflow data, the service call is made, and the output
		/// object is stored. Any exception is logged at debug level and rethrown.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
				// This unboxing cast throws if the variable is unset or does not resolve to a
				// Guid.
				System.Guid targetinstanceGuid = (System.Guid)instanceGuid.GetValue(data);
				System.Guid targetresourceGuid = (System.Guid)resourceGuid.GetValue(data);
				string targetNotificationServer =  NotificationServerName.GetValue(data) as string;
				bool targetUseHTTP = (bool)UseHTTPS.GetValue(data);
		
				// The token is looked up directly by the stored variable name, so the getter's
				// default is bypassed.
				ProxySecurityToken securityToken = (ProxySecurityToken) data[_securityToken];
				
				LorveTra.TasksService proxy = new LorveTra.TasksService();
				String resultRef = ResultVariableName;
				// The reply is assigned before the null check, so a null value is written to the
				// data even when the run throws afterwards.
				data[resultRef] = proxy.GetNETCLRTimeinGarbageCollectorgreaterthan5Results(targetinstanceGuid,targetresourceGuid, targetNotificationServer, securityToken, targetUseHTTP);
				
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
		/// The type declared here must match the VariableType on ResultVariableName so later steps
		/// can bind to the output fields.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> addedData = new List<DataDefinition>();
			addedData.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.NETCLRTimeinGarbageCollectorgreaterthan5Output), false));
			return addedData.ToArray();
		}

		#endregion IDataAdded

	}
}
