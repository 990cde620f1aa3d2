/*
 * Defines a workflow component that calls the collection management web service's GetExclusions
 * with the collection item Guid supplied as a string plus a type string, and stores the returned
 * ItemDetails array in the process data under the variable named by Result. Inputs are held as
 * VariableOrValueDataType values, and most setters call IsValid(true) so that RunValidation sees
 * the change. WriteToStream and ReadFromStream persist the private fields under matching keys,
 * while GetAddedData declares the output variable. Run resolves every input against the IData,
 * creates an authenticated proxy, chooses its URL and timeout, and makes the call.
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
    /// These attributes show the component only when the SMP 7 version is registered. They also
    /// join property categories into designer pages: Configuration for relative url, headers,
    /// inputs and outputs; Advanced for Others; Params Usage for the input and output params. The
    /// pages are shown in the listed order.
    /// </summary>
    [ComponentName("GetExclusionsComponent1 (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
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
    [PropertyPageJoin("Params Usage", new string[]
    {
        "input params",
        "output params"
    })]
    [PropertyPageOrder(new string[]
    {
        "Configuration",
        "Advanced",
        "Params Usage",
        "Notification Server",
        "Settings"
    })]
    public class GetExclusionsComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        public GetExclusionsComponent1()
        {
            if (DesignMode.IsInDesignMode)
            {
                // This value is superseded by the joined string assigned at the end of the block.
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

        // Must not be empty; Run casts the resolved value to int and assigns it to the proxy's
        // Timeout, starting from 10000 set by the field initializer.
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

        // Although shown as a Guid, this input is typed string, so Run passes the resolved text
        // unparsed as the first GetExclusions argument.
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        [DisplayName("Filter Item Guid")]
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

        // Becomes the second GetExclusions argument; a null value is logged as NULL when debug is
        // on and sent as null.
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

        // When true, Run assigns Url directly to the proxy; when false, Url, the server name and
        // the HTTPS flag go to ASDKServiceHelper.GetServiceUrl. This setter does not call IsValid.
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

        // Hidden in the designer while OverrideDefaultUrl is false, but Run still resolves it and
        // passes it to GetServiceUrl in that case.
        [PropertyIndex(1)]
        [Category("relative url")]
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

        // When true, a null service reply leaves the Result variable unwritten; when false, Run
        // throws. The flag is also passed into the DataDefinition returned by GetAddedData.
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

        // Name of the process variable that receives the ItemDetails array; GetAddedData returns
        // nothing when this is null or empty.
        [StringNotEmptyRule]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ItemDetails), true, true)]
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
                IsValid(true);
            }
        }

        // Reasons are checked in the order guid, type, Url. An unfilled input yields a reason
        // without a BreakLevel argument under Required usage, a BreakLevel.None reason under
        // IncludedAsParameter, and no reason for any other usage.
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
            // Url is required only when it will be used verbatim; otherwise it goes to
            // GetServiceUrl unchecked.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                invalidReasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[]
                {
                    "Url"
                }));
            }
            return invalidReasonsList.GetInvalidReasons();
        }

        // Base state comes first, then each private field under a key equal to its name.
        // ReadFromStream reads back the same keys, so a key changed here would stop saved values
        // from loading.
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

        // Fields whose keys are missing keep their initializer defaults, except _Timeout and
        // _Result, which are read without a ContainsValue check.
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
            // IncludedAsParameter rather than read from the stream.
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

        // Returns a single DataDefinition for the Result variable, typed ItemDetails and carrying
        // CanReturnNull, or an empty array when Result is null or empty.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            if (this.Result != null && this.Result != "")
            {
                list.Add(new DataDefinition(this.Result, typeof(ItemDetails), true, this.CanReturnNull));
            }
            return list.ToArray();
        }

        // Run resolves and logs inputs, requires a security token, sets up the proxy, calls
        // GetExclusions and stores the reply. The catch block logs any exception message,
        // including those raised here, and rethrows it unchanged.
        public override void Run(IData data)
        {
            try
            {
                object obj = null;
                // Resolved as a string and passed to the service as text; null is logged as NULL
                // rather than rejected.
                string collectionItemGuidValue = (string)this.collectionItemGuid.GetValue(data);
                if (this._usage_Input_collectionItemGuid != WebParamUsageType.Ignored)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (collectionItemGuidValue != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(string), collectionItemGuidValue));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(string)));
                        }
                    }
                }
                else
                {
                    // string is not a value type, so an Ignored usage skips the throw and the
                    // service receives null for this argument.
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    collectionItemGuidValue = (string)obj;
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
                    // The same reasoning applies here: an Ignored type usage sends null instead of
                    // throwing.
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    typeValue = (string)obj;
                }
                // Reading with as yields null for a non-string value instead of throwing; the name
                // only feeds GetServiceUrl.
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
                // Without a security token, Run stops here before any proxy is created.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                CollectionManagementService collectionManagementService = new CollectionManagementService();
                securityToken.SetAuthentication(collectionManagementService);
                // With OverrideDefaultUrl true, the resolved Url becomes the address unchanged.
                // With it false, the Url, the server name and the HTTPS flag pass through
                // GetServiceUrl, whose result appears in the "Actual Url" debug line.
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
                // Any non-null array, including an empty one, is stored under the Result name. A
                // null reply is tolerated silently when CanReturnNull is true; otherwise it is
                // logged here, logged again by the catch block, and rethrown.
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

        // The initial timeout value, assigned unchanged to the proxy's Timeout in Run.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        // These usage flags drive validation severity and whether Run sends the resolved value; no
        // property in this class exposes them.
        private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.IncludedAsParameter;

        // Typed string, matching the string cast in Run and the string argument given to
        // GetExclusions.
        private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_type = WebParamUsageType.IncludedAsParameter;

        private VariableOrValueDataType _type = new VariableOrValueDataType(typeof(string));

        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        private bool _canReturnNull;

        // The default output variable name, persisted under the _Result key.
        private string _Result = "GetExclusionsComponent1Result";
    }
}
