/*
 * Wraps one call to the scoping web service's GetOrganizationalGroupsFromOrganizationalView as a
 * workflow component: it takes one string input and stores the returned Guid array under a
 * configurable output variable name. Property setters rerun validation through IsValid(true), and
 * RunValidation reports a missing input or a missing override URL. WriteToStream and
 * ReadFromStream persist the same fields under matching string keys. At run time, Run resolves
 * every setting from the data context and checks that the base component supplies a security
 * token. It then builds and authenticates a new proxy, chooses its URL, sets its timeout, makes
 * the call, and stores the array or fails when a null result is not allowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Security.Templates;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.PropertySheets;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Default;
using Alvovio.Workflow.Core;
using JalteZa.Brareza.ASDKGenerator7;
   
namespace Jalmedor.WebServices.Scoping
{
    [PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
    [PropertyPageJoin("Advanced", new string[] {"Others"})]
    [PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
    [PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
    [ComponentName("GetOrganizationalGroupsFromOrganizationalViewComponent1 (SMP 7)")]
    [ComponentImage("BrarezaComponent.png",typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_0x)]
    public class GetOrganizationalGroupsFromOrganizationalViewComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {
        // When true, Run calls the Url value directly. When false, Run derives the address from
        // Url, the server name and the HTTPS flag through ASDKServiceHelper.GetServiceUrl.
        private bool overrideDefaultUrl = false;
        // Lets Run accept a null result without failing; it is also passed as the nullability flag
        // of the output declared in GetAddedData.
        private bool _canReturnNull = false;
        // Resolved to an int in Run and set as the proxy's Timeout; it stays at the literal 10000
        // unless reconfigured.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // Controls validation and how Run treats the input. No property exposes it, so after
        // construction only ReadFromStream writes it.
        private WebParamUsageType _usage_Input_organizationalViewGuid = WebParamUsageType.Variable;
        // Holds a string even though the output is Guid-typed; Run casts the resolved value to
        // String and passes it to the service unchanged.
        private VariableOrValueDataType _organizationalViewGuid = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        // Variable name that receives the returned array; an empty or null name means GetAddedData
        // declares no output.
        private String _Result = "GetOrganizationalGroupsFromOrganizationalViewComponent1Result";

        // Seeds the Url default only in the designer, by writing a fixed address and then
        // rewriting its host part.
        public GetOrganizationalGroupsFromOrganizationalViewComponent1()
        {
            // set some default
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";

				string oldUrl = (string)this.Url.DefaultValue;
				// Splitting on '/' gives the scheme with its colon at index 0, an empty string at
				// 1 from the double slash, and the host at 2. Only element 2 is swapped, so
				// joining again keeps the scheme and the path.
				string[] splittedParts = oldUrl.Split('/');
				for (int i = 0; i < splittedParts.Length; i++)
				{
					if (i == 2)
						splittedParts[i] = "localhost";
				}

				string newUrl = String.Join("/", splittedParts);

				this.Url.DefaultValue = newUrl;					
            }
        }
        // Literal or variable reference; VariableOrValueNotEmptyRule flags it when empty, and each
        // assignment triggers revalidation.
        [Category("Others")]
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(Int32), false, false)]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value;
                this.IsValid(true);
            }
        }
        // The string input passed to the service; RunValidation checks it against the usage field,
        // so setting it revalidates.
        [VariableType(typeof(String), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType organizationalViewGuid
        {
            get { return _organizationalViewGuid; }
            set
            {
                _organizationalViewGuid = value;
                this.IsValid(true);
            }
        }

        // Also controls HideIfValueIs on Url, which hides the Url field in the property sheet
        // while this is false.
        [PropertyIndex(0)]
        [Category("relative url")]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }
        
        
        // Taken as the full endpoint when OverrideDefaultUrl is set; otherwise it is the first
        // argument to GetServiceUrl.
        [Category("relative url")]
        [PropertyIndex(1)]
        [HideIfValueIs(@"OverrideDefaultUrl", false)]
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set 
            {
                _Url = value;
                this.IsValid(true);
            }
        }
        [Category("outputs")]
        [PropertyIndex(0)]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set
            {
                _canReturnNull = value;
                this.IsValid(true);
            }
        }
        // Edited as a variable name of Guid type; StringNotEmptyRule reports an empty name.
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("outputs")]
        [VariableType(typeof(Guid), true, true)]
        [StringNotEmptyRule]
        public String Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
                this.IsValid(true);
            }
        }
        
        // Gathers every applicable reason. For example, with the input empty, usage Variable adds
        // one NoRun reason, usage Required adds a reason with no explicit break level, and usage
        // Ignored adds nothing.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            
            if (!this._organizationalViewGuid.IsFilledIn())
            {
                if (this._usage_Input_organizationalViewGuid == WebParamUsageType.Required)
                {
                    list.Add(new InvalidReason(this, "'organizationalViewGuid' must be filled in", new String[]{"organizationalViewGuid"}));
                } 
                else if (this._usage_Input_organizationalViewGuid == WebParamUsageType.Variable)
                {
                    list.Add(new InvalidReason(this, "'organizationalViewGuid' is empty", BreakLevel.NoRun, new String[]{"organizationalViewGuid"}));
                }
            }
            // The URL is required only in override mode, because the other mode builds the
            // address.
            if (overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoRun, new String[] { "Url" }));
            }
            return list.GetInvalidReasons();
        }
        
        // Base state goes first, then each field under a key that ReadFromStream searches for by
        // the same string. A renamed key would leave that field unread when the stored component
        // is loaded.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_organizationalViewGuid", this._usage_Input_organizationalViewGuid);
            stream.AddValue("_organizationalViewGuid", this._organizationalViewGuid);
        }
            
        // For keys checked with ContainsValue, an absent key leaves the field at its initializer;
        // _Timeout and _Result are read with no such check.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            
            if (stream.ContainsValue("_Url"))
            {
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));        
            if (stream.ContainsValue("_canReturnNull"))
            {
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = (string)stream.GetValue("_Result", typeof(string));            
            if (stream.ContainsValue("_usage_Input_organizationalViewGuid"))
            {
                this._usage_Input_organizationalViewGuid = WebParamUsageType.Variable;
            }
            if (stream.ContainsValue("_organizationalViewGuid"))
            {
                this._organizationalViewGuid = (VariableOrValueDataType)stream.GetValue("_organizationalViewGuid", typeof(VariableOrValueDataType));
            }
        }
        // Declares the output this component adds to the process: the Result name, typed as Guid,
        // with CanReturnNull as its nullability flag.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            
	            if (Result != null && Result != "")
	            {
	                // For arrays make value null if there is no result.
	                list.Add(new DataDefinition(this.Result, typeof(Guid), true, this.CanReturnNull));
	            }
            
            return list.ToArray();
        }
        
        /// Use data properties for inputs
        public override void Run(IData data)
        {
            // Every exception from the body, including the ones raised deliberately below, is
            // logged by the catch at the end and rethrown.
            try {
                // get input param values

                object nullValue = null;
                //retrieves the input param 'organizationalViewGuid' value
                String organizationalViewGuidValue = (String)this.organizationalViewGuid.GetValue(data);
                // A string input may legitimately be null here, so the debug log branches on null
                // instead of formatting a missing value.
                if (this._usage_Input_organizationalViewGuid != WebParamUsageType.Ignored)
                {
                    // when the param is NOT 'ignored' then it can be used
                    if (this.IsDebugEnabled)
                    {
                        if (organizationalViewGuidValue != null)
                        {
                            ((JalteZa.Framework.ILoggableObject)this).LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "organizationalViewGuid", typeof(String), organizationalViewGuidValue));
                        }
                        else
                        {
                            ((JalteZa.Framework.ILoggableObject)this).LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "organizationalViewGuid", typeof(String)));
                        }
                    }
                } else
                {
                    // go with default value (.NET does not allow to set default values with sign "@")
                    
                    // 1. throw exception if it's of ValueType (Cannot "ignore" types that are of a Value type... must have a "null" value)
                    if (typeof(String).IsValueType)
                    {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    // 2. if it's not then give it a null
                    organizationalViewGuidValue = (String)nullValue;
                }
                // Server name for GetServiceUrl; the 'as' cast gives null when the resolved value
                // is not a string.
                String nsName = this.NotificationServerName.GetValue(data) as string;
                if (this.IsDebugEnabled) this.LogDebug(data, "nsName = " + nsName);

                String urlValue = (String) this.Url.GetValue(data);
    			bool userHTTPSValue = (bool)this.UseHTTPS.GetValue(data);

                if(this.IsDebugEnabled) this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);

                if (this.IsDebugEnabled) this.LogDebug(data, "Url = " + urlValue);

                int timeoutValue = (int)this.Timeout.GetValue(data);
                if (this.IsDebugEnabled) this.LogDebug(data, "Timeout = " + timeoutValue.ToString());
                
                // With no token there are no credentials to attach, so Run stops before creating
                // the proxy.
                ProxySecurityToken tokenValue = base.GetSecurityToken(data);
                if (tokenValue == null)
                {
                    // throw an exception
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                // A fresh proxy on each run keeps credentials, URL and timeout from leaking
                // between runs.
                ScopingManagementService ws = new ScopingManagementService();
                // apply security to WS
                tokenValue.SetAuthentication(ws);
                if(this.overrideDefaultUrl)
                {
                    ws.Url = urlValue;
                } else
                {
                    ws.Url = ASDKServiceHelper.GetServiceUrl( urlValue, nsName, userHTTPSValue ); // Full URL with server and virtual folder.
                }
                
                ws.Timeout = timeoutValue;
                if (this.IsDebugEnabled) this.LogDebug(data, "Actual Url = " + ws.Url);
                System.Guid[] returnValue = ws.GetOrganizationalGroupsFromOrganizationalView(organizationalViewGuidValue);

                // A non-null array is stored under the Result name. A null result passes only when
                // CanReturnNull is set, and then data is left untouched.
                if (returnValue != null)
                {
                    data[this.Result] = returnValue;
                }
                else
                {
                    // Fail if result is null and it is not allowed to be null.
                    if (!this.CanReturnNull)
                    {
                        Exception exception = new Exception("Null return is not allowed");
                        if (this.IsErrorEnabled)  this.LogError(data, exception);
                        throw exception;
                    }
                }
                if (this.IsDebugEnabled)  this.LogDebug(data, "done!");
            } catch (Exception e)
            {
                if (this.IsErrorEnabled)  this.LogError(data, "Exception at Run method with message :" + e.Message);
                // The bare throw preserves the original exception and its stack trace, after only
                // its message has been logged.
                throw;
            }
        }



    }
}
