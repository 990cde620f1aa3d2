/*
 * Wraps one call to the scoping web service's GetResourcesTargetedByPolicy operation as a workflow
 * component that takes the policy GUID as a Guid. Designer properties hold the input, an optional
 * URL override, a timeout and the output variable name. RunValidation checks those properties, and
 * WriteToStream and ReadFromStream persist the same fields under matching keys. At run time Run
 * resolves each property against the process data, authenticates a ScopingManagementService proxy
 * with the process security token, calls the service and stores the returned Guid array under the
 * Result name. GetAddedData declares that variable to the designer.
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
    
    [ComponentName("GetResourcesTargetedByPolicyComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V1)]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    public class GetResourcesTargetedByPolicyComponent : BaseBrarezaSinglePathWSComponent, JalteZa.Core.ISinglePathDataAdded, JalteZa.Framework.IStorable
    {
        
        /// <summary>
        /// When true, Run sends the resolved Url to the proxy unchanged and RunValidation expects
        /// Url to be filled in. When false, Url is combined with the server name and HTTPS flag
        /// instead.
        /// </summary>
        private bool overrideDefaultUrl = false;
        
        /// <summary>
        /// Decides whether a null service reply is accepted. Run throws on a null reply while this
        /// is false, and GetAddedData passes the flag as the nullability of the output variable.
        /// </summary>
        private bool _canReturnNull = false;
        
        /// <summary>
        /// Defaults to 10000. Run casts the resolved value to int and assigns it to the proxy's
        /// Timeout.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        /// <summary>
        /// Drives both validation and Run. Required makes an empty input an error, Optional only
        /// adds a BreakLevel.None note, and Ignore makes Run bypass the resolved value.
        /// </summary>
        private WebParamUsageType _usage_Input_policyItemGuid = WebParamUsageType.Optional;
        
        /// <summary>
        /// Typed as Guid because Run unboxes the resolved value straight to System.Guid.
        /// </summary>
        private VariableOrValueDataType _policyItemGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        /// <summary>
        /// Default name of the output variable; GetAddedData declares it and Run writes the service
        /// result under it.
        /// </summary>
        private String _Result = "GetResourcesTargetedByPolicyComponentResult";
        
        public GetResourcesTargetedByPolicyComponent()
        {
            // Only in design mode, the default Url becomes the service address with its host
            // replaced by localhost.
            if ((DesignMode.IsInDesignMode == true))
            {
                // This default is overwritten a few lines below by the localhost form.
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
        
        [Category("Others")]
        [VariableType(typeof(int))]
        [VariableOrValueNotEmptyRuleAttribute()]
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
        
        [Category("inputs")]
        [VariableType(typeof(System.Guid))]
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
        /// The HideIfValueIs attribute on Url hides that property in the sheet while this flag is
        /// false.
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
        
        [PropertyIndex(1)]
        [VariableType(typeof(string))]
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
        [VariableType(typeof(System.Guid), true, true)]
        [Category("outputs")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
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
        /// Collects reasons rather than throwing, so every problem is reported together. An empty
        /// input under Ignore produces no reason. The Url check runs only with the override on; for
        /// example, an override with an empty Url yields one BreakLevel.None reason.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            if ((this._policyItemGuid.IsFilledIn() == false))
            {
                if ((this._usage_Input_policyItemGuid == WebParamUsageType.Required))
                {
                    // Required usage adds its reason without a BreakLevel argument, unlike the
                    // other two reasons in this method.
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
        /// Base fields are written first. The keys here must match those that ReadFromStream looks
        /// up, or the values are lost when the component is reloaded.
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
        /// Restores what WriteToStream stored, base fields first. Most keys are guarded by
        /// ContainsValue, so data saved without them keeps the field initialisers. _Timeout and
        /// _Result are read without that guard.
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
        /// Declares one Guid-typed definition named by Result, nullable when CanReturnNull is set.
        /// A null or empty Result yields an empty array, so no variable is declared.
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
        /// Steps run in a fixed order: resolve and log the input, resolve the server name, URL,
        /// HTTPS flag and timeout, fetch the token, configure the proxy, call it, then store the
        /// result. Any exception is logged when error logging is on and rethrown with its original
        /// stack by the bare throw.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                object wrValue = null;
                // This is an unboxing cast, so a resolved value that is not a boxed Guid,
                // including null, throws here before any service call.
                System.Guid in_policyItemGuid = ((System.Guid)(this.policyItemGuid.GetValue(data)));

                if ((this._usage_Input_policyItemGuid != WebParamUsageType.Ignore))
                {
                    if ((this.IsDebugEnabled == true))
                    {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(System.Guid), in_policyItemGuid));
                    }
                }
                else
                {
                    // Guid is a value type, so choosing Ignore always ends in this exception.
                    if ((typeof(System.Guid).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    in_policyItemGuid = ((System.Guid)(wrValue));
                }

                /* Begin setting ASDK Web Service invocation variables */
                string nsName = (this.NotificationServerName.GetValue(data) as string);
                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, ("nsName = " 
                                    + nsName));
                }
                string url = ((string)(this.Url.GetValue(data)));
                // Resolved even when the override is on, although only the non-override branch
                // below passes it on.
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
                // Run stops before building the proxy because the proxy is authenticated with this
                // token.
                if ((securityToken == null))
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                /* Setup WS proxy instance */
                ScopingManagementService methodName1 = new ScopingManagementService();
                // Authentication is applied before the URL and timeout; the service call below is
                // the first request the proxy makes.
                securityToken.SetAuthentication(methodName1);
                // With the override on, the resolved Url is the full address. Otherwise
                // ASDKServiceHelper.GetServiceUrl builds the address from Url, the server name and
                // useHTTPS.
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

                // A non-null array is written to the variable named by Result. A null reply with
                // CanReturnNull on leaves that variable unset. With CanReturnNull off, the error
                // is logged, thrown, and logged again by the catch below.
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
                    this.LogError(data, "Exception at" +
                                    @" Run method with message :" + e.Message);
                }
                throw;
            }
        }
    }
}
