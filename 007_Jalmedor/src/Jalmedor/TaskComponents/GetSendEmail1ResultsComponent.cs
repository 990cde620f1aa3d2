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
	/// Designer component that fetches the send-email task's results for one run Guid and one
	/// machine Guid, and stores the typed output under ResultVariableName.
	/// </summary>
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentName("GetSendEmail1ResultsComponent (SMP 7)")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS71)]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})] 
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageOrder(new string[]{"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class GetSendEmail1ResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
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
		
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid)); 
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid)); 
		
		private bool _canReturnNull = false;
		private string _resultName = "GetSendEmail1Results_Result";
		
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
				// Rebuilds the field if it was set to null or read back as null, then falls back
				// to the global server variable when nothing is set.
				if (notificationServerName == null)
				{
					notificationServerName = 
						new VariableOrValueDataType(typeof(string)); 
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
				// Falls back to the global NSUsesHTTPS variable when no value is set.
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
				// Null or empty always becomes the global NSAuthenticationToken variable name.
				if ( string.IsNullOrEmpty(_securityToken) )
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				
				IsValid(true);
			}
		}
		
		
		
		//----------------------
		// INPUTS 
		//----------------------
		/// <summary> Description of instanceGuid.
		/// </summary>
		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; }
			set
			{
				_instanceGuid = value;
				
				IsValid(true);
			}
		}

		/// <summary> Description of resourceGuid.
		/// </summary>
		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid; }
			set
			{
				_resourceGuid = value;
				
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
        [VariableType(typeof(LorveTra.SendEmail1Output), false, true)]
		//Type here needs to match the return type of your output method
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
			// Always returns an empty list, so this method never marks the component invalid.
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
			
			// Keys must match ReadFromStream. "_NSuseHTTPS" differs from the field name and must
			// stay as it is for saved workflows.
			stream.AddValue("_securityToken", _securityToken);
			
			//notification server
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			
			//stream service properties
			stream.AddValue("_instanceGuid", _instanceGuid );
			stream.AddValue("_resourceGuid", _resourceGuid );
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
				// Missing token keys are ignored, so the getter supplies the default name.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			//NS Server Info
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			
			// Unguarded read, so a stream without this key, or any key below, fails to load.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");


			//Stream service properties
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}
		
		#endregion
		
		#region Run
		public override void Run(IData data)
		{
			try
			{
       			// Unboxing to Guid throws if an input resolves to null or is unset. Neither Guid
       			// input has a not-empty rule, so this cast is the first point where a missing
       			// value fails.
       			Guid param1 = (System.Guid) instanceGuid.GetValue(data);
       			Guid param2 = (System.Guid) resourceGuid.GetValue(data);
				string serverName = NotificationServerName.GetValue(data) as string;
				bool sslSetting = (bool)UseHTTPS.GetValue(data);
				// The token is looked up by variable name, the same as in the send-email
				// component.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
                
				LorveTra.TasksService wss = new LorveTra.TasksService();

				string resultName = ResultVariableName;
                // The reply is stored before the null check, so a disallowed null still leaves
                // null in the result variable.
                data[resultName] = wss.GetSendEmail1Results(param1,param2,serverName,securityToken,sslSetting);

                if (data[resultName] == null && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }

		
			}
			catch(Exception ex)
			{
				// Logs at debug level and rethrows, keeping the original stack trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		#endregion
		
		
		#region GetAddedData

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> something = new List<DataDefinition>();
			// This type must match the ResultVariableName VariableType attribute and the service
			// method's return type.
			something.Add(new DataDefinition( ResultVariableName, typeof(LorveTra.SendEmail1Output), false));
			return something.ToArray();
		}

		#endregion
	}
}
