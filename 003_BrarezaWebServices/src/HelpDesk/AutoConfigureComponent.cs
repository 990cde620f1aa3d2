/*
 * Wraps one remote AutoConfigure call as a workflow component that takes a single string input,
 * secretKey, given as a fixed value or a process variable, and stores the boolean reply in the
 * process data. Setters re-run validation, and RunValidation checks that secretKey and any
 * override URL are filled in. WriteToStream and ReadFromStream persist the settings under keys
 * named after the fields. Run resolves the input and requires a security token from the base
 * class. It points a WebService proxy at the override URL or one built from the notification
 * server name, sets the timeout, and writes the reply to the variable named by Result, which
 * GetAddedData declares.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services;
using System.Runtime.CompilerServices;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;

using JalteZa.Framework;

using JalteZa.Brareza.ASDKGenerator7;


using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;

namespace Brareza.WebServices.HelpDesk
{
	#region AutoConfigureComponent

	[Serializable]
	[XmlInclude(typeof ( VariableOrValueDataType ) )]
	[PropertyPageJoin( "Configuration",
	 new string[] { "relative url",
	"headers",
	"inputs",
	"outputs",})]
[PropertyPageJoin( "Params Usage",
 new string[] { "input params",
"output params",})]
	[PropertyPageJoin( "Advanced",
	 new string[] { "Others",})]
	[PropertyPageOrder( new string[] { "Configuration",
	"Advanced",
	"Params Usage",
	"Notification Server",
	"Settings",})]
	[ComponentCategory("Brareza.Web Services.HelpDesk")]
	[ComponentImage("BrarezaComponent.png",typeof(BaseBrarezaSinglePathWSComponent))]
	public class AutoConfigureComponent : BaseBrarezaSinglePathWSComponent , IStorable , ISinglePathDataAdded
	{
        #region Property : Timeout

		// Call timeout handed to the proxy in Run, starting at the fixed value 10000. The
		// not-empty rule rejects a cleared value during validation.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32),10000);
		[Category("Others")]
		[VariableType(typeof(System.Int32),false,false)]
		[ VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType Timeout 
		{
			get { return _Timeout; }
			set 
			{ 
				_Timeout = value;
				IsValid(true); 
			}
		}

		#endregion
        
        #region Param : secretKey
		// Usage mode of secretKey. RunValidation chooses the kind of reason from it, and Run takes
		// the Ignored path only when it is Ignored.
		WebParamUsageType _usage_Input_secretKey = WebParamUsageType.RunTime;
		VariableOrValueDataType _secretKey = new VariableOrValueDataType(typeof(System.String));
		[Category("inputs") ]
		[VariableType(typeof(System.String),false,false)]
		public VariableOrValueDataType secretKey 
		{
			get {return _secretKey; }
			set 
			{ 
				_secretKey = value;
				IsValid(true); 
			} 
		}
		#endregion
        
        #region Property : OverrideDefaultUrl

		// When true, the Url value is used verbatim as the service address. When false, Url is
		// hidden in the designer and the address is built from the notification server.
		bool overrideDefaultUrl = false;
		
		[PropertyIndex(0)]
		[Category("relative url")]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl 
		{
			get { return overrideDefaultUrl; }
			set 
			{ 
				overrideDefaultUrl = value;
			}
		}

		#endregion
        
		// Its run-time value is passed to ASDKServiceHelper.GetServiceUrl even when
		// OverrideDefaultUrl is false.
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl",false)]
		[Category("relative url")]
		[VariableType(typeof(System.String),false,false)]
		public VariableOrValueDataType Url 
		{
			get { return _Url; }
			set 
			{ 
				_Url = value;
				IsValid(true); 
			}
		}

		bool _canReturnNull = false;
		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull 
		{
			get { return _canReturnNull; }
			set 
			{ 
				_canReturnNull = value;
				IsValid(true); 
			}
		}

		// Name of the process variable that receives the boolean reply; it must match between
		// GetAddedData and the write in Run.
		string _Result="AutoConfigureComponentResult";
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[VariableTypeAttribute(typeof(System.Boolean),false,true)]
		[StringNotEmptyRule()]
		[Category("outputs")]
		public string Result 
		{
			get { return _Result; }
			set 
			{ 
				_Result = value;
				IsValid(true); 
			}
		}
		#region Constructor
		
		// Only in design mode does this put a localhost variant of the built-in address into Url's
		// default.
		public AutoConfigureComponent():base()
		{
			// The default is set only in design mode.
			if(DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://192.168.20.189/aexhd/webService.asmx";
				string defaulVal = "http://192.168.20.189/aexhd/webService.asmx";				
				string[] splitParts = defaulVal.Split( new char[]{'/'});
				for(int i=0;i<splitParts.Length;i++)
				{
					if(i==2)
						splitParts[i] = "localhost";
				}
				defaulVal = string.Join("/",splitParts);
				this.Url.DefaultValue = defaulVal;
			}
		}
        #endregion

		// An empty secretKey gives a plain reason when its usage is Required and a NoRun reason
		// when it is RunTime. An override URL left empty also stops the run.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();
			if(!_secretKey.IsFilledIn())
			{
				if(_usage_Input_secretKey == WebParamUsageType.Required)
				{
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this,"'secretKey' must be filled in",new string[] {"secretKey"}));
				}
				else if(_usage_Input_secretKey == WebParamUsageType.RunTime)
				{
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this,"'secretKey' is empty",JalteZa.Framework.BreakLevel.NoRun,new string[] {"secretKey"}));
				}
			}
			if(overrideDefaultUrl && !_Url.IsFilledIn())
			{
				invalidReasons.Add(new JalteZa.Framework.InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set",JalteZa.Framework.BreakLevel.NoRun,new string[] {"Url"}));
			}
			return invalidReasons.GetInvalidReasons();
            
		}
		#region IStorable Members
		// The keys written here must match the names ReadFromStream looks up, or the settings will
		// not load back.
		public override void WriteToStream( JalteZa.Framework.ObjectWriteStream stream )
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url",_Url);
			stream.AddValue("overrideDefaultUrl",overrideDefaultUrl);
            
			stream.AddValue("_Timeout",_Timeout);
            
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_Result",_Result);
			stream.AddValue("_usage_Input_secretKey",_usage_Input_secretKey);
			stream.AddValue("_secretKey",_secretKey);
            
		}
		// Absent guarded keys leave the field-initializer defaults in place, while _Timeout and
		// _Result are read unconditionally.
		public override void ReadFromStream( JalteZa.Framework.ObjectReadStream stream )
		{
			base.ReadFromStream(stream);
			if(stream.ContainsValue("_Url"))
                 _Url  = (VariableOrValueDataType)stream.GetValue("_Url",typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));

			if(stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout  = (VariableOrValueDataType)stream.GetValue("_Timeout",typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));

			if(stream.ContainsValue("_canReturnNull"))
                _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result",typeof(System.String));
			if(stream.ContainsValue("_usage_Input_secretKey"))
			{
				_usage_Input_secretKey=(WebParamUsageType)WebParamUsageType.RunTime;
			}
			if(stream.ContainsValue("_secretKey"))
			{
				_secretKey = (VariableOrValueDataType)stream.GetValue("_secretKey",typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
            
		}
		#endregion

		#region ISinglePathDataAdded Members
		// Declares a Boolean result variable, nullable when CanReturnNull is set. A null or empty
		// Result name produces an empty array.
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<DataDefinition> addedData = new List<DataDefinition>();
			if(Result != null && Result != "")
			{
				addedData.Add(new JalteZa.Core.Data.DataDefinition(Result,typeof(System.Boolean),false,CanReturnNull));
			}
			return addedData.ToArray();
		}
		#endregion

		// Same sequence as the other HelpDesk components: resolve the input, get the token,
		// configure the proxy, call it, store the reply.
		public override void Run(IData data)
		{
			try
			{
				object objectValue = null;
				string vsecretKey = (string)secretKey.GetValue(data);
				if(_usage_Input_secretKey != WebParamUsageType.Ignored)
				{
					if(IsDebugEnabled)
					{
						// Only whether the key is null is logged; its value is never written to
						// the debug log.
						if(vsecretKey != null)
							LogDebug(data,string.Format( "Param {0} of type = {1} and value is set","secretKey",typeof(string)));
						else
							LogDebug(data,string.Format( "Param {0} of type = {1} and value is NULL","secretKey",typeof(string)));
					}
				}
				else
				{       
                    // string is a reference type, so an Ignored usage passes this test and the
                    // input becomes null.
                    if(typeof(string).IsValueType)
			            throw new System.Exception("ValueType webparam cannot be ignored");
                    vsecretKey = (string)objectValue;
				}
                String nsName = NotificationServerName.GetValue(data) as string;
				if(IsDebugEnabled)
				{
					LogDebug(data,"nsName = "+nsName);
				}
				String overridenUrl = (string)Url.GetValue(data);
                bool useHttps = (bool)UseHTTPS.GetValue(data);
				if(IsDebugEnabled)
				{
					LogDebug(data,"overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if(IsDebugEnabled)
				{
					LogDebug(data,"Url = "+overridenUrl);
				}
				int vTimeout = (int)Timeout.GetValue(data);
				if(IsDebugEnabled)
				{
					LogDebug(data,"Timeout = "+vTimeout.ToString());
				}
                // A missing token stops the run before any proxy is created or called.
                ProxySecurityToken token = base.GetSecurityToken(data);
                if( token == null )
                {
                    throw new Exception( "This process requires a Create...Token component to provide credentials for access to the Notification Server." );
                }
                
				WebService webService = new WebService();
                token.SetAuthentication( webService );
				// The override address is taken as is; otherwise GetServiceUrl combines the Url
				// value, nsName and the useHttps flag.
				if( overrideDefaultUrl )
				{
					webService.Url = overridenUrl;
				}
				else
				{
					webService.Url = ASDKServiceHelper.GetServiceUrl( overridenUrl, nsName, useHttps );
				}
				webService.Timeout = vTimeout;
				if(IsDebugEnabled)
				{
					LogDebug(data,"Actual Url = "+webService.Url);
				}
				bool callResult = webService.AutoConfigure(
															vsecretKey
															);
				// Writes to the variable GetAddedData declared under the same Result name.
				data[Result] = callResult;
				if(IsDebugEnabled)
				{
					LogDebug(data,"done!");
				}
			}
			catch(Exception ex)
			{
				// Logs the message, then rethrows with a bare throw so the original exception and
				// stack trace reach the caller.
				if(IsErrorEnabled)
				{
					LogError(data,"Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
	#endregion AutoConfigureComponent
}
