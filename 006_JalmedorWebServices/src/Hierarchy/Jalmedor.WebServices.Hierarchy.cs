/*
 * Defines a workflow component that, when run, reads an item Guid, a property name and an enable
 * flag from process data and sends them to
 * HierarchyManagementService.EnableHierarchyEditableProperty. The design-time settings are
 * VariableOrValueDataType fields plus a usage mode for each input. RunValidation checks those
 * settings, and WriteToStream and ReadFromStream persist them under matching string keys. Run
 * resolves each value against the IData at execution time and requires a security token from the
 * base class. It then targets either the Url value as given or, by default, an address built by
 * ASDKServiceHelper from Url, the notification server name and the HTTPS flag.
 */
namespace Jalmedor.WebServices.Hierarchy
{
    using JalteZa.Brareza.ASDKGenerator7;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Framework;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using Alvovio.Workflow.Core;

    /// <summary>
    /// PropertyPageJoin places the categories used below ("relative url", "inputs", "Others") on
    /// the Configuration and Advanced pages, and PropertyPageOrder fixes the order of the pages.
    /// </summary>
    [ComponentName("EnableHierarchyEditablePropertyComponent (SMP 7)"), PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }), PropertyPageJoin("Params Usage", new string[] { "input params", "output params" }), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version_7_Simple), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" }), PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class EnableHierarchyEditablePropertyComponent : BaseBrarezaSinglePathWSComponent, IStorable
    {
        // Usage modes read by RunValidation and Run, all starting as Optional. Demand turns an
        // empty input into a validation reason with no BreakLevel argument, and Optional turns it
        // into a BreakLevel.Never reason. Ignore adds no reason and makes Run replace the resolved
        // value with null, or throw for a value type.
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Optional;
        private WebParamUsageType _usage_Input_propertyName = WebParamUsageType.Optional;
        private WebParamUsageType _usage_Input_enable = WebParamUsageType.Optional;
        // When true, Run uses the Url value as the whole endpoint, and RunValidation requires Url
        // to be filled in.
        private bool overrideDefaultUrl;
        // Each input is created with the CLR type that Run later casts its resolved value to
        // (Guid, string, bool), so this type and the cast in Run have to agree.
        private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(Guid));
        private VariableOrValueDataType _propertyName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType _enable = new VariableOrValueDataType(typeof(bool));
        // Timeout is created with 0x2710 (10000) beside its int type; Run resolves it and assigns
        // the result to service.Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 0x2710);
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        public EnableHierarchyEditablePropertyComponent()
        {
            // In the designer only, the default Url is rewritten so that its host segment becomes
            // localhost.
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
                string url = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
                string[] strArray = url.Split(new char[] { '/' });
                for (int i = 0; i < strArray.Length; i++)
                {
                    if (i == 2)
                    {
                        strArray[i] = "localhost";
                    }
                }
                string str2 = string.Join("/", strArray);
                // The localhost form overwrites the literal set at the top of the block, so it is
                // the default the designer keeps.
                this.Url.DefaultValue = str2;
            }
        }

        // Collects InvalidReason entries for empty inputs, and an Ignore input adds nothing. For
        // example, an empty propertyName with usage Demand adds "'propertyName' must be filled in"
        // without a BreakLevel. With Optional it adds "'propertyName' is empty" at
        // BreakLevel.Never instead.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            if (!this._itemGuid.IsFilledIn())
            {
                if (this._usage_Input_itemGuid == WebParamUsageType.Demand)
                {
                    list.Add(new InvalidReason(this, "'itemGuid' must be filled in", new string[] { "itemGuid" }));
                }
                else if (this._usage_Input_itemGuid == WebParamUsageType.Optional)
                {
                    list.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.Never, new string[] { "itemGuid" }));
                }
            }
            if (!this._propertyName.IsFilledIn())
            {
                if (this._usage_Input_propertyName == WebParamUsageType.Demand)
                {
                    list.Add(new InvalidReason(this, "'propertyName' must be filled in", new string[] { "propertyName" }));
                }
                else if (this._usage_Input_propertyName == WebParamUsageType.Optional)
                {
                    list.Add(new InvalidReason(this, "'propertyName' is empty", BreakLevel.Never, new string[] { "propertyName" }));
                }
            }
            if (!this._enable.IsFilledIn())
            {
                if (this._usage_Input_enable == WebParamUsageType.Demand)
                {
                    list.Add(new InvalidReason(this, "'enable' must be filled in", new string[] { "enable" }));
                }
                else if (this._usage_Input_enable == WebParamUsageType.Optional)
                {
                    list.Add(new InvalidReason(this, "'enable' is empty", BreakLevel.Never, new string[] { "enable" }));
                }
            }
            // Url is checked only while the override is on, because otherwise Run passes it to
            // GetServiceUrl rather than using it as the endpoint. This reason is raised at
            // BreakLevel.Never.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Never, new string[] { "Url" }));
            }
            return list.GetInvalidReasons();
        }

        // Restores what WriteToStream wrote, after the base class has read its own values. Except
        // for "_Timeout", each key is looked up only if ContainsValue finds it, so a stream
        // without that key leaves the field at its initializer value.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
            {
                this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_itemGuid"))
            {
                this._usage_Input_itemGuid = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_itemGuid"))
            {
                this._itemGuid = (VariableOrValueDataType) stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_propertyName"))
            {
                this._usage_Input_propertyName = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_propertyName"))
            {
                this._propertyName = (VariableOrValueDataType) stream.GetValue("_propertyName", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_enable"))
            {
                this._usage_Input_enable = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_enable"))
            {
                this._enable = (VariableOrValueDataType) stream.GetValue("_enable", typeof(VariableOrValueDataType));
            }
        }

        // Resolves and logs the three inputs, builds an authenticated HierarchyManagementService
        // proxy, sets its Url and Timeout, and makes a single EnableHierarchyEditableProperty
        // call. Any exception is logged with its message and rethrown with throw;, so the caller
        // receives the original exception and stack trace.
        public override void Run(IData data)
        {
            try
            {
                // warg is the null that replaces an ignored input; only a reference-type input can
                // take it.
                object warg = null;
                // This unboxing cast needs GetValue to return a Guid. A null or differently typed
                // result throws here, before the usage mode is looked at.
                Guid itemGuid = (Guid) this.itemGuid.GetValue(data);
                if (this._usage_Input_itemGuid != WebParamUsageType.Ignore)
                {
                    if (base.IsDebugEnabled)
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(Guid), itemGuid));
                    }
                }
                else
                {
                    // Guid is a value type, so this test is true and choosing Ignore for itemGuid
                    // makes Run throw.
                    if (typeof(Guid).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    itemGuid = (Guid) warg;
                }
                // A string cast accepts null, so the debug log below has a separate message for a
                // null propertyName.
                string propertyName = (string) this.propertyName.GetValue(data);
                if (this._usage_Input_propertyName != WebParamUsageType.Ignore)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (propertyName != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "propertyName", typeof(string), propertyName));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "propertyName", typeof(string)));
                        }
                    }
                }
                else
                {
                    // string is a reference type, so this test is false and an ignored
                    // propertyName becomes null before it is sent to the service.
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    propertyName = (string) warg;
                }
                // Like itemGuid, bool is a value type: Ignore throws below, and a null or non-bool
                // resolved value fails this cast.
                bool enable = (bool) this.enable.GetValue(data);
                if (this._usage_Input_enable != WebParamUsageType.Ignore)
                {
                    if (base.IsDebugEnabled)
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "enable", typeof(bool), enable));
                    }
                }
                else
                {
                    if (typeof(bool).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    enable = (bool) warg;
                }
                // The as cast gives null instead of throwing when the server name resolves to
                // something other than a string.
                string nsName = base.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "nsName = " + nsName);
                }
                string url = (string) this.Url.GetValue(data);
                bool useHTTPS = (bool) base.UseHTTPS.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Url = " + url);
                }
                int timeout = (int) this.Timeout.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Timeout = " + timeout.ToString());
                }
                // Credentials come from the base class; without a token, Run stops before any
                // proxy is created.
                ProxySecurityToken token = base.GetSecurityToken(data);
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                HierarchyManagementService service = new HierarchyManagementService();
                // Authentication is applied to the new proxy before the endpoint is chosen and
                // before the call is made.
                token.SetAuthentication(service);
                // With the override off, Url is only one input to GetServiceUrl, along with nsName
                // and useHTTPS.
                if (this.overrideDefaultUrl)
                {
                    service.Url = url;
                }
                else
                {
                    service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPS);
                }
                service.Timeout = timeout;
                if (base.IsDebugEnabled)
                {
                    // Logs the endpoint actually used, which can differ from the Url logged above
                    // when GetServiceUrl built it.
                    base.LogDebug(data, "Actual Url = " + service.Url);
                }
                // No result is read from the call; success shows only as the absence of an
                // exception, followed by the "done!" log.
                service.EnableHierarchyEditableProperty(itemGuid, propertyName, enable);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception exception)
            {
                if (base.IsErrorEnabled)
                {
                    base.LogError(data, "Exception at Run method with message :" + exception.Message);
                }
                throw;
            }
        }

        // Writes the base state first, then each field under the key ReadFromStream looks for.
        // Keys must match exactly between the two methods, or stored components will not get those
        // values back.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_itemGuid", this._usage_Input_itemGuid);
            stream.AddValue("_itemGuid", this._itemGuid);
            stream.AddValue("_usage_Input_propertyName", this._usage_Input_propertyName);
            stream.AddValue("_propertyName", this._propertyName);
            stream.AddValue("_usage_Input_enable", this._usage_Input_enable);
            stream.AddValue("_enable", this._enable);
        }

        // Each input setter stores the new value and calls base.IsValid(true); the VariableType
        // attribute names the same type the field was created with.
        [Category("inputs"), VariableType(typeof(Guid), false, false)]
        public VariableOrValueDataType itemGuid
        {
            get
            {
                return this._itemGuid;
            }
            set
            {
                this._itemGuid = value;
                base.IsValid(true);
            }
        }

        [Category("inputs"), VariableType(typeof(string), false, false)]
        public VariableOrValueDataType propertyName
        {
            get
            {
                return this._propertyName;
            }
            set
            {
                this._propertyName = value;
                base.IsValid(true);
            }
        }

        [Category("inputs"), VariableType(typeof(bool), false, false)]
        public VariableOrValueDataType enable
        {
            get
            {
                return this._enable;
            }
            set
            {
                this._enable = value;
                base.IsValid(true);
            }
        }

        // Unlike the VariableOrValueDataType setters, this setter does not call
        // base.IsValid(true).
        [PropertyIndex(0), DefaultValue(false), Category("relative url")]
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

        // HideIfValueIs links this field to OverrideDefaultUrl, but Run reads Url even when the
        // flag is off and passes it to GetServiceUrl.
        [Category("relative url"), VariableType(typeof(string), false, false), HideIfValueIs("OverrideDefaultUrl", false), PropertyIndex(1)]
        public VariableOrValueDataType Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this._Url = value;
                base.IsValid(true);
            }
        }

        // Run casts the resolved Timeout to int, so it has to resolve to an int;
        // VariableOrValueNotEmptyRule is attached to it as well.
        [Category("Others"), VariableType(typeof(int), false, false), VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                this._Timeout = value;
                base.IsValid(true);
            }
        }
    }
}
