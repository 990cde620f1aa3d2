/*
 * Two workflow components call the ItemManagementService proxy: one looks items up by name, the
 * other lists the items in a folder. Each stores the returned ItemDetails array in a process
 * variable. Each class keeps its settings in fields that WriteToStream saves under fixed keys and
 * ReadFromStream restores, and most property setters re-run validation. At run time Run resolves
 * each VariableOrValueDataType against the IData and obtains a security token from the base class.
 * It then points the proxy at the configured Url or at one built by
 * ASDKServiceHelper.GetServiceUrl, and writes the reply under the variable named in Result.
 * GetAddedData declares that output variable to the designer, and RunValidation reports missing
 * inputs.
 */
namespace Jalmedor.WebServices.Item
{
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
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// The category names listed in the PropertyPageJoin attributes are the same strings used in
    /// the Category attributes of the properties below, so renaming a category on a property means
    /// updating these lists as well.
    /// </summary>
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" }), ComponentName("GetItemsByNameComponent (SMP 7)"), PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" }), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7_0), PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }), PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class GetItemsByNameComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        // When false, a null reply from the service makes Run throw; the same flag is passed to
        // the DataDefinition built in GetAddedData.
        private bool _canReturnNull;
        // Drives both validation and Run: Required makes an empty itemName an error, Input makes
        // it a non-blocking notice, and Ignored skips validation and makes Run send null instead
        // of the configured value.
        private WebParamUsageType _usage_Input_itemName = WebParamUsageType.Input;
        private VariableOrValueDataType _itemName = new VariableOrValueDataType(typeof(string));
        // Name of the process variable Run writes; if it is null or empty, GetAddedData declares
        // no output.
        private string _Result = "GetItemsByNameComponentResult";
        // The 10000 default is copied as-is into the proxy's Timeout property by Run; no unit
        // conversion happens here.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        // When false, Run does not use Url directly but passes it, with the server name and HTTPS
        // flag, to ASDKServiceHelper.GetServiceUrl.
        private bool overrideDefaultUrl;

        public GetItemsByNameComponent()
        {
            if (DesignMode.IsInDesignMode)
            {
                // This default is overwritten a few lines below by the same URL with its host
                // replaced, so only the second assignment is visible afterwards.
                this.Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
                string url = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
                string[] strArray = url.Split(new char[] { '/' });
                for (int i = 0; i < strArray.Length; i++)
                {
                    if (i == 2)
                    {
                        strArray[i] = "localhost";
                    }
                }
                string str2 = string.Join("/", strArray);
                this.Url.DefaultValue = str2;
            }
        }

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            // A null or empty variable name means no output is declared, and the method returns an
            // empty array rather than null.
            if ((this.Result != null) && (this.Result != ""))
            {
                // Declares the output as ItemDetails, while Run stores an ItemDetails[] under this
                // name; nullability follows CanReturnNull.
                list.Add(new DataDefinition(this.Result, typeof(ItemDetails), true, this.CanReturnNull));
            }
            return list.ToArray();
        }

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            // An empty itemName is a blocking reason only when usage is Required; with Input it is
            // reported at BreakLevel.None; with Ignored nothing is reported.
            if (!this._itemName.IsFilledIn())
            {
                if (this._usage_Input_itemName == WebParamUsageType.Required)
                {
                    list.Add(new InvalidReason(this, "'itemName' must be filled in", new string[] { "itemName" }));
                }
                else if (this._usage_Input_itemName == WebParamUsageType.Input)
                {
                    list.Add(new InvalidReason(this, "'itemName' is empty", BreakLevel.None, new string[] { "itemName" }));
                }
            }
            // A missing Url matters only when overriding; otherwise the Url value feeds
            // GetServiceUrl and is not checked here.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));
            }
            return list.GetInvalidReasons();
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Keys guarded by ContainsValue are optional, so a stream without them leaves the
            // field initializer defaults in place; _Timeout and _Result below are read without
            // such a check.
            if (stream.ContainsValue("_Url"))
            {
                this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
            {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = (string) stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_itemName"))
            {
                this._usage_Input_itemName = WebParamUsageType.Input;
            }
            if (stream.ContainsValue("_itemName"))
            {
                this._itemName = (VariableOrValueDataType) stream.GetValue("_itemName", typeof(VariableOrValueDataType));
            }
        }

        // Each step below logs only when debug logging is enabled, and any exception, including
        // the ones thrown here, is logged by the catch block and rethrown.
        public override void Run(IData data)
        {
            try
            {
                // Stays null; it is the value substituted for the parameter when its usage is
                // Ignored.
                object input = null;
                // The variable's value is cast directly, so a non-string value raises
                // InvalidCastException before any usage check runs.
                string itemName = (string) this.itemName.GetValue(data);
                if (this._usage_Input_itemName != WebParamUsageType.Ignored)
                {
                    if (base.IsDebugEnabled)
                    {
                        if ((itemName != null))
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] { "itemName", typeof(string), itemName }));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemName", typeof(string)));
                        }
                    }
                }
                else
                {
                    // string is a reference type, so this check does not throw here and an Ignored
                    // itemName is sent to the service as null.
                    if ((typeof(string)).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    itemName = (string) input;
                }
                // The "as" cast yields null for a non-string value instead of throwing; the name
                // is only logged and passed on to GetServiceUrl.
                string nSName = base.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "nsName = " + nSName);
                }
                string url = (string) this.Url.GetValue(data);
                // Direct unboxing cast: a null or non-bool value here throws.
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
                // Credentials must already be present for the process; without them the call is
                // never attempted and Run fails with the message below.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService service = new ItemManagementService();
                // Authentication is applied to the fresh proxy before its Url and Timeout are set
                // and before the only service call.
                securityToken.SetAuthentication(service);
                // With OverrideDefaultUrl the configured Url is used verbatim; otherwise
                // GetServiceUrl combines it with the server name and the HTTPS flag to form the
                // endpoint.
                if (this.overrideDefaultUrl)
                {
                    service.Url = url;
                }
                else
                {
                    service.Url = ASDKServiceHelper.GetServiceUrl(url, nSName, useHTTPS);
                }
                service.Timeout = timeout;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Actual Url = " + service.Url);
                }
                // The single remote call; a fault or timeout from it propagates to the catch
                // block.
                ItemDetails[] byName = service.GetItemsByName(itemName);
                // A non-null reply is stored even when empty; a null reply is stored nowhere, so
                // with CanReturnNull set, data is left unchanged.
                if (byName != null)
                {
                    data[this.Result] = byName;
                }
                else if (!this.CanReturnNull)
                {
                    // With error logging on, this exception is logged here as an exception and
                    // again by the catch block as a message.
                    Exception exception = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled)
                    {
                        base.LogError(data, exception);
                    }
                    throw exception;
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception exception2)
            {
                if (base.IsErrorEnabled)
                {
                    base.LogError(data, "Exception at Run method with message :" + exception2.Message);
                }
                // A bare throw rethrows the original exception with its stack trace intact after
                // logging.
                throw;
            }
        }

        // The key strings must stay identical to those read in ReadFromStream, or saved values
        // will not be found on load.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            // The enum is boxed to object, so AddValue receives it through an object-typed
            // parameter.
            stream.AddValue("_usage_Input_itemName", (object) this._usage_Input_itemName);
            stream.AddValue("_itemName", this._itemName);
        }

        [Category("relative url"), DefaultValue(false), PropertyIndex(0)]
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

        [VariableOrValueNotEmptyRule, Category("Others"), VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                this._Timeout = value;
                // Re-runs validation after the change so the designer reflects the new value at
                // once.
                base.IsValid(true);
            }
        }

        [Category("outputs"), VariableType(typeof(ItemDetails), true, true), StringNotEmptyRule, Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
                base.IsValid(true);
            }
        }

        // Hidden while OverrideDefaultUrl is false, yet Run still reads this value in that case
        // and hands it to GetServiceUrl.
        [Category("relative url"), HideIfValueIs("OverrideDefaultUrl", false), PropertyIndex(1), VariableType(typeof(string), false, false)]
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

        [PropertyIndex(0), Category("outputs")]
        public bool CanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
                base.IsValid(true);
            }
        }

        // The lowercase property name is the string that RunValidation passes to InvalidReason, so
        // the two must be renamed together.
        [Category("inputs"), VariableType(typeof(string), false, false)]
        public VariableOrValueDataType itemName
        {
            get
            {
                return this._itemName;
            }
            set
            {
                this._itemName = value;
                base.IsValid(true);
            }
        }
    }

    /// <summary>
    /// Same structure as GetItemsByNameComponent, but its input is a Guid folder identifier and it
    /// calls GetItemsInFolder.
    /// </summary>
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" }), ComponentName("GetItemsInFolderComponent (SMP 7)"), PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" }), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7_0), PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }), PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class GetItemsInFolderComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        private bool _canReturnNull;
        // Same meaning as in the by-name component, but because the parameter type is Guid,
        // setting it to Ignored makes Run throw.
        private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.Input;
        // Typed as Guid, so Run unboxes its value and cannot accept null.
        private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(Guid));
        // Default name of the output variable; an empty value suppresses the output declaration in
        // GetAddedData.
        private string _Result = "GetItemsInFolderComponentResult";
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        private bool overrideDefaultUrl;

        public GetItemsInFolderComponent()
        {
            if (DesignMode.IsInDesignMode)
            {
                // Same design-mode default as in the by-name component: the host, at split index
                // 2, is replaced with "localhost" before the URL becomes Url's default.
                this.Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
                string url = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
                string[] strArray = url.Split(new char[] { '/' });
                for (int i = 0; i < strArray.Length; i++)
                {
                    if (i == 2)
                    {
                        strArray[i] = "localhost";
                    }
                }
                string str2 = string.Join("/", strArray);
                this.Url.DefaultValue = str2;
            }
        }

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            // As in the by-name component, null or empty Result yields an empty array.
            if ((this.Result != null) && (this.Result != ""))
            {
                list.Add(new DataDefinition(this.Result, typeof(ItemDetails), true, this.CanReturnNull));
            }
            return list.ToArray();
        }

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            // The Required, Input and Ignored handling matches the by-name component, keyed on
            // "folderGuid".
            if (!this._folderGuid.IsFilledIn())
            {
                if (this._usage_Input_folderGuid == WebParamUsageType.Required)
                {
                    list.Add(new InvalidReason(this, "'folderGuid' must be filled in", new string[] { "folderGuid" }));
                }
                else if (this._usage_Input_folderGuid == WebParamUsageType.Input)
                {
                    list.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.None, new string[] { "folderGuid" }));
                }
            }
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));
            }
            return list.GetInvalidReasons();
        }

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
            // Read without a ContainsValue check, unlike the optional keys around it.
            this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
            {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = (string) stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_folderGuid"))
            {
                this._usage_Input_folderGuid = WebParamUsageType.Input;
            }
            if (stream.ContainsValue("_folderGuid"))
            {
                this._folderGuid = (VariableOrValueDataType) stream.GetValue("_folderGuid", typeof(VariableOrValueDataType));
            }
        }

        public override void Run(IData data)
        {
            try
            {
                object input = null;
                // Unboxing to Guid throws if the variable yields null or a non-Guid value, and
                // this happens before the usage check.
                Guid folderGuid = (Guid) this.folderGuid.GetValue(data);
                if (this._usage_Input_folderGuid != WebParamUsageType.Ignored)
                {
                    if (base.IsDebugEnabled)
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] { "folderGuid", typeof(Guid), folderGuid }));
                    }
                }
                else
                {
                    // Guid is a value type, so with usage Ignored this check always throws and the
                    // assignment below does not run.
                    if ((typeof(Guid)).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    folderGuid = (Guid) input;
                }
                string nSName = base.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "nsName = " + nSName);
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
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService service = new ItemManagementService();
                // Credentials go onto the new proxy before the endpoint and timeout are chosen.
                securityToken.SetAuthentication(service);
                if (this.overrideDefaultUrl)
                {
                    service.Url = url;
                }
                else
                {
                    // Without the override, the endpoint comes from GetServiceUrl using the Url
                    // value, the server name and the HTTPS flag.
                    service.Url = ASDKServiceHelper.GetServiceUrl(url, nSName, useHTTPS);
                }
                service.Timeout = timeout;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Actual Url = " + service.Url);
                }
                // On success the array is stored under Result; on a null reply it is stored only
                // if allowed, as checked below.
                ItemDetails[] itemsInFolder = service.GetItemsInFolder(folderGuid);
                if (itemsInFolder != null)
                {
                    data[this.Result] = itemsInFolder;
                }
                else if (!this.CanReturnNull)
                {
                    // If error logging is on, this exception is logged here and again in the catch
                    // block before being rethrown.
                    Exception exception = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled)
                    {
                        base.LogError(data, exception);
                    }
                    throw exception;
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception exception2)
            {
                if (base.IsErrorEnabled)
                {
                    base.LogError(data, "Exception at Run method with message :" + exception2.Message);
                }
                // Rethrows the original exception unchanged so the caller sees its real type and
                // stack trace.
                throw;
            }
        }

        // The keys written here must match those ReadFromStream looks for; only the folderGuid
        // keys differ from the by-name component.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_folderGuid", (object) this._usage_Input_folderGuid);
            stream.AddValue("_folderGuid", this._folderGuid);
        }

        [Category("relative url"), DefaultValue(false), PropertyIndex(0)]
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

        [VariableOrValueNotEmptyRule, Category("Others"), VariableType(typeof(int), false, false)]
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

        [Category("outputs"), StringNotEmptyRule, Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), VariableType(typeof(ItemDetails), true, true)]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
                base.IsValid(true);
            }
        }

        // Shown only when OverrideDefaultUrl is true, but its value also feeds GetServiceUrl when
        // the override is off.
        [VariableType(typeof(string), false, false), Category("relative url"), PropertyIndex(1), HideIfValueIs("OverrideDefaultUrl", false)]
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

        [PropertyIndex(0), Category("outputs")]
        public bool CanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
                base.IsValid(true);
            }
        }

        // The lowercase name must match the "folderGuid" string used in RunValidation's reasons.
        [VariableType(typeof(Guid), false, false), Category("inputs")]
        public VariableOrValueDataType folderGuid
        {
            get
            {
                return this._folderGuid;
            }
            set
            {
                this._folderGuid = value;
                base.IsValid(true);
            }
        }
    }
}
