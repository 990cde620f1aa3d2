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
    /// Workflow component that starts the configuration inventory task on the chosen filters or
    /// targets through the task web service and stores the returned Guid in the result variable.
    /// </summary>
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentName("ExecuteGetASFDASHConfigurationInventoryComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven)]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteGetASFDASHConfigurationInventoryComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathComponent, ISinglePathDataAdded, IValidWithNofication, IOrchestrationComponent 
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

				// An unset address falls back to the global NotificationServer variable; the
				// getter itself adds it to the stored object, so the default is saved with the
				// component.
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
				// variable, so Run always has a data key to read.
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
	
		
		
		[DisplayName("Assigned Filters/Targets")]
		[Category("Input")]
		[VariableType(typeof(Guid), true, false)]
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
		
			
	
		[Category("output")]
		public bool MethodCanReturnNull
		{
			set { _canReturnNull = value; }
			get { return _canReturnNull; }
		}
	
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		[VariableType(typeof(Guid), false, true)]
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
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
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
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType) );
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType) );
		}

		public override void Run(IData data)
		{
		  try
            {

				//1. assign all input, convert them if necessary and do null checks
				
				string instanceNameParameter =(string)instanceName.GetValue(data);
				// The cast throws if the array builder yields something other than a Guid array.
				Guid[] AssignedResourcesParameter=(Guid[])AssignedResources.GetValue(data);
				string serverName = NotificationServerName.GetValue(data) as string;
				// The cast throws if the variable resolves to null or a non-bool value.
				bool useHttpsValue = (bool)UseHTTPS.GetValue(data);
				// Read through the raw field, not the property, so the empty-name default applies
				// only if the property getter ran earlier.
				ProxySecurityToken securityToken = (ProxySecurityToken) data[_securityToken];				
//				2. make the webservice call
			    TasksService Task_Service=new TasksService();

				string resultVariable = ResultVariableName;				
				data[resultVariable]=Task_Service.ExecuteGetASFDASHConfigurationInventory(instanceNameParameter,AssignedResourcesParameter,serverName,securityToken,useHttpsValue);
			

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
				// Every failure, including the null-result one, is logged at debug level and
				// rethrown with its stack intact.
				LogDebug (data, ex.Message);
				throw;
            }
		}


		/// <summary>
		/// Declares the result variable to the workflow as a Guid so later steps can bind to it.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definedDataCollection = new List<DataDefinition>();
			
			definedDataCollection.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
			
			return definedDataCollection.ToArray();
		}
        #region Original fields
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof(string) );
		private VariableOrValueDataType useHttps				= new VariableOrValueDataType( typeof( bool ) );
		private string _securityToken;
		 
	#endregion
	#region  other fields  

    private VariableOrValueDataType _instanceName= new VariableOrValueDataType(typeof(string)); 
    private ArrayBuilderDataType _AssignedResources= new ArrayBuilderDataType(typeof(System.Guid)); 
    #endregion
			
		private bool _canReturnNull = false;
		private string _resultName="ExecuteGetASFDASHConfigurationInventory_Result";
	}
}
