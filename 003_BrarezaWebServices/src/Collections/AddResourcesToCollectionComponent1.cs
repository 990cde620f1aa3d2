/*
 * Defines a workflow component that calls AddResourcesToCollection on a
 * CollectionManagementService SOAP proxy, passing the collection item identifier and the resource
 * identifiers as two strings. Designer input lives in VariableOrValueDataType fields behind
 * properties, and each setter triggers IsValid(true) after storing its value. Saving and loading
 * go through WriteToStream and ReadFromStream, which share string keys. At Run, values are
 * resolved from the IData and logged when debug is on. A ProxySecurityToken then authenticates the
 * proxy, OverrideDefaultUrl decides the endpoint, and failures are logged and rethrown.
 */
namespace Brareza.WebServices.Collections
{
    using System;
    using System.Threading;
    using System.Web;
    using System.ComponentModel;
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using JalteZa.Framework;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using Alvovio.Workflow.Core;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Components.Default.Security;
    using JalteZa.Brareza.ASDKGenerator7;

    [System.Serializable]
    [PropertyPageJoin("Configuration", new string[] { 
                "relative url", 
                "headers", 
                "inputs", 
                "outputs"})]
    [PropertyPageJoin("Advanced", new string[] { 
                "Others"})]
    [PropertyPageOrder(new string[] {
                "Configuration",
                "Advanced",
                "Params Usage",
                "Notification Server",
                "Settings"})]	
    [PropertyPageJoin("Params Usage", new string[] { 
                "input params", 
                "output params"})]


    [ComponentName("AddResourceToCollection")]
    [ComponentCategory("Brareza.Web Services.Collections")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class AddResourcesToCollectionComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
    {
        // Selects how Run builds the endpoint. True uses the resolved Url as is. False hands it to
        // ASDKServiceHelper.GetServiceUrl with the server name and the HTTPS flag.
        private bool overrideDefaultUrl;

        // In the designer, the default address has its host segment replaced with
        // "localhost".
        public AddResourcesToCollectionComponent1()
            : base()
        {
            if (DesignMode.IsInDesignMode)
            {
                // This value exists only to be rewritten below; after the constructor the default
                // holds the localhost form.
                this.Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";

                string[] arr = Url.DefaultValue.ToString().Split(new char[] { '/' });

                // Only position 2 changes; input with fewer than three '/'-separated parts is
                // rejoined unchanged.
                for (int i = 0; i < arr.Length; i++)
                {
                    if (i == 2)
                    {
                        arr[i] = "localhost";
                    }
                }

                string url = string.Join("/", arr);
                this.Url.DefaultValue = url;

            }
        }


        #region Members
        #region WebService Params
        // Becomes the proxy Timeout in Run; the web-service client protocol reads it in
        // milliseconds, so the default is ten seconds.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        //inputs
        private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.variable;
        // Typed as string, so Run casts the resolved value to string and a null result is allowed
        // rather than throwing.
        private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(string));
        // Variable usage makes an empty resourceGuids a warning rather than a blocking reason in
        // RunValidation.
        private WebParamUsageType _usage_Input_resourceGuids = WebParamUsageType.variable;
        // One string sent as is to the service; this component neither splits nor checks its
        // contents.
        private VariableOrValueDataType _resourceGuids = new VariableOrValueDataType((typeof(string)));
        // Depending on overrideDefaultUrl, this is either the full endpoint or the input to
        // GetServiceUrl.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        #endregion WebService Params

        #region WebService Namespace
        #endregion WebService Namespace

        #endregion Members

        #region WebService Params
        // Required because Run casts the resolved Timeout to int, which throws on null.
        [VariableOrValueNotEmptyRule()]
        [Category("Others")]
        [VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                _Timeout = value;
                // Runs after the assignment, so validation works on the value just set.
                this.IsValid(true);
            }
        }
        #region Inputs
        // A string variable type, matching the string cast of this value in Run.
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType collectionItemGuid
        {
            get
            {
                return _collectionItemGuid;
            }
            set
            {
                _collectionItemGuid = value;
                this.IsValid(true);
            }
        }
        // May resolve to null; Run logs that separately and forwards the null.
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType resourceGuids
        {
            get
            {
                return _resourceGuids;
            }
            set
            {
                _resourceGuids = value;
                this.IsValid(true);
            }
        }
        #endregion Inputs
        #region Outputs

        #endregion Outputs

        #region WebService Namespace

        #endregion WebService Namespace

        /// <summary>
        /// when set, a validation rule will be applied, requiring the Url data type to be set i.e., not empty,
        ///  Moreover, the URL part which is dependant to the NSname will be removed.
        /// </summary>
        [PropertyIndex(0)]
        [Category("relative url")]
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

        /// <summary>
        /// the Service relative url.
        /// </summary>
        [PropertyIndex(1)]
        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType Url
        {
            #region Get
            get
            {
                return this._Url;
            }
            #endregion

            #region Set

            set
            {
                this._Url = value;
                // Assigned before IsValid so the override check in RunValidation sees the new Url.
                this.IsValid(true);
            }

            #endregion

        }
        #endregion WebService Params

        #region Validation


        #region Methods

        // Empty inputs produce a blocking reason for required usage and a BreakLevel.None warning
        // for variable. Otherwise there is no message.
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            // Gathers all reasons; every check runs, so one pass can report several problems.
            InvalidReasonsList reasonsList = new InvalidReasonsList();

            #region WebService Params

            //inputs	        			
            if (!_collectionItemGuid.IsFilledIn())
            {
                if (_usage_Input_collectionItemGuid == WebParamUsageType.required)
                {
                    reasonsList.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", "collectionItemGuid"));
                }
                else if (_usage_Input_collectionItemGuid == WebParamUsageType.variable)
                {
                    reasonsList.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.None, "collectionItemGuid"));
                }

            }
            // An empty resourceGuids adds nothing unless its usage is required or variable.
            if (!_resourceGuids.IsFilledIn())
            {
                if (_usage_Input_resourceGuids == WebParamUsageType.required)
                {
                    reasonsList.Add(new InvalidReason(this, "'resourceGuids' must be filled in", "resourceGuids"));
                }
                else if (_usage_Input_resourceGuids == WebParamUsageType.variable)
                {
                    reasonsList.Add(new InvalidReason(this, "'resourceGuids' is empty", BreakLevel.None, "resourceGuids"));
                }

            }


            // The Url is only demanded when the override is on, since GetServiceUrl otherwise
            // receives it. The reason uses BreakLevel.None, like the variable-usage warnings.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                reasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url"));
            }



            #endregion WebService Params


            #region Namespace Params


            #endregion Namespace Params


            // With no problems found, the returned array holds no reasons.
            return reasonsList.GetInvalidReasons();
        }



        #endregion Methods

        #endregion Validation

        #region Serialization

        #region Fields
        #endregion Fields

        #region Methods
        // Base state first, then this class's fields under fixed keys that ReadFromStream reads
        // back in the same order.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);

            #region WS Params
            // The whole VariableOrValueDataType is stored, so a variable binding is kept across
            // save and load, not only a literal value.
            stream.AddValue("_Timeout", _Timeout);
            #region Inputs
            stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
            stream.AddValue("_collectionItemGuid", _collectionItemGuid);
            stream.AddValue("_usage_Input_resourceGuids", _usage_Input_resourceGuids);
            stream.AddValue("_resourceGuids", _resourceGuids);
            #endregion Inputs
            #region Outputs




            #endregion Outputs
            #endregion WS Params


        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            // The base call comes first, mirroring WriteToStream.
            base.ReadFromStream(stream);
            // A stream that lacks the key leaves the initializer value in place, an empty string
            // value for Url and false for the flag.
            if (stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

            #region WS Params
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

            #region Inputs
            if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
            {
                _usage_Input_collectionItemGuid = WebParamUsageType.variable;
            }
            // With no stored value, the field keeps its empty string-typed initializer and
            // RunValidation flags it.
            if (stream.ContainsValue("_collectionItemGuid"))
            {
                _collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_resourceGuids"))
            {
                _usage_Input_resourceGuids = WebParamUsageType.variable;
            }
            if (stream.ContainsValue("_resourceGuids"))
            {
                _resourceGuids = (VariableOrValueDataType)stream.GetValue("_resourceGuids", typeof(VariableOrValueDataType));
            }
            #endregion Inputs
            #region Outputs




            #endregion Outputs
            #endregion WS Params


        }
        #endregion Methods

        #endregion Serialization

        #region Run
        public override void Run(IData data)
        {
            try
            {
                // Held as object so the ignored branches can cast it to the parameter's type.
                object oNull = null;

                #region WebService Params

                //inputs
                string _collectionItemGuid = (string)collectionItemGuid.GetValue(data);
                // The value is resolved above regardless of usage; this check only decides between
                // logging it and discarding it.
                if (_usage_Input_collectionItemGuid != WebParamUsageType.ignored)
                {

                    if (base.IsDebugEnabled)
                    {
                        // Null is logged with a separate message because the formatted form would
                        // show an empty value.
                        if (_collectionItemGuid != null)
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(string), _collectionItemGuid));
                        else
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(string)));


                    }
                }
                else
                {
                    // string is not a value type, so this never throws; ignored usage sends null
                    // to the service instead.
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");

                    _collectionItemGuid = (string)oNull;
                }

                // Resolved the same way as collectionItemGuid; a null result is allowed and
                // forwarded.
                string _resourceGuids = (string)resourceGuids.GetValue(data);
                if (_usage_Input_resourceGuids != WebParamUsageType.ignored)
                {

                    if (base.IsDebugEnabled)
                    {
                        if (_resourceGuids != null)
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "resourceGuids", typeof(string), _resourceGuids));
                        else
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "resourceGuids", typeof(string)));


                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");

                    _resourceGuids = (string)oNull;
                }



                // `as string` yields null instead of throwing when the server name is not a
                // string.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }
                string _Url = (string)Url.GetValue(data);
                // Unboxing to bool throws if UseHTTPS resolves to null.
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (base.IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + _Url);
                }
                int _Timeout = (int)Timeout.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + _Timeout.ToString());
                }

                // No token means no credentials, so Run fails here before any proxy is created. A
                // token of another type throws at this cast.
                ProxySecurityToken token = (ProxySecurityToken)this.GetSecurityToken(data);
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                CollectionManagementService webService = new CollectionManagementService();
                token.SetAuthentication((WebClientProtocol)webService);
                // With the override on, nsName and useHTTPS are resolved and logged but play no
                // part in the endpoint.
                if (this.overrideDefaultUrl)
                {
                    webService.Url = _Url;
                }
                else
                {
                    webService.Url = ASDKServiceHelper.GetServiceUrl(_Url, nsName, useHTTPS);
                }
                // Applied before the call so the resolved Timeout bounds the request.
                webService.Timeout = _Timeout;
                if (base.IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + webService.Url);
                }

                // The only remote call; it returns nothing that is read here, and success means no
                // exception was thrown.
                webService.AddResourcesToCollection(_collectionItemGuid, _resourceGuids);

                if (base.IsDebugEnabled)
                {
                    LogDebug(data, String.Format("done!"));
                }
                #endregion WebService Params
            }
            catch (Exception e)
            {
                // Logs the message only; the bare throw then passes the original exception and
                // stack trace on to the caller.
                if (base.IsErrorEnabled)
                    LogError(data, "Exception at Run method with message :" + e.Message);
                throw;
            }

        }
        #endregion


    }
}
