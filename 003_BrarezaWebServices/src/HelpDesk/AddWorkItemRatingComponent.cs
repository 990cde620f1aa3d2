/*
 * Wraps one remote AddWorkItemRating call as a workflow component whose inputs are a work item
 * number, a rating and a comment, each given as a fixed value or a process variable. Design-time
 * setters re-run validation. RunValidation checks that the inputs and any override URL are filled
 * in. WriteToStream and ReadFromStream persist the settings under matching keys. At run time Run
 * resolves every input against the process data and gets a security token from the base class. It
 * points a WebService proxy at either the override URL or one built from the notification server
 * name, then stores the boolean reply under the variable name held by Result, which GetAddedData
 * declares.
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
	#region AddWorkItemRatingComponent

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
	public class AddWorkItemRatingComponent : BaseBrarezaSinglePathWSComponent , IStorable , ISinglePathDataAdded
	{
        #region Property : Timeout

		// Call timeout handed to the proxy in Run. It starts as the fixed value 10000, and the
		// not-empty rule makes validation reject a cleared value.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32),10000);
		[Category("Others")]
		[ VariableOrValueNotEmptyRule()]
		[VariableType(typeof(System.Int32),false,false)]
		public VariableOrValueDataType Timeout 
		{
			get { return _Timeout; }
			set 
			{ 
				// Each setter here that calls IsValid(true) re-runs validation, so design-time
				// errors refresh as soon as a value changes; the OverrideDefaultUrl setter does
				// not do this.
				_Timeout = value;
				IsValid(true); 
			}
		}

		#endregion
        
        #region Param : workitem_number
		// Usage mode of the workitem_number input. RunValidation picks the kind of reason from it,
		// and Run skips the debug log and takes the Ignored path when it is Ignored.
		WebParamUsageType _usage_Input_workitem_number = WebParamUsageType.RunTime;
		// Created without a default value, unlike _Timeout, so it holds nothing until a value or
		// variable is chosen.
		VariableOrValueDataType _workitem_number = new VariableOrValueDataType(typeof(System.Int32));
		[Category("inputs") ]
		[VariableType(typeof(System.Int32),false,false)]
		public VariableOrValueDataType workitem_number 
		{
			get {return _workitem_number; }
			set 
			{ 
				_workitem_number = value;
				IsValid(true); 
			} 
		}
		#endregion
        
        #region Param : rating
		WebParamUsageType _usage_Input_rating = WebParamUsageType.RunTime;
		VariableOrValueDataType _rating = new VariableOrValueDataType(typeof(System.Int32));
		[Category("inputs") ]
		[VariableType(typeof(System.Int32),false,false)]
		public VariableOrValueDataType rating 
		{
			get {return _rating; }
			set 
			{ 
				_rating = value;
				IsValid(true); 
			} 
		}
		#endregion
        
        #region Param : comment
		WebParamUsageType _usage_Input_comment = WebParamUsageType.RunTime;
		VariableOrValueDataType _comment = new VariableOrValueDataType(typeof(System.String));
		[Category("inputs") ]
		[VariableType(typeof(System.String),false,false)]
		public VariableOrValueDataType comment 
		{
			get {return _comment; }
			set 
			{ 
				_comment = value;
				IsValid(true); 
			} 
		}
		#endregion
        
        #region Property : OverrideDefaultUrl

		// When true, Run sends requests to the Url value exactly as given. When false, the
		// designer hides Url and Run builds the address from the notification server instead.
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
        
		// Used verbatim only when OverrideDefaultUrl is set; otherwise its run-time value is still
		// passed to ASDKServiceHelper.GetServiceUrl.
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
		[Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl",false)]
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

		// Passed to GetAddedData as the nullability of the declared result variable.
		bool _canReturnNull = false;
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull 
		{
			get { return _canReturnNull; }
			set 
			{ 
				_canReturnNull = value;
				IsValid(true); 
			}
		}

		// Name of the process variable that receives the boolean reply. GetAddedData declares it
		// and Run writes to it, so both must use this same name.
		string _Result="AddWorkItemRatingComponentResult";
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
		
		// Fills in a designer default for Url only in design mode, so a component created at run
		// time keeps whatever Url was configured.
		public AddWorkItemRatingComponent():base()
		{
			// The default is set only in design mode.
			if(DesignMode.IsInDesignMode)
			{
				// This value is replaced a few lines below by the same address with its host part
				// switched to localhost.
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

		// For each input that is not filled in, a Required usage yields a plain reason and a
		// RunTime usage yields one at BreakLevel.NoRun; any other usage adds nothing. An override
		// URL that is left empty also yields a NoRun reason.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();
			if(!_workitem_number.IsFilledIn())
			{
				if(_usage_Input_workitem_number == WebParamUsageType.Required)
				{
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this,"'workitem_number' must be filled in",new string[] {"workitem_number"}));
				}
				else if(_usage_Input_workitem_number == WebParamUsageType.RunTime)
				{
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this,"'workitem_number' is empty",JalteZa.Framework.BreakLevel.NoRun,new string[] {"workitem_number"}));
				}
			}
			if(!_rating.IsFilledIn())
			{
				if(_usage_Input_rating == WebParamUsageType.Required)
				{
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this,"'rating' must be filled in",new string[] {"rating"}));
				}
				else if(_usage_Input_rating == WebParamUsageType.RunTime)
				{
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this,"'rating' is empty",JalteZa.Framework.BreakLevel.NoRun,new string[] {"rating"}));
				}
			}
			if(!_comment.IsFilledIn())
			{
				if(_usage_Input_comment == WebParamUsageType.Required)
				{
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this,"'comment' must be filled in",new string[] {"comment"}));
				}
				else if(_usage_Input_comment == WebParamUsageType.RunTime)
				{
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this,"'comment' is empty",JalteZa.Framework.BreakLevel.NoRun,new string[] {"comment"}));
				}
			}
			if(overrideDefaultUrl && !_Url.IsFilledIn())
			{
				invalidReasons.Add(new JalteZa.Framework.InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set",JalteZa.Framework.BreakLevel.NoRun,new string[] {"Url"}));
			}
			return invalidReasons.GetInvalidReasons();
            
		}
		#region IStorable Members
		// Writes the base state first, then stores every setting under a key equal to its field
		// name. ReadFromStream looks up these same keys, so renaming one here would stop saved
		// components from loading that setting.
		public override void WriteToStream( JalteZa.Framework.ObjectWriteStream stream )
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url",_Url);
			stream.AddValue("overrideDefaultUrl",overrideDefaultUrl);
            
			stream.AddValue("_Timeout",_Timeout);
            
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_Result",_Result);
			stream.AddValue("_usage_Input_workitem_number",_usage_Input_workitem_number);
			stream.AddValue("_workitem_number",_workitem_number);
			stream.AddValue("_usage_Input_rating",_usage_Input_rating);
			stream.AddValue("_rating",_rating);
			stream.AddValue("_usage_Input_comment",_usage_Input_comment);
			stream.AddValue("_comment",_comment);
            
		}
		// Restores after the base in the same way. Guarded keys keep their field-initializer
		// values when they are absent, while _Timeout and _Result are read without a presence
		// check.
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
			if(stream.ContainsValue("_usage_Input_workitem_number"))
			{
				_usage_Input_workitem_number=(WebParamUsageType)WebParamUsageType.RunTime;
			}
			if(stream.ContainsValue("_workitem_number"))
			{
				_workitem_number = (VariableOrValueDataType)stream.GetValue("_workitem_number",typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_rating"))
			{
				_usage_Input_rating=(WebParamUsageType)WebParamUsageType.RunTime;
			}
			if(stream.ContainsValue("_rating"))
			{
				_rating = (VariableOrValueDataType)stream.GetValue("_rating",typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_comment"))
			{
				_usage_Input_comment=(WebParamUsageType)WebParamUsageType.RunTime;
			}
			if(stream.ContainsValue("_comment"))
			{
				_comment = (VariableOrValueDataType)stream.GetValue("_comment",typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
            
		}
		#endregion

		#region ISinglePathDataAdded Members
		// Declares the result variable as a Boolean whose nullability follows CanReturnNull. With
		// a null or empty Result name the array is empty, and nothing is declared.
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

		// Resolves each input against data in declaration order, logging it when debug is enabled,
		// then builds the proxy, makes the call and stores the reply.
		public override void Run(IData data)
		{
			try
			{
				// Stays null; it is the value assigned to an input whose usage is Ignored.
				object objectValue = null;
				Int32 vworkitem_number = (Int32)workitem_number.GetValue(data);
				if(_usage_Input_workitem_number != WebParamUsageType.Ignored)
				{
					if(IsDebugEnabled)
					{
						{
							LogDebug(data,string.Format( "Param {0} of type = {1} and value = {2}","workitem_number",typeof(Int32),vworkitem_number));
						}
					}
				}
				else
				{       
                    // Int32 is a value type, so this test is true and an Ignored usage of this
                    // input ends in the exception before the null cast below.
                    if(typeof(Int32).IsValueType)
			            throw new System.Exception("ValueType webparam cannot be ignored");
                    vworkitem_number = (Int32)objectValue;
				}
				Int32 vrating = (Int32)rating.GetValue(data);
				if(_usage_Input_rating != WebParamUsageType.Ignored)
				{
					if(IsDebugEnabled)
					{
						{
							LogDebug(data,string.Format( "Param {0} of type = {1} and value = {2}","rating",typeof(Int32),vrating));
						}
					}
				}
				else
				{       
                    if(typeof(Int32).IsValueType)
			            throw new System.Exception("ValueType webparam cannot be ignored");
                    vrating = (Int32)objectValue;
				}
				string vcomment = (string)comment.GetValue(data);
				if(_usage_Input_comment != WebParamUsageType.Ignored)
				{
					if(IsDebugEnabled)
					{
						// A null comment is logged as NULL rather than being formatted as an empty
						// value.
						if(vcomment != null)
							LogDebug(data,string.Format( "Param {0} of type = {1} and value = {2}","comment",typeof(string),vcomment));
						else
							LogDebug(data,string.Format( "Param {0} of type = {1} and value is NULL","comment",typeof(string)));
					}
				}
				else
				{       
                    if(typeof(string).IsValueType)
			            throw new System.Exception("ValueType webparam cannot be ignored");
                    vcomment = (string)objectValue;
				}
                // Read with 'as', so a value that is not a string becomes null instead of
                // throwing.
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
                // Credentials come from an earlier token component in the process. Without one the
                // run fails here, before any proxy is created.
                ProxySecurityToken token = base.GetSecurityToken(data);
                if( token == null )
                {
                    throw new Exception( "This process requires a Create...Token component to provide credentials for access to the Notification Server." );
                }
                
				WebService webService = new WebService();
                // Authentication is applied to the new proxy before its Url and Timeout are set.
                token.SetAuthentication( webService );
				// Example: with OverrideDefaultUrl true the Url value is used as is; with it false
				// the address comes from GetServiceUrl, combining that value with nsName and the
				// useHttps flag.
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
				bool callResult = webService.AddWorkItemRating(
															vworkitem_number
															,vrating
															,vcomment
															);
				// Stores the reply under the variable named by Result, the one GetAddedData
				// declares to the designer.
				data[Result] = callResult;
				if(IsDebugEnabled)
				{
					LogDebug(data,"done!");
				}
			}
			catch(Exception ex)
			{
				// Logs only the message, then uses a bare throw so the caller still receives the
				// original exception with its stack trace.
				if(IsErrorEnabled)
				{
					LogError(data,"Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
	#endregion AddWorkItemRatingComponent
}
