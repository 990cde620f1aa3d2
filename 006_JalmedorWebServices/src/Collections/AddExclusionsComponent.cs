/*
 * Adds exclusions to a collection through a CollectionManagementService proxy, sending a Guid and
 * one string of item guids. The designer sets each input as a VariableOrValueDataType, and Run
 * resolves it against the process data. The property setters re-run validation, and RunValidation
 * reports empty inputs according to each one's WebParamUsageType. WriteToStream and ReadFromStream
 * persist the same fields under matching string keys. Run resolves inputs, chooses the endpoint,
 * applies credentials from the security token and makes the call, logging and rethrowing any
 * failure.
 */
namespace Jalmedor.WebServices.Collections {
    using JalteZa.Brareza.ASDKGenerator7;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.ADOExpressMigration;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Framework.ADOExpressMigration;
    using JalteZa.Framework.DependencyTracking;
    using JalteZa.Logging;
    using Alvovio.Workflow.Core;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Web.UI;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[] {
                "relative url",
                "headers",
                "inputs",
                "outputs"})]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_7_1)]
    [PropertyPageJoin("Advanced", new string[] {
                "Others"})]
    [PropertyPageJoin("Params Usage", new string[] {
                "input params",
                "output params"})]
    [ComponentName("AddExclusion (SMP 7)")]
    [PropertyPageOrder(new string[] {
                "Configuration",
                "Advanced",
                "Params Usage",
                "Notification Server",
                "Settings"})]
    public class AddExclusionsComponent : BaseBrarezaSinglePathWSComponent, IStorable {
        
        // When true, Run uses the resolved Url as the endpoint as it stands; when false, Url is
        // only one argument to ASDKServiceHelper.GetServiceUrl, together with the server name and
        // the HTTPS flag.
        private bool overrideDefaultUrl;

        // Integer input with a default of 10000, resolved in Run and assigned to proxy.Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        // Decides how RunValidation treats an empty collectionItemGuid and whether Run logs the
        // value or replaces it; Ignore is the only setting that changes what is sent.
        private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.CreateVariableIfNotFilledIn;

        // Guid-typed input; Run casts its resolved value straight to Guid.
        private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(Guid));

        private WebParamUsageType _usage_Input_itemGuids = WebParamUsageType.CreateVariableIfNotFilledIn;

        private VariableOrValueDataType _itemGuids = new VariableOrValueDataType(typeof(string));

        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        // Gives Url a default only in design mode; at run time Url starts with no default value.
        public AddExclusionsComponent() {
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/CollectionManagementService.asmx";
                String tmpURL = "http://10.104.127.31/brareza/asdk.ns/CollectionManagementService.asmx";
                string[] tmpUrlPieces = tmpURL.Split('/');
                for (int i = 0; (i < tmpUrlPieces.Length); i = (i + 1)) {
                    if ((i == 2)) {
                        tmpUrlPieces[i] = "localhost";
                    }
                }
                String newURL = String.Join("/", tmpUrlPieces);
                // Overwrites the default assigned above, so only the localhost form remains.
                Url.DefaultValue = newURL;
            }
        }

        [VariableOrValueNotEmptyRule()]
        [Category("Others")]
        [VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout {
            get {
                return _Timeout;
            }
            set {
                _Timeout = value;
                IsValid(true);
            }
        }

        [VariableType(typeof(Guid), false, false)]
        [Category("inputs")]
        [DisplayName("Filter Item Guid")]
        public VariableOrValueDataType collectionItemGuid {
            get {
                return _collectionItemGuid;
            }
            set {
                _collectionItemGuid = value;
                IsValid(true);
            }
        }

        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType itemGuids {
            get {
                return _itemGuids;
            }
            set {
                _itemGuids = value;
                IsValid(true);
            }
        }

        [PropertyIndex(0)]
        [DefaultValue(false)]
        [Category("relative url")]
        public bool OverrideDefaultUrl {
            get {
                return overrideDefaultUrl;
            }
            set {
                overrideDefaultUrl = value;
            }
        }

        [PropertyIndex(1)]
        [VariableType(typeof(string), false, false)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [Category("relative url")]
        public VariableOrValueDataType Url {
            get {
                return _Url;
            }
            set {
                _Url = value;
                IsValid(true);
            }
        }

        // For each input that is empty: Use adds a reason at the default break level,
        // CreateVariableIfNotFilledIn adds a BreakLevel.None reason, and Ignore adds nothing. For
        // example, an empty itemGuids under the initial usage yields one "'itemGuids' is empty"
        // entry.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList lvList = new InvalidReasonsList();
            if ((_collectionItemGuid.IsFilledIn() == false)) {
                if ((_usage_Input_collectionItemGuid == WebParamUsageType.Use)) {
                    lvList.Add(new InvalidReason(this, "\'collectionItemGuid\' must be filled in", new String[] {
                                    "collectionItemGuid"}));
                }
                else if ((_usage_Input_collectionItemGuid == WebParamUsageType.CreateVariableIfNotFilledIn)) {
                    lvList.Add(new InvalidReason(this, "\'collectionItemGuid\' is empty", BreakLevel.None, new String[] {
                                    "collectionItemGuid"}));
                }
            }
            if ((_itemGuids.IsFilledIn() == false)) {
                if ((_usage_Input_itemGuids == WebParamUsageType.Use)) {
                    lvList.Add(new InvalidReason(this, "\'itemGuids\' must be filled in", new String[] {
                                    "itemGuids"}));
                }
                else if ((_usage_Input_itemGuids == WebParamUsageType.CreateVariableIfNotFilledIn)) {
                    lvList.Add(new InvalidReason(this, "\'itemGuids\' is empty", BreakLevel.None, new String[] {
                                    "itemGuids"}));
                }
            }
            // Checked only when overriding, because then Url alone becomes the endpoint.
            if (overrideDefaultUrl && !_Url.IsFilledIn())
            {
                lvList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new String[]{"Url"}));
            }
            return lvList.GetInvalidReasons();
        }

        // Base state is written first so that ReadFromStream can restore it first; each key here
        // must match the key read there.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
            stream.AddValue("_collectionItemGuid", _collectionItemGuid);
            stream.AddValue("_usage_Input_itemGuids", _usage_Input_itemGuids);
            stream.AddValue("_itemGuids", _itemGuids);
		}

        // Keys are guarded with ContainsValue so that a stream lacking one keeps the field's
        // initial value; _Timeout is read without a guard, so the stream must contain that key.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
            {
                _Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
						if (stream.ContainsValue("overrideDefaultUrl"))
            {
                overrideDefaultUrl = stream.GetValue<Boolean>("overrideDefaultUrl");
            }
			_Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            // The stored usage is not read back; when the key is present the field is set to
            // CreateVariableIfNotFilledIn, which is also its initial value.
            if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
            {
                _usage_Input_collectionItemGuid = WebParamUsageType.CreateVariableIfNotFilledIn;
            }
            if (stream.ContainsValue("_collectionItemGuid"))
            {
                _collectionItemGuid = ((VariableOrValueDataType)(stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_itemGuids"))
            {
                _usage_Input_itemGuids = WebParamUsageType.CreateVariableIfNotFilledIn;
            }
            if (stream.ContainsValue("_itemGuids"))
            {
                _itemGuids = ((VariableOrValueDataType)(stream.GetValue("_itemGuids", typeof(VariableOrValueDataType))));
            }
        }

        // Resolves both inputs, the server name, Url, UseHTTPS and Timeout from data before
        // building the proxy, so a resolution or cast failure stops Run before any remote call.
        public override void Run(IData data) {
            try {
                                object defaultValue = null;
                // The cast throws if the value resolves to null or to a non-Guid, and it happens
                // before the usage check.
                Guid theCollectionItemGuid = ((Guid)(this.collectionItemGuid.GetValue(data)));
                if ((_usage_Input_collectionItemGuid != WebParamUsageType.Ignore)) {
                    if (IsDebugEnabled) {
                        LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(Guid), theCollectionItemGuid));
                    }
                }
                else {
                    // Guid is a value type, so under Ignore this always throws; without the check,
                    // casting the null defaultValue to Guid would fail anyway.
                    if (typeof(Guid).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    theCollectionItemGuid = ((Guid)(defaultValue));
                }
                string theItemGuids = ((string)(this.itemGuids.GetValue(data)));
                if ((_usage_Input_itemGuids != WebParamUsageType.Ignore)) {
                    if (IsDebugEnabled) {
                        if ((theItemGuids != null)) {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuids", typeof(string), theItemGuids));
                        }
                        else {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "itemGuids", typeof(string)));
                        }
                    }
                }
                else {
                    // string is a reference type, so Ignore falls through and null is sent in
                    // place of the resolved value.
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    theItemGuids = ((string)(defaultValue));
                }
                                // The "as" cast yields null instead of throwing when the value is
                                // not a string.
                                string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) {
                    LogDebug(data, "nsName = " + nsName);
                }
                String strUrl = ((String)(Url.GetValue(data)));
                // The cast requires UseHTTPS to resolve to a bool; null would throw here.
                bool useHTTPSVariable = ((bool)(UseHTTPS.GetValue(data)));
					if(IsDebugEnabled)
					{
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
					}
                if (IsDebugEnabled) {
                    LogDebug(data, "Url = " + strUrl);
                }
                int timeout = ((int)(Timeout.GetValue(data)));
                if (IsDebugEnabled) {
                    LogDebug(data, "Timeout = " + timeout);
                }
                // Run stops here when no token is available, before any proxy is created.
                ProxySecurityToken securityToken = GetSecurityToken(data);
                if ((securityToken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                CollectionManagementService proxy = new CollectionManagementService();
                // Credentials are applied before the URL and timeout; the remote call comes only
                // after all three are set.
                securityToken.SetAuthentication(proxy);
				if(overrideDefaultUrl){
                proxy.Url = strUrl;
				}
				else{
                // Builds the endpoint from the Url value, the server name and the HTTPS flag.
                proxy.Url = ASDKServiceHelper.GetServiceUrl(strUrl, nsName, useHTTPSVariable);
				}
                proxy.Timeout = timeout;
                if (IsDebugEnabled) {
                    LogDebug(data, "Actual Url = " + proxy.Url);
                }
                // The only remote call; its result, if any, is not captured.
                proxy.AddExclusions(theCollectionItemGuid, theItemGuids);
                if (IsDebugEnabled) {
                    LogDebug(data, "done!");
                }
            }
            catch (System.Exception procedureException) {
                // Only the message is logged; the bare throw rethrows the same exception with its
                // original stack trace, so callers see the real failure.
                if (IsErrorEnabled) {
                    LogError(data, "Exception at Run method with message :" + procedureException.Message);
                }
                throw ;
            }
        }
    }
}
