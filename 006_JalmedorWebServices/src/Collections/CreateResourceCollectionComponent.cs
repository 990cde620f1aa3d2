/*
 * Wraps one call to CollectionManagementService.CreateResourceCollection as a workflow component,
 * passing four inputs (name, description, folder Guid, autoUpdate flag) and storing the returned
 * ItemDetails in the process data under the variable name held in Result. Each input is a
 * VariableOrValueDataType that is resolved against the running IData only inside Run, and each
 * property setter calls IsValid(true) so RunValidation reruns after an edit. WriteToStream and
 * ReadFromStream persist the same fields under matching string keys, and GetAddedData tells the
 * designer which output variable the component adds. At run time, Run resolves the inputs,
 * requires a security token from the process, builds the service URL, applies the timeout, calls
 * the service and checks the result for null.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;
using System.Web.Services;
using JalteZa.Components.Default.Security;

using Jalmedor.WebServices.Collections;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.DataTypes.DataAvailability;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.Conversion;
using JalteZa.Core.Utilities.PropertySheets;

using JalteZa.Framework;

using Alvovio.Workflow.Core;

using JalteZa.Brareza.ASDKGenerator7;

namespace Jalmedor.WebServices.Collections	
{			
		/***********************************Component Class*********************************************/
		[ComponentName("CreateResourceCollectionComponent (SMP 7)")]
		[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]	
		[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
		[PropertyPageJoin("Advanced", "Others")]
		[PropertyPageJoin("Params Usage", "input params", "output params")]
		[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]		
		[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Jalmedor)]		
				public class CreateResourceCollectionComponent : BaseBrarezaSinglePathWSComponent, IStorable , ISinglePathDataAdded, ISinglePathComponent		
		{
			/// <summary>
			/// When true, Run uses the resolved Url unchanged as the endpoint; when false, Run
			/// passes it to ASDKServiceHelper.GetServiceUrl together with the Notification Server
			/// name and the HTTPS flag.
			/// </summary>
			private bool overrideDefaultUrl = false;    		
			/// <summary>
			/// Decides whether a null service result is accepted in Run, and is also passed as the
			/// nullability flag of the DataDefinition built in GetAddedData.
			/// </summary>
			private System.Boolean _canReturnNull = false;		
			/// <summary>
			/// Defaults to 10000; Run resolves it to an Int32 and copies it to the proxy's Timeout
			/// property.
			/// </summary>
			private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);    		
			//Input		
			private WebParamUsageType _usage_Input_name = WebParamUsageType.OptionalEmptyString;
			private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(System.String));    		
			private WebParamUsageType _usage_Input_description = WebParamUsageType.OptionalEmptyString;
			private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(System.String));    		
			private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.OptionalEmptyString;
			/// <summary>
			/// Typed as Guid, and Run casts the resolved value straight to System.Guid, so the
			/// variable or value must produce a Guid.
			/// </summary>
			private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(System.Guid));    		
			private WebParamUsageType _usage_Input_autoUpdate = WebParamUsageType.OptionalEmptyString;
			private VariableOrValueDataType _autoUpdate = new VariableOrValueDataType(typeof(System.Boolean));    			
			/// <summary>
			/// Holds either the full endpoint, when OverrideDefaultUrl is set, or the value that
			/// GetServiceUrl builds the endpoint from.
			/// </summary>
			private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));				
				
			
			
			//Output
			private string _Result = "CreateResourceCollectionComponentResult";	    		


			
			/// <summary>
			/// Sets a default Url only while in design mode; at run time the value comes from the
			/// designer's settings or the stream.
			/// </summary>
			public CreateResourceCollectionComponent()
			{			
				if(DesignMode.IsInDesignMode)
				{
					Url.DefaultValue = "http://localhost/brareza/asdk.ns/CollectionManagementService.asmx";
					
	// Splitting on '/' gives "http:", "", "localhost", "brareza", and so on, so index 2 is the
	// host segment; the loop sets it to "localhost" and Join rebuilds the same URL.
	string[] scriptURLParts = "http://localhost/brareza/asdk.ns/CollectionManagementService.asmx".Split(new char[] { '/' });
	for (int i = 0; i < scriptURLParts.Length; i++)
	{
		if (i == 2)
		{
			scriptURLParts[i] = "localhost";
		}
	}
	string scriptURLCheck = String.Join("/", scriptURLParts);					

					// Overwrites the default assigned just above with the rebuilt string.
					Url.DefaultValue = scriptURLCheck;
					
				}
			}	
			#region Properties			
			/// <summary>
			/// Tagged with VariableOrValueNotEmptyRule, so an empty timeout is reported by the
			/// shared validation rules rather than by RunValidation.
			/// </summary>
			[Category("Others")]
			[VariableType(typeof(Int32), false)]
			[VariableOrValueNotEmptyRule()]
			public VariableOrValueDataType Timeout
			{
				get{ return _Timeout;}
				set{ _Timeout = value;this.IsValid(true);}
			}
			
			
			//Input			
			[Category("inputs")]
			[VariableType(typeof(System.String), false)]			
			public VariableOrValueDataType name
			{
				get{ return _name;}
				set{ _name = value;this.IsValid(true);}
			}			
			[Category("inputs")]
			[VariableType(typeof(System.String), false)]			
			public VariableOrValueDataType description
			{
				get{ return _description;}
				set{ _description = value;this.IsValid(true);}
			}			
			[Category("inputs")]
			[VariableType(typeof(System.Guid), false)]			
			public VariableOrValueDataType folderGuid
			{
				get{ return _folderGuid;}
				set{ _folderGuid = value;this.IsValid(true);}
			}			
			[Category("inputs")]
			[VariableType(typeof(System.Boolean), false)]			
			public VariableOrValueDataType autoUpdate
			{
				get{ return _autoUpdate;}
				set{ _autoUpdate = value;this.IsValid(true);}
			}					
			
			//Override Value
			[PropertyIndex(0)]
            [Category("relative url")]
            [DefaultValue(false)]
            public bool OverrideDefaultUrl
            {
                // Unlike the other setters, this one does not call IsValid(true).
                get { return overrideDefaultUrl; }
                set { overrideDefaultUrl = value; }
            }

            /// <summary>
            /// HideIfValueIs hides this property while OverrideDefaultUrl is false, yet Run still
            /// reads its value in both cases.
            /// </summary>
            [PropertyIndex(1)]
            [HideIfValueIs("OverrideDefaultUrl", false)]
            [Category("relative url")]
			[VariableType(typeof(String), false)]	
			public VariableOrValueDataType Url
			{
				get{ return _Url;}
				set{ _Url = value;this.IsValid(true);}
			}	
			
					
			
			
			//Output
			[PropertyIndex(0)]
			[Category("outputs")]
			public bool CanReturnNull
			{
				get{ return _canReturnNull;}
				set{ _canReturnNull = value ;this.IsValid(true);}
			}		
			
			/// <summary>
			/// StringNotEmptyRule requires a variable name, and VariableTypeEditor lets the
			/// designer pick a variable of type ItemDetails.
			/// </summary>
			[StringNotEmptyRule()]
			[Category("outputs")]
			[Editor(typeof(VariableTypeEditor),typeof(UITypeEditor))]			[VariableType(typeof(ItemDetails), false, true)]						
			public System.String Result
			{
				get{ return _Result;}
				set{ _Result = value ; this.IsValid(true); }				
			}			
		
			#endregion
			
			/// <summary>
			/// For each input that is not filled in, Required adds an error reason with the default
			/// break level and OptionalEmptyString adds a NoError reason; any other usage, such as
			/// OptionalIgnore, adds nothing.
			/// </summary>
			protected override InvalidReason[] RunValidation()
			{
			
			
				InvalidReasonsList l = new InvalidReasonsList();				
				if(!_name.IsFilledIn())
				{
					if(_usage_Input_name == WebParamUsageType.Required)
					{
						l.Add(new InvalidReason(this, "'name' must be filled in", new string[]{"name"}));
					}
					else if(_usage_Input_name == WebParamUsageType.OptionalEmptyString)
					{
						l.Add(new InvalidReason(this, "'name' is empty", BreakLevel.NoError, new string[]{"name"}));
					}
				  }				
				if(!_description.IsFilledIn())
				{
					if(_usage_Input_description == WebParamUsageType.Required)
					{
						l.Add(new InvalidReason(this, "'description' must be filled in", new string[]{"description"}));
					}
					else if(_usage_Input_description == WebParamUsageType.OptionalEmptyString)
					{
						l.Add(new InvalidReason(this, "'description' is empty", BreakLevel.NoError, new string[]{"description"}));
					}
				  }				
				if(!_folderGuid.IsFilledIn())
				{
					if(_usage_Input_folderGuid == WebParamUsageType.Required)
					{
						l.Add(new InvalidReason(this, "'folderGuid' must be filled in", new string[]{"folderGuid"}));
					}
					else if(_usage_Input_folderGuid == WebParamUsageType.OptionalEmptyString)
					{
						l.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.NoError, new string[]{"folderGuid"}));
					}
				  }				
				if(!_autoUpdate.IsFilledIn())
				{
					if(_usage_Input_autoUpdate == WebParamUsageType.Required)
					{
						l.Add(new InvalidReason(this, "'autoUpdate' must be filled in", new string[]{"autoUpdate"}));
					}
					else if(_usage_Input_autoUpdate == WebParamUsageType.OptionalEmptyString)
					{
						l.Add(new InvalidReason(this, "'autoUpdate' is empty", BreakLevel.NoError, new string[]{"autoUpdate"}));
					}
				  }									
				// Checked only when overriding, because otherwise GetServiceUrl builds the
				// endpoint; the reason is NoError, so it warns without blocking.
				if(this.overrideDefaultUrl && !this._Url.IsFilledIn())
				{
					l.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoError, new string[]{"Url"}));
				}

				return l.GetInvalidReasons();
			}
			
			/// <summary>
			/// Calls the base first, then writes each field under a key; ReadFromStream looks up
			/// these same key strings, so renaming one on either side loses the stored value.
			/// </summary>
			public override void WriteToStream(ObjectWriteStream stream)
			{
				base.WriteToStream (stream);
				stream.AddValue("_Url", _Url);
				stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
				stream.AddValue("_Timeout", _Timeout);
				stream.AddValue("_canReturnNull", _canReturnNull);
				stream.AddValue("_Result", _Result);
				
				#region Input Stream
				stream.AddValue("_usage_Input_name", _usage_Input_name);
				stream.AddValue("_name", _name);				
				stream.AddValue("_usage_Input_description", _usage_Input_description);
				stream.AddValue("_description", _description);				
				stream.AddValue("_usage_Input_folderGuid", _usage_Input_folderGuid);
				stream.AddValue("_folderGuid", _folderGuid);				
				stream.AddValue("_usage_Input_autoUpdate", _usage_Input_autoUpdate);
				stream.AddValue("_autoUpdate", _autoUpdate);
				#endregion
			}
			
			public override void ReadFromStream(ObjectReadStream stream)
			{
				base.ReadFromStream (stream);
                // Most reads are guarded by ContainsValue, so a stream without that key keeps the
                // field's initializer or constructor value.
                if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url",typeof(VariableOrValueDataType));
				
				if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
				
				// Read without a ContainsValue check, as is _Result below, so both keys are
				// expected to be in every stream.
				_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout",typeof(VariableOrValueDataType));
				
				if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
				_Result = (string)stream.GetValue("_Result",typeof(string));
				
				#region Input Stream
				if (stream.ContainsValue("_usage_Input_name")) _usage_Input_name = WebParamUsageType.OptionalEmptyString;
				if (stream.ContainsValue("_name")) _name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));
				if (stream.ContainsValue("_usage_Input_description")) _usage_Input_description = WebParamUsageType.OptionalEmptyString;
				if (stream.ContainsValue("_description")) _description = (VariableOrValueDataType)stream.GetValue("_description", typeof(VariableOrValueDataType));
				if (stream.ContainsValue("_usage_Input_folderGuid")) _usage_Input_folderGuid = WebParamUsageType.OptionalEmptyString;
				if (stream.ContainsValue("_folderGuid")) _folderGuid = (VariableOrValueDataType)stream.GetValue("_folderGuid", typeof(VariableOrValueDataType));
				if (stream.ContainsValue("_usage_Input_autoUpdate")) _usage_Input_autoUpdate = WebParamUsageType.OptionalEmptyString;
				if (stream.ContainsValue("_autoUpdate")) _autoUpdate = (VariableOrValueDataType)stream.GetValue("_autoUpdate", typeof(VariableOrValueDataType));
				#endregion
			}
			
			#region ISinglePathDataAdded Members

			/// <summary>
			/// Returns one definition when Result is non-empty and an empty array otherwise; with
			/// the default name, the process gains the variable
			/// "CreateResourceCollectionComponentResult" of type ItemDetails, nullable exactly when
			/// CanReturnNull is true.
			/// </summary>
			public DataDefinition[] GetAddedData()
			{
				List<DataDefinition> list = new List<DataDefinition>();
				if(Result != null && Result != "")
				{
					list.Add(new DataDefinition(Result, typeof(ItemDetails), false, CanReturnNull));
				}
				
				return list.ToArray();
			}

            #endregion

            #region ISinglePathComponent Members
            /// <summary>
            /// Resolves every value from data before any network work, so a resolution or cast
            /// failure is thrown before the proxy is created; every exception passes through the
            /// catch below.
            /// </summary>
            public override void Run(JalteZa.Core.Data.IData data)
            {
                try
                {
                    // Stays null; it is the replacement value used when an input's usage is
                    // OptionalIgnore.
                    object Param = null;

System.String paramnameInput  = (System.String)name.GetValue(data);
                    // For this String input, OptionalIgnore replaces the resolved value with null;
                    // for the Guid and Boolean inputs below, IsValueType is true, so that usage
                    // throws.
                    if (_usage_Input_name == WebParamUsageType.OptionalIgnore)
                    {
                        if (typeof(System.String).IsValueType)
                        {
                            throw new Exception("ValueType webparam cannot be ignored");
                        }
                        else
                        {
                            paramnameInput = (System.String)Param;
                        }
                    }
                    else
                    {
                        if (this.IsDebugEnabled)
                        {
                            if (paramnameInput != null)
                                LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "name", typeof(System.String), paramnameInput));
                            else
                                LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "name", typeof(System.String)));
                        }
                    }
System.String paramdescriptionInput  = (System.String)description.GetValue(data);
                    if (_usage_Input_description == WebParamUsageType.OptionalIgnore)
                    {
                        if (typeof(System.String).IsValueType)
                        {
                            throw new Exception("ValueType webparam cannot be ignored");
                        }
                        else
                        {
                            paramdescriptionInput = (System.String)Param;
                        }
                    }
                    else
                    {
                        if (this.IsDebugEnabled)
                        {
                            if (paramdescriptionInput != null)
                                LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "description", typeof(System.String), paramdescriptionInput));
                            else
                                LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "description", typeof(System.String)));
                        }
                    }
// The cast unboxes the resolved value, and this debug line has no null branch because a Guid
// cannot be null.
System.Guid paramfolderGuidInput  = (System.Guid)folderGuid.GetValue(data);
                    if (_usage_Input_folderGuid == WebParamUsageType.OptionalIgnore)
                    {
                        if (typeof(System.Guid).IsValueType)
                        {
                            throw new Exception("ValueType webparam cannot be ignored");
                        }
                        else
                        {
                            paramfolderGuidInput = (System.Guid)Param;
                        }
                    }
                    else
                    {
                        if (this.IsDebugEnabled)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(System.Guid), paramfolderGuidInput));
                        }
                    }
System.Boolean paramautoUpdateInput  = (System.Boolean)autoUpdate.GetValue(data);
                    if (_usage_Input_autoUpdate == WebParamUsageType.OptionalIgnore)
                    {
                        if (typeof(System.Boolean).IsValueType)
                        {
                            throw new Exception("ValueType webparam cannot be ignored");
                        }
                        else
                        {
                            paramautoUpdateInput = (System.Boolean)Param;
                        }
                    }
                    else
                    {
                        if (this.IsDebugEnabled)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "autoUpdate", typeof(System.Boolean), paramautoUpdateInput));
                        }
                    }

                   	
                    // NotificationServerName comes from the base component and is used only when
                    // GetServiceUrl builds the endpoint.
                    string nsName = NotificationServerName.GetValue(data) as string;
                    if (this.IsDebugEnabled)
						LogDebug(data, "nsName = " + nsName);

                    // This local shadows the _Url field; from here on, _Url in Run means the
                    // resolved string.
                    String _Url = (String)this.Url.GetValue(data);
					
					// Read from the base component's UseHTTPS setting and passed to GetServiceUrl.
					System.Boolean _bUseHttps = ((System.Boolean)UseHTTPS.GetValue(data));
					
					
					if (this.IsDebugEnabled)
                        LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
						
					if (this.IsDebugEnabled)
                        LogDebug(data, "Url = " + _Url);

                    Int32 _Timeout = (Int32)this.Timeout.GetValue(data);
                    if (this.IsDebugEnabled)
                        LogDebug(data, "Timeout = " + _Timeout.ToString());

                    // The credentials come from a token that another component has placed in the
                    // process data; without one the call cannot authenticate, so Run throws here.
                    ProxySecurityToken wsToken = this.GetSecurityToken(data);
                    if (wsToken == null)
						throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");					
	
					
					Jalmedor.WebServices.Collections.CollectionManagementService axCollectionManagementService = new Jalmedor.WebServices.Collections.CollectionManagementService();
                    
                    // Authentication is applied before the Url and Timeout are set on the new
                    // proxy instance.
                    wsToken.SetAuthentication(axCollectionManagementService);


                    if (overrideDefaultUrl)
                    {
                        axCollectionManagementService.Url = _Url;
                    }
                    else
                    {
                        //Create Service Url
                        axCollectionManagementService.Url = ASDKServiceHelper.GetServiceUrl(_Url, nsName, _bUseHttps);
                    }

                    axCollectionManagementService.Timeout = _Timeout;

                    if (this.IsDebugEnabled)
                        LogDebug(data, "Actual Url = " + axCollectionManagementService.Url);

					Jalmedor.WebServices.Collections.ItemDetails _localResult;
					
						
			
// The single service call; the four arguments follow the order name, description, folderGuid,
// autoUpdate.
_localResult =	axCollectionManagementService.CreateResourceCollection(paramnameInput,paramdescriptionInput,paramfolderGuidInput,paramautoUpdateInput);

// A non-null result is stored under the Result variable name; a null result with CanReturnNull
// true leaves data unchanged, and with CanReturnNull false it is logged and thrown.
if (_localResult != null)
			{
				
				data[this.Result] = _localResult;			
			}
			else
			{
				if (!CanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        LogError(data, ex);
                    // This exception is also logged again by the catch block below before it is
                    // rethrown.
                    throw ex;
                    
				}
			}

                    if (this.IsDebugEnabled)
                        LogDebug(data, "done!");

                }
                catch (Exception ex)
                {
                    // Logs only the message, then the bare throw rethrows the same exception
                    // object with its stack trace.
                    if (this.IsErrorEnabled)
                        LogError(data, "Exception at Run method with message :" + ex.Message);

                    throw;
                }
            }
            #endregion       		
	}
}
