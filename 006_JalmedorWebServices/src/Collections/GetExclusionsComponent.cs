/*
 * Defines a workflow component that calls the collection management web service's GetExclusions
 * with a collection item Guid and a type string, then stores the returned ItemDetails array in the
 * process data under the variable named by Result. Each input is held as a
 * VariableOrValueDataType, and most setters call IsValid(true) so that RunValidation sees the
 * change. WriteToStream and ReadFromStream persist the private fields under matching keys, and
 * GetAddedData declares the output variable to the surrounding process. At run time Run resolves
 * every input against the IData, builds an authenticated proxy, picks its URL and timeout, and
 * makes the call.
 */
namespace Jalmedor.WebServices.Collections
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Web.Services.Protocols;
    using JalteZa.Brareza.ASDKGenerator7;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Framework;
    using Alvovio.Workflow.Core;

    /// <summary>
    /// These attributes map property categories onto designer pages and list the pages in display
    /// order. Configuration gathers relative url, headers, inputs and outputs; Advanced gathers
    /// Others; Params Usage gathers the input and output params categories. The component is hidden
    /// unless the SMP 7 version is registered.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[]
    {
        "Configuration",
        "Advanced",
        "Params Usage",
        "Notification Server",
        "Settings"
    })]
    [PropertyPageJoin("Params Usage", new string[]
    {
        "input params",
        "output params"
    })]
    [ComponentName("GetExclusionsComponent (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]
    [PropertyPageJoin("Configuration", new string[]
    {
        "relative url",
        "headers",
        "inputs",
        "outputs"
    })]
    [PropertyPageJoin("Advanced", new string[]
    {
        "Others"
    })]
    public class GetExclusionsComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        public GetExclusionsComponent()
        {
            if (DesignMode.IsInDesignMode)
            {
                // This first assignment is replaced by the joined value at the end of the block.
                this.Url.DefaultValue = "http://203.0.113.31/brareza/asdk.ns/CollectionManagementService.asmx";
                string defaultUrl = "http://203.0.113.31/brareza/asdk.ns/CollectionManagementService.asmx";
                string[] urlParts = defaultUrl.Split(new char[] { '/' });
                for (int index = 0; index < urlParts.Length; index++)
                {
                    if (index == 2)
                    {
                        urlParts[index] = "localhost";
                    }
                }
                this.Url.DefaultValue = string.Join("/", urlParts);
            }
        }

        // Must not be empty; Run casts its resolved value to int and assigns it to the proxy's
        // Timeout, with 10000 as the initial value from the field.
        [Category("Others")]
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                this._Timeout = value;
                IsValid(true);
            }
        }

        // The resolved value is cast straight to Guid in Run and becomes the first GetExclusions
        // argument.
        [DisplayName("Filter Item Guid")]
        [Category("inputs")]
        [VariableType(typeof(Guid), false, false)]
        public VariableOrValueDataType collectionItemGuid
        {
            get
            {
                return this._collectionItemGuid;
            }
            set
            {
                this._collectionItemGuid = value;
                IsValid(true);
            }
        }

        // Becomes the second GetExclusions argument; a null resolved value is logged as NULL when
        // debug is on and is passed on unchanged.
        [Category("inputs")]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
                IsValid(true);
            }
        }

        // When true, Run uses Url verbatim as the proxy address; when false, Url goes to
        // ASDKServiceHelper.GetServiceUrl together with the server name and HTTPS flag. This
        // setter does not call IsValid.
        [Category("relative url")]
        [PropertyIndex(0)]
        [DefaultValue(false)]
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

        // Hidden in the designer while OverrideDefaultUrl is false, yet Run resolves it in both
        // cases and passes it to GetServiceUrl when not overriding.
        [Category("relative url")]
        [PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this._Url = value;
                IsValid(true);
            }
        }

        // Decides what a null service reply does: when true, Run leaves the Result variable
        // unwritten; when false, it throws. GetAddedData also passes this flag into the
        // DataDefinition.
        [Category("outputs")]
        [PropertyIndex(0)]
        public bool CanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
                IsValid(true);
            }
        }

        // Name of the process variable that receives the ItemDetails array; GetAddedData declares
        // nothing when it is null or empty.
        [Category("outputs")]
        [StringNotEmptyRule]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ItemDetails), true, true)]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
                IsValid(true);
            }
        }

        // Reasons are collected in the order guid, type, Url. An unfilled input gives a reason
        // built without a BreakLevel argument when its usage is Required, one with BreakLevel.None
        // when it is IncludedAsParameter, and no reason for any other usage.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            if (!this._collectionItemGuid.IsFilledIn())
            {
                if (this._usage_Input_collectionItemGuid == WebParamUsageType.Required)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", new string[]
                    {
                        "collectionItemGuid"
                    }));
                }
                else if (this._usage_Input_collectionItemGuid == WebParamUsageType.IncludedAsParameter)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.None, new string[]
                    {
                        "collectionItemGuid"
                    }));
                }
            }
            if (!this._type.IsFilledIn())
            {
                if (this._usage_Input_type == WebParamUsageType.Required)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'type' must be filled in", new string[]
                    {
                        "type"
                    }));
                }
                else if (this._usage_Input_type == WebParamUsageType.IncludedAsParameter)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'type' is empty", BreakLevel.None, new string[]
                    {
                        "type"
                    }));
                }
            }
            // An empty Url matters only when it is used verbatim; when not overriding, it is
            // handed to GetServiceUrl without a check here.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                invalidReasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[]
                {
                    "Url"
                }));
            }
            return invalidReasonsList.GetInvalidReasons();
        }

        // Base state is written first, then each private field under a key equal to its name.
        // ReadFromStream looks up these same keys, so a renamed key would no longer load saved
        // values.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_collectionItemGuid", this._usage_Input_collectionItemGuid);
            stream.AddValue("_collectionItemGuid", this._collectionItemGuid);
            stream.AddValue("_usage_Input_type", this._usage_Input_type);
            stream.AddValue("_type", this._type);
        }

        // Most keys are read only when present, so a stream without one keeps the field
        // initializer's default. _Timeout and _Result are read without a ContainsValue check.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
            {
                this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
            {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = (string)stream.GetValue("_Result", typeof(string));
            // Only the presence of the usage key is tested; the field is then set to
            // IncludedAsParameter, and the stored value itself is not read.
            if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
            {
                this._usage_Input_collectionItemGuid = WebParamUsageType.IncludedAsParameter;
            }
            if (stream.ContainsValue("_collectionItemGuid"))
            {
                this._collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_type"))
            {
                this._usage_Input_type = WebParamUsageType.IncludedAsParameter;
            }
            if (stream.ContainsValue("_type"))
            {
                this._type = (VariableOrValueDataType)stream.GetValue("_type", typeof(VariableOrValueDataType));
            }
        }

        // Returns one DataDefinition for the Result variable, typed ItemDetails and carrying the
        // CanReturnNull flag. When Result is null or empty, it returns an empty array instead.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            if (this.Result != null && this.Result != "")
            {
                list.Add(new DataDefinition(this.Result, typeof(ItemDetails), true, this.CanReturnNull));
            }
            return list.ToArray();
        }

        // Run resolves and logs inputs, requires a security token, configures the proxy, calls the
        // service and stores the result. Any exception, including those thrown here, is logged by
        // the catch block with its message and rethrown unchanged.
        public override void Run(IData data)
        {
            try
            {
                object obj = null;
                // The value is resolved and cast before the usage check, so this runs even when
                // the parameter is Ignored.
                Guid collectionItemGuidValue = (Guid)this.collectionItemGuid.GetValue(data);
                if (this._usage_Input_collectionItemGuid != WebParamUsageType.Ignored)
                {
                    if (base.IsDebugEnabled)
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(Guid), collectionItemGuidValue));
                    }
                }
                else
                {
                    // Guid is a value type, so this test is always true, and an Ignored usage
                    // makes Run throw before the null assignment below.
                    if (typeof(Guid).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    collectionItemGuidValue = (Guid)obj;
                }
                string typeValue = (string)this.type.GetValue(data);
                if (this._usage_Input_type != WebParamUsageType.Ignored)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (typeValue != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "type", typeof(string), typeValue));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "type", typeof(string)));
                        }
                    }
                }
                else
                {
                    // string is a reference type, so an Ignored usage skips the throw and sends
                    // null to the service.
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    typeValue = (string)obj;
                }
                // Reading with as turns a non-string value into null rather than throwing; the
                // name is used only when GetServiceUrl builds the address.
                string text = base.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "nsName = " + text);
                }
                string urlValue = (string)this.Url.GetValue(data);
                bool useHttpsValue = (bool)base.UseHTTPS.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Url = " + urlValue);
                }
                int num = (int)this.Timeout.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Timeout = " + num.ToString());
                }
                // Without a token, Run stops here before any proxy is created.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                CollectionManagementService collectionManagementService = new CollectionManagementService();
                securityToken.SetAuthentication(collectionManagementService);
                // With OverrideDefaultUrl true, the resolved Url string becomes the address as is.
                // With it false, the same string, the server name and the HTTPS flag go through
                // GetServiceUrl, and the "Actual Url" debug line shows the result.
                if (this.overrideDefaultUrl)
                {
                    collectionManagementService.Url = urlValue;
                }
                else
                {
                    collectionManagementService.Url = ASDKServiceHelper.GetServiceUrl(urlValue, text, useHttpsValue);
                }
                collectionManagementService.Timeout = num;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Actual Url = " + collectionManagementService.Url);
                }
                ItemDetails[] exclusions = collectionManagementService.GetExclusions(collectionItemGuidValue, typeValue);
                // A non-null array, even an empty one, is written to the Result variable. A null
                // reply leaves the variable untouched when CanReturnNull is true; otherwise it is
                // logged here and again in the catch block, then rethrown.
                if (exclusions != null)
                {
                    data[this.Result] = exclusions;
                }
                else if (!this.CanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled)
                    {
                        base.LogError(data, ex);
                    }
                    throw ex;
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
            {
                if (base.IsErrorEnabled)
                {
                    base.LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                throw;
            }
        }

        private bool overrideDefaultUrl;

        // The initial timeout, read in Run and assigned to the proxy's Timeout unchanged.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        // Usage flags steer both the validation severity and whether Run sends the resolved value;
        // this class exposes no property for either of them.
        private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.IncludedAsParameter;

        private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(Guid));

        private WebParamUsageType _usage_Input_type = WebParamUsageType.IncludedAsParameter;

        private VariableOrValueDataType _type = new VariableOrValueDataType(typeof(string));

        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        private bool _canReturnNull;

        // The default output variable name, persisted under the _Result key.
        private string _Result = "GetExclusionsComponentResult";
    }
}
