/*
 * Wraps one call to the scoping web service's GetOrganizationalGroupDirectMembership as a workflow
 * component: it takes one Guid input and stores the returned Guid array under a configurable
 * output variable name. Property setters rerun validation through IsValid(true), and RunValidation
 * reports a missing input or a missing override URL. WriteToStream and ReadFromStream persist the
 * same fields under matching string keys. At run time, Run resolves each setting from the data
 * context and requires a security token from the base component. It then builds and authenticates
 * a fresh service proxy, picks its URL, applies the timeout, makes the call, and either stores the
 * result or fails on a disallowed null.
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
    [ComponentName("GetOrganizationalGroupDirectMembershipComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png",typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_0x)]
    public class GetOrganizationalGroupDirectMembershipComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {
        // When true, Run sends requests to the Url value exactly as given. When false, Run builds
        // the address from Url, the server name and the HTTPS flag through
        // ASDKServiceHelper.GetServiceUrl.
        private bool overrideDefaultUrl = false;
        // Lets Run finish without error when the service returns null. It is also passed as the
        // nullability flag of the output declared in GetAddedData.
        private bool _canReturnNull = false;
        // Resolved to an int in Run and copied to the proxy's Timeout; it holds the literal 10000
        // until configured otherwise.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // Steers both validation and Run's handling of the input. No property exposes it, so after
        // construction only ReadFromStream assigns it.
        private WebParamUsageType _usage_Input_organizationalGroupGuid = WebParamUsageType.Variable;
        private VariableOrValueDataType _organizationalGroupGuid = new VariableOrValueDataType(typeof(Guid));
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        // Name of the data variable that receives the returned array; GetAddedData declares
        // nothing when this is null or empty.
        private String _Result = "GetOrganizationalGroupDirectMembershipComponentResult";

        // Seeds the Url default only when running inside the designer, by writing a fixed address
        // and then rewriting its host part.
        public GetOrganizationalGroupDirectMembershipComponent()
        {
            // set some default
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";

				string oldUrl = (string)this.Url.DefaultValue;
				// Splitting on '/' puts the scheme with its colon at index 0, an empty string from
				// the double slash at 1, and the host at 2. Replacing element 2 and joining again
				// keeps the scheme and the path unchanged.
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
        // Can be a literal or a variable reference; VariableOrValueNotEmptyRule flags it when
        // empty, and every assignment reruns validation.
        [VariableType(typeof(Int32), false, false)]
        [Category("Others")]
        [VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value;
                this.IsValid(true);
            }
        }
        // The input sent to the service; RunValidation checks it together with the usage field, so
        // each assignment revalidates.
        [VariableType(typeof(System.Guid), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType organizationalGroupGuid
        {
            get { return _organizationalGroupGuid; }
            set
            {
                _organizationalGroupGuid = value;
                this.IsValid(true);
            }
        }

        // Also drives HideIfValueIs on Url, which keeps the Url field hidden in the property sheet
        // while this is false.
        [PropertyIndex(0)]
        [Category("relative url")]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }
        
        
        // Used verbatim as the endpoint when OverrideDefaultUrl is set; otherwise it is passed as
        // the first argument to GetServiceUrl.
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
        
        // Collects reasons instead of stopping at the first one. For example, an empty input with
        // usage Variable yields one NoRun reason, while usage Required yields a reason without an
        // explicit break level. Usage Ignored yields none.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            
            if (!this._organizationalGroupGuid.IsFilledIn())
            {
                if (this._usage_Input_organizationalGroupGuid == WebParamUsageType.Required)
                {
                    list.Add(new InvalidReason(this, "'organizationalGroupGuid' must be filled in", new String[]{"organizationalGroupGuid"}));
                } 
                else if (this._usage_Input_organizationalGroupGuid == WebParamUsageType.Variable)
                {
                    list.Add(new InvalidReason(this, "'organizationalGroupGuid' is empty", BreakLevel.NoRun, new String[]{"organizationalGroupGuid"}));
                }
            }
            // The URL is only mandatory when overriding, because the non-override path builds the
            // address itself.
            if (overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoRun, new String[] { "Url" }));
            }
            return list.GetInvalidReasons();
        }
        
        // The base state is written first, then each field under a key that ReadFromStream looks
        // up by the same string. Renaming a key leaves that field unread when the stored component
        // is loaded.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_organizationalGroupGuid", this._usage_Input_organizationalGroupGuid);
            stream.AddValue("_organizationalGroupGuid", this._organizationalGroupGuid);
        }
            
        // Keys guarded by ContainsValue leave the field at its initializer when the stream lacks
        // them. _Timeout and _Result are read without that guard.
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
            if (stream.ContainsValue("_usage_Input_organizationalGroupGuid"))
            {
                this._usage_Input_organizationalGroupGuid = WebParamUsageType.Variable;
            }
            if (stream.ContainsValue("_organizationalGroupGuid"))
            {
                this._organizationalGroupGuid = (VariableOrValueDataType)stream.GetValue("_organizationalGroupGuid", typeof(VariableOrValueDataType));
            }
        }
        // Declares the output variable this component adds to the process: the Result name, typed
        // as Guid, with CanReturnNull as its nullability flag.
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
            // Any exception from the steps below, including the ones thrown on purpose, reaches
            // the catch at the end, where it is logged and rethrown.
            try {
                // get input param values

                object nullValue = null;
                //retrieves the input param 'organizationalGroupGuid' value
                Guid organizationalGroupGuidValue = (Guid)this.organizationalGroupGuid.GetValue(data);
                // Guid is a value type, so for this input the usage Ignored path always ends in
                // the exception below; every other usage continues with the resolved value.
                if (this._usage_Input_organizationalGroupGuid != WebParamUsageType.Ignored)
                {
                    // when the param is NOT 'ignored' then it can be used
                    if (this.IsDebugEnabled) ((JalteZa.Framework.ILoggableObject)this).LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid", typeof(Guid), organizationalGroupGuidValue));
                } else
                {
                    // go with default value (.NET does not allow to set default values with sign "@")
                    
                    // 1. throw exception if it's of ValueType (Cannot "ignore" types that are of a Value type... must have a "null" value)
                    if (typeof(Guid).IsValueType)
                    {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    // 2. if it's not then give it a null
                    organizationalGroupGuidValue = (Guid)nullValue;
                }
                // The server name is fed to GetServiceUrl. Because of the 'as' cast, nsName is
                // null if the resolved value is not a string.
                String nsName = this.NotificationServerName.GetValue(data) as string;
                if (this.IsDebugEnabled) this.LogDebug(data, "nsName = " + nsName);

                String urlValue = (String) this.Url.GetValue(data);
    			bool userHTTPSValue = (bool)this.UseHTTPS.GetValue(data);

                if(this.IsDebugEnabled) this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);

                if (this.IsDebugEnabled) this.LogDebug(data, "Url = " + urlValue);

                int timeoutValue = (int)this.Timeout.GetValue(data);
                if (this.IsDebugEnabled) this.LogDebug(data, "Timeout = " + timeoutValue.ToString());
                
                // Without a token there are no credentials to attach, so Run stops here before any
                // proxy is created.
                ProxySecurityToken tokenValue = base.GetSecurityToken(data);
                if (tokenValue == null)
                {
                    // throw an exception
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                // A new proxy on each run means the credentials, URL and timeout set below never
                // carry over from an earlier run.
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
                System.Guid[] returnValue = ws.GetOrganizationalGroupDirectMembership(organizationalGroupGuidValue);

                // A non-null array is written to data under the Result name. A null result is
                // accepted only when CanReturnNull is set, and in that case nothing is assigned.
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
                // The bare throw rethrows the original exception with its stack trace intact,
                // after only its message has been logged.
                throw;
            }
        }
    }
}
