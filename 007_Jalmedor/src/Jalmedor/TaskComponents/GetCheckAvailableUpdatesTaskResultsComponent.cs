using System;
using System.Collections.Generic;
using System.Text;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Logging;
using JalteZa.Core.DebugProvider;
using JalteZa.Core.Resource;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core.Data.TypeEditors;
using DataTypes = JalteZa.Core.Data.DataTypes;


namespace Jalmedor.TaskComponents
{
    // tasks.GetCheckAvailableUpdatesTaskResults
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("GetCheckAvailableUpdatesTaskResultsComponent (SMP 7)")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7)]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	public class GetCheckAvailableUpdatesTaskResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
		[VariableType(typeof(string), false), Category("NS Config"), DisplayName("Notification Server Address"), PropertyIndex((UInt32)1)]
		public DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				
				if (notificationServerName == null)
					notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
				
				if(!notificationServerName.IsFilledIn())
					notificationServerName.Variables.Add("[Global].NotificationServer");

				return notificationServerName; 
			}
			set { notificationServerName = value; }
		}

		private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
		[VariableType(typeof(bool), false), Category("NS Config"), DisplayName("Use HTTPS"), PropertyIndex((UInt32)2)]
		public DataTypes.VariableOrValueDataType UseHTTPS
		{
			get 
			{ 
				if( useHttps == null )
					useHttps = new DataTypes.VariableOrValueDataType( typeof( bool ) );

				if(!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");

				
				return useHttps;
			}
			set	{ useHttps = value;	}
		}

		private string _securityToken;
		[Category("Authentication"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(ProxySecurityToken)), PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				if (string.IsNullOrEmpty(_securityToken))
					_securityToken = "[Global].NSAuthenticationToken";

				return _securityToken;
			}
			set 
			{ 
				_securityToken = value;
				IsValid(true);
			}
		}

		
		
		// Identifies the check run whose results are fetched; Run unboxes it to Guid, so it must
		// resolve to a non-null Guid.
		private DataTypes.VariableOrValueDataType _instanceGuid = new DataTypes.VariableOrValueDataType(typeof(Guid));
		[VariableType(typeof(Guid)), Category("Input")]
		public DataTypes.VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; }
			set
			{
				_instanceGuid = value;
				IsValid(true);
			}
		}
		
		
		
		// Resource whose results are wanted within that run; likewise must resolve to a Guid.
		private DataTypes.VariableOrValueDataType _resourceGuid = new DataTypes.VariableOrValueDataType(typeof(Guid));
		[Category("Input"), VariableType(typeof(Guid))]
		public DataTypes.VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid; }
			set
			{
				_resourceGuid = value;
				IsValid(true);
			}
		}
		
		
		
		// When false, a null service result makes Run log and throw instead of leaving the result
		// variable empty.
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		private string _resultName = "GetCheckAvailableUpdatesTaskResults_Result";
		// The variable Run writes to and GetAddedData declares; both must use this same name so
		// later steps see the result.
		[StringNotEmptyRule("'Result Variable Name' must be supplied"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), Category("Output"), VariableType(typeof(LorveTra.CheckAvailableUpdatesTaskOutput), false, true)]
		public string ResultVariableName
		{
			get { return _resultName; }
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}

		#region Validation

		         
		// No extra checks here; the attribute rules on the properties do the validation.
		protected override InvalidReason[] RunValidation()
		{
			    InvalidReasonsList InvalidReasons = new InvalidReasonsList();
			
				return InvalidReasons.GetInvalidReasons();
		}
		#endregion		

        #region Store / Load
		// Keys written here must match those read in ReadFromStream; renaming one breaks loading
		// of saved workflows.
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
			
			// security token might not be saved, catch a potential 'string[]' missing error
			try{	
				// Older saves may lack this key, so a failed read leaves the token null and the
				// getter supplies the global default.
				_securityToken = stream.GetString("_securityToken");				
			}catch{}
						
			// getting version fileds
			if(stream.ContainsValue("_NSuseHTTPS")){
				// Only replaced when present, so workflows saved without it keep the field
				// initializer's empty value and the getter's global default.
				useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}
						
			notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));			
			
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			
			_instanceGuid = (DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(DataTypes.VariableOrValueDataType));
			_resourceGuid = (DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(DataTypes.VariableOrValueDataType));
		}
		#endregion
					
		#region Run
		// Resolves the run and resource Guids, fetches the check results from the task service,
		// and stores them under ResultVariableName.
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				#region To NetType
				Guid val_instanceGuid = (Guid)instanceGuid.GetValue(data);
				Guid val_resourceGuid = (Guid)resourceGuid.GetValue(data);
				string val_NotificationServerName = NotificationServerName.GetValue(data) as string;
				bool val_UseHTTPS = (bool)UseHTTPS.GetValue(data);
				// Looks up the token by the stored variable name; a null name here is passed
				// straight to the indexer.
				ProxySecurityToken val_SecurityToken = (ProxySecurityToken)data[_securityToken];
				#endregion
                
				LorveTra.TasksService webservice = new LorveTra.TasksService();

				string res = ResultVariableName;

				#region Execute
                data[res] = webservice.GetCheckAvailableUpdatesTaskResults(val_instanceGuid,val_resourceGuid,val_NotificationServerName,val_SecurityToken,val_UseHTTPS);
				#endregion

				// if we return null and we dont allow it then thow exception
				if(data[res] == null && MethodCanReturnNull == true)
					return;
				
				// A null result with nulls disallowed is logged if error logging is on and thrown;
				// the outer catch logs it again at debug level.
				if (data[res] == null && MethodCanReturnNull == false)
				{
					Exception ex = new Exception("Null return is not allowed");
				
					if ( base.IsErrorEnabled )  
						base.LogError( data, ex ); 
					
					throw ex;
				}
			}
		   catch( Exception ex )
		   {
				base.LogDebug( data, ex.Message );
				// Rethrows unchanged so the workflow still sees the failure after the debug log.
				throw;
		   }
		}
		#endregion

        #region Data Added
		// Declares the result variable to the designer so later components can bind to it; the
		// type must match what Run stores.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefs = new List<DataDefinition>();

			dataDefs.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.CheckAvailableUpdatesTaskOutput), false));

			return dataDefs.ToArray();
		}	
		#endregion
	}
}
