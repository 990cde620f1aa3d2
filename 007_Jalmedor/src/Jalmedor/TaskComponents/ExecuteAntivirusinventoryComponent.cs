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
	/// ExecuteAntivirusinventoryComponent
	/// </summary>
	[
	 PropertyPageOrder( new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" }),
	 PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }), 
	 PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
	 PropertyPageJoin("Advanced", new string[] { "Others" }), 
     ComponentCategory("Alvovio.SMP 7.Tasks"),
	 ShowMessageOnInitialCreate("This component currently works with filters/targets only."),
	 HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP6_1x),
	 ComponentName("ExecuteAntivirusinventoryComponent (SMP 7)"),
	 ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))
	]
	public class ExecuteAntivirusinventoryComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		//NS input props
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof ( string ) );		
	    // Nothing shown ever sets this field to null, but the getter below still rebuilds it if a
	    // persisted value reads back as null.
	    VariableOrValueDataType useHttps = new VariableOrValueDataType( typeof ( bool ) );		
		string _securityToken;
        VariableOrValueDataType _instanceName = new VariableOrValueDataType( typeof( string ) );
		        // Holds the Guids of the filters or targets the task runs against; Run casts its
		        // value to Guid[].
		        ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType( typeof( Guid ) );
                bool _canReturnNull = false;
		// Default name of the workflow variable that receives the task result; GetAddedData
		// declares it with type Guid.
		string _resultName = "ExecuteAntivirusinventory_Result";		

		#region NS Configuration sheet
        [Category("NS Config"), 
         VariableType(typeof(string), false),
         DisplayName("Notification Server Address"),
         PropertyIndex(1)
        ]
		public VariableOrValueDataType NotificationServerName
		{
			// When nothing is filled in, the getter binds to the global variable
			// "[Global].NotificationServer", so a fresh component works with no configuration.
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
			// When nothing is filled in, the getter binds to "[Global].NSUsesHTTPS"; Run casts the
			// value to bool, so that variable must hold a bool.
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
            // Holds a variable name, not a token; null or empty falls back to
            // "[Global].NSAuthenticationToken", and Run looks that name up in the workflow data.
            get
            {
                if(string.IsNullOrEmpty(_securityToken))
                        _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set
            {
                _securityToken = value;                
                // Re-runs validation so the designer updates its error state after the change.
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
        
        // When true, a null result from the service ends Run quietly; when false, a null result
        // throws.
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

        // Returns no extra reasons; the checks come only from the rule attributes on the
        // properties.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();           
            return invalidReasons.GetInvalidReasons();
        }

		#region IStorable Members
		
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			// The raw field is saved, so an empty token name is stored as null and the getter
			// default is applied again after loading.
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

			// A stream without this key leaves the token name null, and the getter then falls back
			// to the global default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// Older saved components may lack this key; the field initialiser then keeps a new
			// empty value that the getter fills with the global default.
			if( stream.ContainsValue( "_NSuseHTTPS" ) )
				useHttps = stream.GetValue<VariableOrValueDataType>( "_NSuseHTTPS" );

			// Read without a presence check, unlike the HTTPS flag, so this key must be in every
			// stream being loaded.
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
                // "as string" gives null rather than throwing when the value is not a string; the
                // bool cast that follows throws if the HTTPS value is null.
                string notificationServer = NotificationServerName.GetValue( data ) as string;		                bool useHttps = (bool)UseHTTPS.GetValue( data ) ;
                // Reads the raw field, not the property, so the "[Global].NSAuthenticationToken"
                // fallback applies only if the getter ran earlier, for example during save.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[ _securityToken ]; 
                LorveTra.TasksService srv = new LorveTra.TasksService(); 
				string resultName = ResultVariableName; 				
				// The result is stored before the null checks, so a null is left in the variable
				// even when it then causes a throw.
				data[resultName] = srv.ExecuteAntivirusinventory( 
				   vn_instanceName, va_AssignedResources, notificationServer, securityToken, useHttps);


				if( data[resultName] == null && MethodCanReturnNull == true )
					return;

				// Logs only when error logging is on, then throws; the catch below logs the
				// message again at debug level.
				if( data[resultName] == null && MethodCanReturnNull == false )
				{
					Exception exX = new Exception( "Null return is not allowed" );
					if( IsErrorEnabled ) LogError( data, exX );
					throw exX;
				}
			
			}

	

			catch(Exception ex)
			{
                // Rethrows with "throw;" to keep the original stack trace for the workflow engine.
                LogDebug(data, ex.Message);
				throw;
			}

		}

		#endregion

        // Declares the result variable with the configured name and type Guid, so later blocks can
        // bind to it.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> variablesToAdd = new List<DataDefinition>();



            variablesToAdd.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            
            
            return variablesToAdd.ToArray();
        }			
	}
}
