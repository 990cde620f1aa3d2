namespace Jalmedor.TaskComponents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Text;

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
    /// Workflow component that fetches one device's configuration inventory results for a task run,
    /// given the run Guid and the device Guid.
    /// </summary>
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentName("GetGetASFDASHConfigurationInventoryResultsComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven)]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetGetASFDASHConfigurationInventoryResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathComponent, ISinglePathDataAdded, IValidWithNofication, IOrchestrationComponent 
    {

		#region Properties
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		[Category("NS Config")]		
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// A null field can come from ReadFromStream, because "notificationServerName" is
				// read without a presence check, so it is rebuilt here before use.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}

				// An unset address falls back to the global NotificationServer variable, added to
				// the stored object itself.
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set { notificationServerName = value; }
		}
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(bool), false)]
		[PropertyIndex(2)]
		[Category("NS Config")]		
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}

				// An unset value falls back to the global NSUsesHTTPS variable, added to the
				// stored object itself.
				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set { useHttps = value; }
		}
	
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]	
		public string SecurityToken
		{
			get
			{
				// An empty or null token name falls back to the global authentication token
				// variable.
				if(string.IsNullOrEmpty(_securityToken))
					_securityToken = "[Global].NSAuthenticationToken";
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				IsValid(true);
			}
		}
        

    	#endregion 
	

	#region properties method
	
	
		/// <summary>
		/// Has no not-empty rule, so an unset Guid only fails at run time in the cast.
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
		
			
	
		[Category("output")]
		public bool MethodCanReturnNull
		{
			set { _canReturnNull = value; }
			get { return _canReturnNull; }
		}
	
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		[VariableType(typeof(GetASFDASHConfigurationInventoryOutput), false, true)]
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
		#endregion
			

		/// <summary>
		/// Returns no reasons of its own; the rule attributes on the properties carry the checks.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidreasons = new InvalidReasonsList();
			return invalidreasons.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			// The keys written here must match the keys ReadFromStream reads, or saved settings
			// are lost on reload.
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

			// A missing or unreadable token key is ignored; the SecurityToken getter then supplies
			// the global default.
			try { _securityToken = stream.GetString("_securityToken"); }
			catch { }
			
			// Only read when present, so older saved data keeps the field default instead of
			// failing.
			if (stream.ContainsValue("_NSuseHTTPS"))
			useHttps	= stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");			
			notificationServerName = (VariableOrValueDataType) 	stream.GetValue("notificationServerName", typeof( VariableOrValueDataType ) );
			
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType) );
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType) );
		}

		public override void Run(IData data)
		{
		  try
            {

				//1. assign all input, convert them if necessary and do null checks
				
				Guid instanceGUidParameter=(Guid)instanceGuid.GetValue(data);
				Guid resourceGUidParameter=(Guid)resourceGuid.GetValue(data);
				string serverName = NotificationServerName.GetValue(data) as string;
				bool useHttpsValue = (bool)UseHTTPS.GetValue(data);
				// Read through the raw field, so the empty-name default applies only if the
				// property getter ran earlier.
				ProxySecurityToken securityToken = (ProxySecurityToken) data[_securityToken];				
//				2. make the webservice call
			    TasksService Task_Service=new TasksService();

				string resultVariable = ResultVariableName;				
				data[resultVariable]=Task_Service.GetGetASFDASHConfigurationInventoryResults(instanceGUidParameter,resourceGUidParameter,serverName,securityToken,useHttpsValue);
			

				//3. Do null checks if necessary				
				if (data[resultVariable] == null && MethodCanReturnNull)
				{
					return;
				}

				// With MethodCanReturnNull false, a null result is logged as an error and thrown.
				if (data[resultVariable] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {				
				// Every failure is logged at debug level and rethrown with its stack intact.
				LogDebug (data, ex.Message);
				throw;
            }
		}


		/// <summary>
		/// Declares the result variable with the inventory output type so later steps can bind to
		/// its members.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definedDataCollection = new List<DataDefinition>();
			
			definedDataCollection.Add(new DataDefinition(ResultVariableName, typeof(GetASFDASHConfigurationInventoryOutput), false));
			
			return definedDataCollection.ToArray();
		}
        #region Original fields
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof(string) );
		private VariableOrValueDataType useHttps				= new VariableOrValueDataType( typeof( bool ) );
		private string _securityToken;
		 
	#endregion
	#region  other fields  

    private VariableOrValueDataType _instanceGuid= new VariableOrValueDataType(typeof(Guid)); 
    private VariableOrValueDataType _resourceGuid= new VariableOrValueDataType(typeof(Guid)); 
    #endregion
			
		private bool _canReturnNull = false;
		private string _resultName="GetGetASFDASHConfigurationInventoryResults_Result";
	}
}
