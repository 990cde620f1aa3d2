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
	/// GetAntivirusinventoryResultsComponent
	/// </summary>
	[
	 PropertyPageOrder( new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" }),
	 PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }), 
	 PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
	 PropertyPageJoin("Advanced", new string[] { "Others" }), 
     ComponentCategory("Alvovio.SMP 7.Tasks"),
	 ShowMessageOnInitialCreate("This component currently works with filters/targets only."),
	 HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP6_1x),
	 ComponentName("GetAntivirusinventoryResultsComponent (SMP 7)"),
	 ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))
	]
	public class GetAntivirusinventoryResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		//NS input props
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof ( string ) );		
	    // The getter below rebuilds this field if a persisted value reads back as null.
	    VariableOrValueDataType useHttps = new VariableOrValueDataType( typeof ( bool ) );		
		string _securityToken;
        // Both inputs take Guid values and have no not-empty rule, so an unset input reaches Run's
        // Guid cast unchecked.
        VariableOrValueDataType _instanceGuid = new VariableOrValueDataType( typeof( Guid ) );
        VariableOrValueDataType _resourceGuid = new VariableOrValueDataType( typeof( Guid ) );
                bool _canReturnNull = false;
		// Default name of the result variable; it is typed as LorveTra.AntivirusinventoryOutput,
		// not Guid like the Execute blocks.
		string _resultName = "GetAntivirusinventoryResults_Result";		

		#region NS Configuration sheet
        [Category("NS Config"), 
         VariableType(typeof(string), false),
         DisplayName("Notification Server Address"),
         PropertyIndex(1)
        ]
		public VariableOrValueDataType NotificationServerName
		{
			// Falls back to "[Global].NotificationServer" whenever nothing is filled in.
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
			// Falls back to "[Global].NSUsesHTTPS"; Run requires this to hold a bool.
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
            // Stores a variable name; null or empty becomes "[Global].NSAuthenticationToken".
            get
            {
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

		
            [Category("Input"),
            VariableType(typeof(Guid))
            ] 
            public VariableOrValueDataType instanceGuid
            { 
                get { return _instanceGuid; }
                set { _instanceGuid = value; IsValid(true); }
            }
        
            [Category("Input"),
            VariableType(typeof(Guid))
            ] 
            public VariableOrValueDataType resourceGuid
            { 
                get { return _resourceGuid; }
                set { _resourceGuid = value; IsValid(true); }
            }
        
        // Decides whether a null result from the service is accepted or raised as an error.
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        
            [Category("Output"),
             Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
             VariableType(typeof(LorveTra.AntivirusinventoryOutput), false, true),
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

        // Adds no reasons beyond those from the rule attributes.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();           
            return invalidReasons.GetInvalidReasons();
        }

		#region IStorable Members
		
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			// Saves the raw field; a token name that was never read is saved as null.
			stream.AddValue("_securityToken", _securityToken);			


			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);			

			stream.AddValue("_canReturnNull", _canReturnNull);				
			
			stream.AddValue("_resultName",_resultName);	
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);			
		}
		
		

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// A missing or unreadable token key is ignored, leaving the name null until the getter
			// supplies the default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// Checked for presence so older streams without the flag can still load.
			if( stream.ContainsValue( "_NSuseHTTPS" ) )
				useHttps = stream.GetValue<VariableOrValueDataType>( "_NSuseHTTPS" );

			// Has no presence check; a stream without this key may fail here.
			notificationServerName = 
				(VariableOrValueDataType)stream.GetValue( "notificationServerName" , typeof( VariableOrValueDataType ) );

			
			// These keys are read with no guard and must exist in the stream.
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			
		_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
		_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
				
		}		
		#endregion
		
		#region IRun Members

		public override void Run(IData data)
		{
			try
			{
                // Unboxing throws if the value is null or not a Guid; that error is logged at
                // debug level and rethrown below.
                Guid vn_instanceGuid = (Guid)instanceGuid.GetValue(data); 
        Guid vn_resourceGuid = (Guid)resourceGuid.GetValue(data); 
                string notificationServer = NotificationServerName.GetValue( data ) as string;		                bool useHttps = (bool)UseHTTPS.GetValue( data ) ;
                // Uses the field directly, so the token name may still be null if the getter never
                // ran.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[ _securityToken ]; 
                LorveTra.TasksService srv = new LorveTra.TasksService(); 
				string resultName = ResultVariableName; 				
				// The service result is written before the null checks; a disallowed null stays in
				// the variable.
				data[resultName] = srv.GetAntivirusinventoryResults( 
				   vn_instanceGuid, vn_resourceGuid, notificationServer, securityToken, useHttps);


				if( data[resultName] == null && MethodCanReturnNull == true )
					return;

				// Logs only when error logging is on and then throws; the catch logs the message
				// again at debug level.
				if( data[resultName] == null && MethodCanReturnNull == false )
				{
					Exception exX = new Exception( "Null return is not allowed" );
					if( IsErrorEnabled ) LogError( data, exX );
					throw exX;
				}
			
			}

	

			catch(Exception ex)
			{
                // "throw;" keeps the original stack trace.
                LogDebug(data, ex.Message);
				throw;
			}

		}

		#endregion

        // Declares the result variable as LorveTra.AntivirusinventoryOutput so later blocks can
        // read its fields.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> variablesToAdd = new List<DataDefinition>();



            variablesToAdd.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.AntivirusinventoryOutput), false));
            
            
            return variablesToAdd.ToArray();
        }			
	}
}
