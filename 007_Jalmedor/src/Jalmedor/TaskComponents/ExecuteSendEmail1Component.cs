using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
 
using System.Text;
using System.Xml.Serialization;
 
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.WSIntegration;
using JalteZa.Framework;
 
using Alvovio.Workflow.Core;
 
namespace Jalmedor.TaskComponents
{
	/// <summary>
	/// Designer component that starts the send-email task on the Notification Server and stores the
	/// service's reply, a Guid, under ResultVariableName so later steps can read it.
	/// </summary>
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentName("ExecuteSendEmail1Component (SMP 7)")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS71)]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})] 
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageOrder(new string[]{"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class ExecuteSendEmail1Component : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		
		#region private variables
		
		//----------------------
		//NS VARIABLE MAPPING
		//----------------------
		
		string _securityToken;
		
		//----------------------
		//SAMPLE PROPERTIES
		//----------------------
		
		private VariableOrValueDataType notificationServerName = 
			new VariableOrValueDataType(typeof(string));
		
		private VariableOrValueDataType useHttps = 
			new VariableOrValueDataType(typeof(bool));
		
		//----------------------
		// WEBSERVICE PROPERTIES
		//----------------------
		
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string)); 
		private VariableOrValueDataType _MONITOR_RULE_NAME = new VariableOrValueDataType(typeof(string)); 
		private VariableOrValueDataType _MONITOR_TARGET_NAME = new VariableOrValueDataType(typeof(string)); 
		private VariableOrValueDataType _MONITOR_RULE_STATE = new VariableOrValueDataType(typeof(string)); 
		private VariableOrValueDataType _MONITOR_AGENT_STATE = new VariableOrValueDataType(typeof(string)); 
		private VariableOrValueDataType _MONITOR_EVENT_TIME = new VariableOrValueDataType(typeof(string)); 
		private VariableOrValueDataType _MONITOR_METRIC_INFO = new VariableOrValueDataType(typeof(string)); 
		private VariableOrValueDataType _MONITOR_POLICY_NAME = new VariableOrValueDataType(typeof(string)); 
		private VariableOrValueDataType _MONITOR_CATEGORY_NAME = new VariableOrValueDataType(typeof(string)); 
		
		private bool _canReturnNull = false;
		private string _resultName = "ExecuteSendEmail1_Result";
		
		#endregion ( end of private variables)
		
		#region NotificationServerName (sample property)
		//----------------------
		// NS CONFIG
		//----------------------
		/// <summary>
		/// The address of the NS Server on which the web service
		/// method would be executed. The default value an equation:
		/// [Global].NotificationServer of type String.
		/// </summary>
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// The field can become null after ReadFromStream or the setter, so the getter
				// rebuilds it before adding the default.
				if (notificationServerName == null)
				{
					notificationServerName = 
						new VariableOrValueDataType(typeof(string)); 
				}
				// If nothing is set, the getter binds the global NotificationServer variable. A
				// value cleared by the user comes back as that global on the next read.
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
		#endregion
		
		#region UseHTTPS (sample property)
		/// <summary>
		/// A value indicating whether the Notification
		/// Server uses HTTPS to communicate with the web
		/// service. The default value is an equation:
		/// [Global].NSUsesHTTPS of type Boolean.
		/// </summary>
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(bool), false)]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// The same fallback as the server name, using the global NSUsesHTTPS variable.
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
		
		#endregion
		
		#region public properties
		//----------------------
		// NS AUTHENTICATION
		//----------------------
		
		/// <summary>
		/// The string value of the security token.
		/// </summary>
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Authentication")]
		[VariableType(typeof(ProxySecurityToken))]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// Null or empty always falls back to the global NSAuthenticationToken variable
				// name, so the getter never returns an empty name.
				if ( string.IsNullOrEmpty(_securityToken) )
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				
				// Each input setter asks for validation again so the designer can update invalid
				// markers after a change.
				IsValid(true);
			}
		}
		
		
		
		//----------------------
		// INPUTS 
		//----------------------

		/// <summary>
		/// The string value representing The Run Name
		/// </summary>
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[VariableType(typeof(string))]
		[DisplayName("Run Name")]
		[Category("Input")]
		public VariableOrValueDataType instanceName
		{
			get { return _instanceName; }
			set
			{
				_instanceName = value;
				
				IsValid(true);
			}
		}

		/// <summary> Description of MONITOR_RULE_NAME.
		/// </summary>
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(string))]
		[Category("Input")]
		public VariableOrValueDataType MONITOR_RULE_NAME
		{
			get { return _MONITOR_RULE_NAME; }
			set
			{
				_MONITOR_RULE_NAME = value;
				
				IsValid(true);
			}
		}

		/// <summary> Description of MONITOR_TARGET_NAME.
		/// </summary>
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(string))]
		[Category("Input")]
		public VariableOrValueDataType MONITOR_TARGET_NAME
		{
			get { return _MONITOR_TARGET_NAME; }
			set
			{
				_MONITOR_TARGET_NAME = value;
				
				IsValid(true);
			}
		}

		/// <summary> Description of MONITOR_RULE_STATE.
		/// </summary>
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(string))]
		[Category("Input")]
		public VariableOrValueDataType MONITOR_RULE_STATE
		{
			get { return _MONITOR_RULE_STATE; }
			set
			{
				_MONITOR_RULE_STATE = value;
				
				IsValid(true);
			}
		}

		/// <summary> Description of MONITOR_AGENT_STATE.
		/// </summary>
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(string))]
		[Category("Input")]
		public VariableOrValueDataType MONITOR_AGENT_STATE
		{
			get { return _MONITOR_AGENT_STATE; }
			set
			{
				_MONITOR_AGENT_STATE = value;
				
				IsValid(true);
			}
		}

		/// <summary> Description of MONITOR_EVENT_TIME.
		/// </summary>
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(string))]
		[Category("Input")]
		public VariableOrValueDataType MONITOR_EVENT_TIME
		{
			get { return _MONITOR_EVENT_TIME; }
			set
			{
				_MONITOR_EVENT_TIME = value;
				
				IsValid(true);
			}
		}

		/// <summary> Description of MONITOR_METRIC_INFO.
		/// </summary>
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(string))]
		[Category("Input")]
		public VariableOrValueDataType MONITOR_METRIC_INFO
		{
			get { return _MONITOR_METRIC_INFO; }
			set
			{
				_MONITOR_METRIC_INFO = value;
				
				IsValid(true);
			}
		}

		/// <summary> Description of MONITOR_POLICY_NAME.
		/// </summary>
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(string))]
		[Category("Input")]
		public VariableOrValueDataType MONITOR_POLICY_NAME
		{
			get { return _MONITOR_POLICY_NAME; }
			set
			{
				_MONITOR_POLICY_NAME = value;
				
				IsValid(true);
			}
		}

		/// <summary> Description of MONITOR_CATEGORY_NAME.
		/// </summary>
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(string))]
		[Category("Input")]
		public VariableOrValueDataType MONITOR_CATEGORY_NAME
		{
			get { return _MONITOR_CATEGORY_NAME; }
			set
			{
				_MONITOR_CATEGORY_NAME = value;
				
				IsValid(true);
			}
		}

		
		//----------------------
		// OUTPUTS 
		//----------------------
		/// <summary>Determines if the Method is allowed to return null.
		/// Calling Methods that return null without declaring
		/// this option will cause a component error.</summary>
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }

        }


        /// <summary>Stores the Name of the Results Variable. This is the name of the variable that later
        /// components can use as an input to get the contents of the value returned from the method.
        /// </summary>
        /// <remarks>The variable named here will be added to the engine as a data variable. If later
        /// components reference this data value, the engine will know what type they are expecting and pass that as
        /// the Type parameter. </remarks>
        [Category("Output")]
        [VariableType(typeof(Guid), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                
                IsValid(true);
            }
        }
		#endregion (End of Public Properties)
		
        #region validation
		/// <summary>
		/// Runs validation on this component, determining if the values
		/// set for its properties make a complete set of valid data.
		/// </summary>
		/// <returns>The reasons why this component is invalid.</returns>
		protected override InvalidReason[] RunValidation()
		{
			// The list stays empty, so this method itself never reports a problem. The not-empty
			// rules on the inputs are attribute-based.
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}
		#endregion ( end of validation )
		
		#region serialize and stream-in values
		/// <summary>
		/// Publishes information on this component to the supplied
		/// <see cref="JalteZa.Framework.ObjectWriteStream"/>.
		/// </summary>
		/// <param name="stream">The <see cref="JalteZa.Framework.ObjectWriteStream"/>
		/// to write the data to.</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			
			// The keys written here must match the keys read in ReadFromStream. Renaming one
			// breaks loading of workflows that were already saved.
			stream.AddValue("_securityToken", _securityToken);
			
			//notification server
			stream.AddValue("notificationServerName", notificationServerName);
			// The key "_NSuseHTTPS" is not the field name. Keep it as it is so saved workflows
			// still load.
			stream.AddValue("_NSuseHTTPS", useHttps);
			
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			
			//stream service properties
			stream.AddValue("_instanceName", _instanceName );
			stream.AddValue("_MONITOR_RULE_NAME", _MONITOR_RULE_NAME );
			stream.AddValue("_MONITOR_TARGET_NAME", _MONITOR_TARGET_NAME );
			stream.AddValue("_MONITOR_RULE_STATE", _MONITOR_RULE_STATE );
			stream.AddValue("_MONITOR_AGENT_STATE", _MONITOR_AGENT_STATE );
			stream.AddValue("_MONITOR_EVENT_TIME", _MONITOR_EVENT_TIME );
			stream.AddValue("_MONITOR_METRIC_INFO", _MONITOR_METRIC_INFO );
			stream.AddValue("_MONITOR_POLICY_NAME", _MONITOR_POLICY_NAME );
			stream.AddValue("_MONITOR_CATEGORY_NAME", _MONITOR_CATEGORY_NAME );
		}

		/// <summary>
		/// Retrieves the information on this component from the supplied
		/// <see cref="JalteZa.Framework.ObjectReadStream"/>.
		/// </summary>
		/// <param name="stream">The <see cref="JalteZa.Framework.ObjectReadStream"/>
		/// to read the data from.</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			// make sure to do this first before reading your own properties.
			base.ReadFromStream(stream);

			//Stream in security token
			try
			{
				// The token read is wrapped in try, so streams without this key still load and
				// leave the getter's default in place.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			//NS Server Info
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			
			// This read and those below have no guard, so a stream missing any of these keys fails
			// to load.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");


			//Stream service properties
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_MONITOR_RULE_NAME = (VariableOrValueDataType)stream.GetValue("_MONITOR_RULE_NAME", typeof(VariableOrValueDataType));
			_MONITOR_TARGET_NAME = (VariableOrValueDataType)stream.GetValue("_MONITOR_TARGET_NAME", typeof(VariableOrValueDataType));
			_MONITOR_RULE_STATE = (VariableOrValueDataType)stream.GetValue("_MONITOR_RULE_STATE", typeof(VariableOrValueDataType));
			_MONITOR_AGENT_STATE = (VariableOrValueDataType)stream.GetValue("_MONITOR_AGENT_STATE", typeof(VariableOrValueDataType));
			_MONITOR_EVENT_TIME = (VariableOrValueDataType)stream.GetValue("_MONITOR_EVENT_TIME", typeof(VariableOrValueDataType));
			_MONITOR_METRIC_INFO = (VariableOrValueDataType)stream.GetValue("_MONITOR_METRIC_INFO", typeof(VariableOrValueDataType));
			_MONITOR_POLICY_NAME = (VariableOrValueDataType)stream.GetValue("_MONITOR_POLICY_NAME", typeof(VariableOrValueDataType));
			_MONITOR_CATEGORY_NAME = (VariableOrValueDataType)stream.GetValue("_MONITOR_CATEGORY_NAME", typeof(VariableOrValueDataType));
		}
		
		#endregion
		
		#region Run
		// All inputs are resolved against the runtime data first, then the remote task is called
		// once.
		public override void Run(IData data)
		{
			try
			{
       			// The nine casts to string run before any service call, so a value of the wrong
       			// type fails here and no task is started.
       			string param1 = (string) instanceName.GetValue(data);
       			string param2 = (string) MONITOR_RULE_NAME.GetValue(data);
       			string param3 = (string) MONITOR_TARGET_NAME.GetValue(data);
       			string param4 = (string) MONITOR_RULE_STATE.GetValue(data);
       			string param5 = (string) MONITOR_AGENT_STATE.GetValue(data);
       			string param6 = (string) MONITOR_EVENT_TIME.GetValue(data);
       			string param7 = (string) MONITOR_METRIC_INFO.GetValue(data);
       			string param8 = (string) MONITOR_POLICY_NAME.GetValue(data);
       			string param9 = (string) MONITOR_CATEGORY_NAME.GetValue(data);
				string serverName = NotificationServerName.GetValue(data) as string;
				// The cast to bool throws if the HTTPS variable resolves to null or to a
				// non-boolean value, and the catch below logs and rethrows it.
				bool sslSetting = (bool)UseHTTPS.GetValue(data);
				// SecurityToken holds the name of a workflow variable, not the token itself. The
				// token object is looked up in the data under that name.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
                
				// A new service proxy is made on every run. The server name, token and HTTPS flag
				// go in as call arguments rather than proxy settings.
				LorveTra.TasksService wss = new LorveTra.TasksService();

				string resultName = ResultVariableName;
                // The reply is written into the data before the null check, so on a disallowed
                // null the result variable already holds null when the exception is thrown.
                data[resultName] = wss.ExecuteSendEmail1(param1,param2,param3,param4,param5,param6,param7,param8,param9,serverName,securityToken,sslSetting);

                // The null check reads the stored value back through the data indexer rather than
                // the raw return value.
                if (data[resultName] == null && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }

		
			}
			catch(Exception ex)
			{
				// Every failure is logged at debug level, including the null-return error already
				// logged above. The bare throw keeps the original stack trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		#endregion
		
		
		#region GetAddedData

		// Declares the result variable so the designer knows its name and type for later steps.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> something = new List<DataDefinition>();
			// The declared type must stay Guid to match the ResultVariableName attribute. A
			// mismatch would give later components a wrong type for the result variable.
			something.Add(new DataDefinition( ResultVariableName, typeof(Guid), false));
			return something.ToArray();
		}

		#endregion
	}
}
