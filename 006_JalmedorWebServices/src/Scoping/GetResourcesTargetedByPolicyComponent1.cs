/*
 * Wraps one call to the scoping web service's GetResourcesTargetedByPolicy operation as a workflow
 * component that takes the policy GUID as a string and returns a Guid array. Designer properties
 * hold the input, an optional URL override, a timeout and the output variable name. RunValidation
 * checks those properties, and WriteToStream and ReadFromStream persist the same fields under
 * matching keys. Run resolves each property against the process data, authenticates a
 * ScopingManagementService proxy with the process security token, calls the service and stores the
 * array under the Result name. GetAddedData declares that variable to the designer.
 */
namespace Jalmedor.WebServices.Scoping {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using JalteZa.Core;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Framework;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Components.Default.Security;
    using JalteZa.Brareza.ASDKGenerator7;
    using Alvovio.Workflow.Core;
    using JalteZa.Core.Utilities;
    
    [ComponentName("GetResourcesTargetedByPolicyComponent1 (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V1)]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    public class GetResourcesTargetedByPolicyComponent1 : BaseBrarezaSinglePathWSComponent, JalteZa.Core.ISinglePathDataAdded, JalteZa.Framework.IStorable
    {
        
        /// <summary>
        /// When true, Run hands the resolved Url to the proxy as is, and RunValidation expects Url
        /// to be filled in. When false, the address is built from Url, the server name and the
        /// HTTPS flag.
        /// </summary>
        private bool overrideDefaultUrl = false;
        
        /// <summary>
        /// When false, a null service reply makes Run throw. GetAddedData also uses the flag as the
        /// nullability of the output variable.
        /// </summary>
        private bool _canReturnNull = false;
        
        /// <summary>
        /// Defaults to 10000. Run casts the resolved value to int before assigning it to the
        /// proxy's Timeout.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        /// <summary>
        /// Required turns an empty input into an error, and Optional turns it into a
        /// BreakLevel.None note. Ignore makes Run send null in place of the resolved value.
        /// </summary>
        private WebParamUsageType _usage_Input_policyItemGuid = WebParamUsageType.Optional;
        
        /// <summary>
        /// Typed as string, unlike GetResourcesTargetedByPolicyComponent, so a null input reaches
        /// the service instead of failing on a cast.
        /// </summary>
        private VariableOrValueDataType _policyItemGuid = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        /// <summary>
        /// Default output variable name. It is the key Run writes under and the name GetAddedData
        /// declares.
        /// </summary>
        private String _Result = "GetResourcesTargetedByPolicyComponent1Result";
        
        public GetResourcesTargetedByPolicyComponent1()
        {
            // In design mode only, the default Url is set to the service address with the host
            // segment replaced by localhost.
            if ((DesignMode.IsInDesignMode == true))
            {
                // Overwritten a few lines below by the localhost form.
                this.Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
                string url = @"http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
                string[] urlParts = url.Split('/');
                for (int i = 0; i < urlParts.Length; i++)
                {
                    if ((i == 2))
                    {
                        urlParts[i] = "localhost";
                    }
                }
                string localhUrl = string.Join("/", urlParts);
                this.Url.DefaultValue = localhUrl;
            }
        }
        
        [VariableOrValueNotEmptyRuleAttribute()]
        [VariableType(typeof(int))]
        [Category("Others")]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        [VariableType(typeof(string))]
        [Category("inputs")]
        public VariableOrValueDataType policyItemGuid
        {
            get
            {
                return this._policyItemGuid;
            }
            set
            {
                this._policyItemGuid = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// While this is false, Url is hidden in the property sheet through the HideIfValueIs
        /// attribute on Url.
        /// </summary>
        [DefaultValue(false)]
        [PropertyIndex(0)]
        [Category("relative url")]
        public bool OverrideDefaultUrl
        {
            get
            {
                return this.overrideDefaultUrl;
            }
            set
            {
                this.overrideDefaultUrl = value;
            }
        }
        
        [VariableType(typeof(string))]
        [PropertyIndex(1)]
        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this._Url = value;
                this.IsValid(true);
            }
        }
        
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
                this.IsValid(true);
            }
        }
        
        [StringNotEmptyRule()]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(System.Guid), true, true)]
        [Category("outputs")]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// Gathers every problem into one list instead of stopping at the first. An empty input
        /// under Ignore adds nothing, and the Url check applies only with the override on. For
        /// example, Optional usage with an empty input and an empty overridden Url yields two
        /// BreakLevel.None reasons.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            if ((this._policyItemGuid.IsFilledIn() == false))
            {
                if ((this._usage_Input_policyItemGuid == WebParamUsageType.Required))
                {
                    // This is the only reason here built without a BreakLevel argument.
                    invalidReasons.Add(new InvalidReason(this, "\'policyItemGuid\' must be filled in", new string[] {
                                            "policyItemGuid"}));
                }
                else
                {
                    if ((this._usage_Input_policyItemGuid == WebParamUsageType.Optional))
                    {
                        invalidReasons.Add(new InvalidReason(this, "\'policyItemGuid\' is empty", BreakLevel.None, new string[] {
                                                "policyItemGuid"}));
                    }
                }
            }

            if ((this.overrideDefaultUrl == true))
            {
                if ((this._Url.IsFilledIn() == false))
                {
                    invalidReasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.None, new string[] {
                                            "Url"}));
                }
            }
            return invalidReasons.GetInvalidReasons();
        }
        
        /// <summary>
        /// Writes base fields first, then this component's fields. Each key must match the one
        /// ReadFromStream looks up, or the value is silently dropped on reload.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_policyItemGuid", this._usage_Input_policyItemGuid);
            stream.AddValue("_policyItemGuid", this._policyItemGuid);
        }
        
        /// <summary>
        /// Reads base fields first, then the keys written by WriteToStream. ContainsValue guards
        /// let older data without a key keep the field initialiser. _Timeout and _Result have no
        /// guard and are read directly.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
            {
                this._Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull"))
            {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            if (stream.ContainsValue("_usage_Input_policyItemGuid"))
            {
                this._usage_Input_policyItemGuid = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_policyItemGuid"))
            {
                this._policyItemGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_policyItemGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        /// <summary>
        /// Declares the output to the designer as one Guid-typed definition named by Result,
        /// nullable per CanReturnNull. A null or empty Result returns an empty array.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> ddList = new List<DataDefinition>();
            if ((this.Result != null) 
                        && (this.Result != ""))
            {
                ddList.Add(new JalteZa.Core.Data.DataDefinition(this.Result, typeof(System.Guid), true, this.CanReturnNull));
            }
            return ddList.ToArray();
        }
        
        /// <summary>
        /// Runs in a fixed order: resolve and log the input, resolve the server name, URL, HTTPS
        /// flag and timeout, obtain the token, set up the proxy, call it, and store the reply. The
        /// catch logs the message when error logging is on and rethrows with the original stack.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                object wrValue = null;
                // Casting to string lets a null value pass through here; the debug log below
                // handles that case separately.
                string in_policyItemGuid = ((string)(this.policyItemGuid.GetValue(data)));

                if ((this._usage_Input_policyItemGuid != WebParamUsageType.Ignore))
                {
                    if ((this.IsDebugEnabled == true))
                    {
                        if ((in_policyItemGuid != null))
                        {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(string), in_policyItemGuid));
                        }
                        else
                        {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "policyItemGuid", typeof(string)));
                        }
                    }
                }
                else
                {
                    // String is a reference type, so this check does not throw, and Ignore sends a
                    // null policyItemGuid to the service.
                    if ((typeof(string).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    in_policyItemGuid = ((string)(wrValue));
                }
                /* Begin setting ASDK Web Service invocation variables */
                string nsName = (this.NotificationServerName.GetValue(data) as string);
                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, ("nsName = " 
                                    + nsName));
                }
                string url = ((string)(this.Url.GetValue(data)));
                // Resolved even with the override on, although only the GetServiceUrl branch uses
                // it.
                bool useHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, ("overrideDefaultUrl = " 
                                    + overrideDefaultUrl));
                }
                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, ("Url = " 
                                    + url));
                                                         
                }
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, ("Timeout = " 
                                    + timeout));
                }
                
                /* Get NS Security Token */
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = this.GetSecurityToken(data);
                // The token is needed to authenticate the proxy, so Run throws before creating the
                // proxy.
                if ((securityToken == null))
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                /* Setup WS proxy instance */
                ScopingManagementService methodName1 = new ScopingManagementService();
                // Authentication is set on the proxy before its address and timeout, and before
                // any request is sent.
                securityToken.SetAuthentication(methodName1);
                // With the override on, the resolved Url is the full address. Otherwise
                // ASDKServiceHelper.GetServiceUrl combines Url, the server name and useHTTPS.
                if ((this.overrideDefaultUrl == true))
                {
                    methodName1.Url = url;
                }
                else
                {
                    methodName1.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPS);
                }
                methodName1.Timeout = timeout;
                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, ("Actual Url = " 
                                    + methodName1.Url));
                }
                /* End setting ASDK Web Service invocation variables */

                System.Guid[] out_wsResult = methodName1.GetResourcesTargetedByPolicy(in_policyItemGuid);

                // A non-null array is stored under the Result name. A null reply with
                // CanReturnNull set leaves that variable unwritten. Otherwise the error is logged,
                // thrown, and logged a second time by the catch block.
                if ((out_wsResult != null))
                {
                    data[this.Result] = out_wsResult;
                }
                else
                {
                    if (!this.CanReturnNull)
                    { 
                        Exception exception = new Exception("Null return is not allowed");
                        if (this.IsErrorEnabled == true)
                        {
                            this.LogError(data, exception);
                        }
                        throw exception;
                    }
                }
                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, @"done!");
                }
            }
            catch (Exception e)
            {
                if ((this.IsErrorEnabled == true))
                {
                    this.LogError(data, "Exception at" 
                                    + " Run method with message :" + e.Message);
                }
                throw;
            }
        }
    }
}
