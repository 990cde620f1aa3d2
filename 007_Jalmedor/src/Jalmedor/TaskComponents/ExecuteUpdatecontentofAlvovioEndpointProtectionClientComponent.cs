using System;
using System.Web.Services;
using System.Collections.Generic;

using JalteZa.Framework;
using JalteZa.Components.Default.Security;

using Alvovio.Workflow.Core;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;

using System.ComponentModel;
using System.Drawing.Design;

namespace Jalmedor.TaskComponents
{
	/// <summary>
	/// ExecuteUpdatecontentofAlvovioEndpointProtectionClientComponent
	/// </summary>
	[
	 PropertyPageOrder( new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" }),
	 PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }), 
	 PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
	 PropertyPageJoin("Advanced", new string[] { "Others" }), 
     ComponentCategory("Alvovio.SMP 7.Tasks"),
	 ShowMessageOnInitialCreate("This component currently works with filters/targets only."),
	 HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP6_1x),
	 ComponentName("ExecuteUpdatecontentofAlvovioEndpointProtectionClientComponent (SMP 7)"),
	 ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))
	]
	public class ExecuteUpdatecontentofAlvovioEndpointProtectionClientComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		//NS input props
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof ( string ) );		
	    // The getter rebuilds this field if it loads as null.
	    VariableOrValueDataType useHttps = new VariableOrValueDataType( typeof ( bool ) );		
		string _securityToken;
        VariableOrValueDataType _instanceName = new VariableOrValueDataType( typeof( string ) );
		        // Holds the filter or target Guids; Run casts the value to Guid[].
		        ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType( typeof( Guid ) );
                bool _canReturnNull = false;
		// Default name of the variable that receives the task result; GetAddedData declares it as
		// Guid.
		string _resultName = "ExecuteUpdatecontentofAlvovioEndpointProtectionClient_Result";		

		#region NS Configuration sheet
        [Category("NS Config"), 
         VariableType(typeof(string), false),
         DisplayName("Notification Server Address"),
         PropertyIndex(1)
        ]
		public VariableOrValueDataType NotificationServerName
		{
			// Binds to "[Global].NotificationServer" while nothing is filled in.
			get
			{
				if( notificationServerName == null ) 
					notificationServerName = new VariableOrValueDataType( typeof( string ) );

				if( !notificationServerName.IsFilledIn()) 
					notificationServerName.Variables.Add( "[Global].NotificationServer" ); 

				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}

		[Category("NS Config"),
		 PropertyIndex(2),
        VariableType(typeof(bool), false),
		DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			// Binds to "[Global].NSUsesHTTPS" while nothing is filled in; Run casts it to bool.
			get
			{
				if( useHttps == null ) 
					useHttps = new VariableOrValueDataType( typeof( bool ) );

				if( !useHttps.IsFilledIn()) 
					useHttps.Variables.Add( "[Global].NSUsesHTTPS" ); 

				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}
		#endregion

        [Category("Authentication"),
            Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
            VariableType(typeof(ProxySecurityToken)),
                    PropertyIndex(1)
        ]
        public string SecurityToken
        {
            // Stores a variable name, not a token; null or empty becomes
            // "[Global].NSAuthenticationToken".
            get
            {
                if(string.IsNullOrEmpty(_securityToken))
                        _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set
            {
                _securityToken = value;                
                // Re-runs validation so the designer updates its error state.
                IsValid(true);
            }
        }

		
            [Category("Input"),
            VariableType(typeof(string)),
             VariableOrValueNotEmptyRule("Variable Run Name must be filled in"),

            DisplayName("Run Name")] 
            public VariableOrValueDataType instanceName
            { 
                get { return _instanceName; }
                set { _instanceName = value; IsValid(true); }
            }
        
            [Category("Input"),
            VariableType(typeof(Guid), true, false),
             ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in"),

            DisplayName("Assigned Filters/Targets")] 
            public ArrayBuilderDataType AssignedResources
            { 
                get { return _AssignedResources; }
                set { _AssignedResources = value; IsValid(true); }
            }
        
        // True lets a null service result end Run quietly; false makes it throw.
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        
            [Category("Output"),
             Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
             VariableType(typeof(Guid), false, true),
             StringNotEmptyRule("\'Result Variable Name\' must be supplied")
             ]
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

        // Adds nothing beyond the rule attributes on the properties.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();           
            return invalidReasons.GetInvalidReasons();
        }

		#region IStorable Members
		
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			// The raw field is saved, so an unset token name is stored as null.
			stream.AddValue("_securityToken", _securityToken);			


			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);			

			stream.AddValue("_canReturnNull", _canReturnNull);				
			
			stream.AddValue("_resultName",_resultName);	
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);			
		}
		
		

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// A missing token key leaves the name null; the getter supplies the default later.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// Guarded so streams saved without the HTTPS flag still load; the field then keeps its
			// initial empty value.
			if( stream.ContainsValue( "_NSuseHTTPS" ) )
				useHttps = stream.GetValue<VariableOrValueDataType>( "_NSuseHTTPS" );

			// Has no presence check, so this key must be in the stream.
			notificationServerName = 
				(VariableOrValueDataType)stream.GetValue( "notificationServerName" , typeof( VariableOrValueDataType ) );

			
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			
		_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
		_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
				
		}		
		#endregion
		
		#region IRun Members

		public override void Run(IData data)
		{
			try

			{
                string vn_instanceName = (string)instanceName.GetValue(data); 
        Guid[] va_AssignedResources = (Guid[])AssignedResources.GetValue(data); 
                // A non-string server value becomes null here; the bool cast that follows throws
                // if the HTTPS value is null.
                string notificationServer = NotificationServerName.GetValue( data ) as string;		                bool useHttps = (bool)UseHTTPS.GetValue( data ) ;
                // Looks up the raw field, so the default token name applies only if the property
                // getter has already run.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[ _securityToken ]; 
                LorveTra.TasksService srv = new LorveTra.TasksService(); 
				string resultName = ResultVariableName; 				
				// The result goes into the variable before it is checked for null.
				data[resultName] = srv.ExecuteUpdatecontentofAlvovioEndpointProtectionClient( 
				   vn_instanceName, va_AssignedResources, notificationServer, securityToken, useHttps);


				if( data[resultName] == null && MethodCanReturnNull == true )
					return;

				// Logs when error logging is on, then throws; the catch logs it again at debug
				// level.
				if( data[resultName] == null && MethodCanReturnNull == false )
				{
					Exception exX = new Exception( "Null return is not allowed" );
					if( IsErrorEnabled ) LogError( data, exX );
					throw exX;
				}
			
			}

	

			catch(Exception ex)
			{
                // Logs the message only at debug level, then rethrows with the stack trace intact.
                LogDebug(data, ex.Message);
				throw;
			}

		}

		#endregion

        // Declares the result variable as Guid under the configured name.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> variablesToAdd = new List<DataDefinition>();



            variablesToAdd.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            
            
            return variablesToAdd.ToArray();
        }			
	}
}
