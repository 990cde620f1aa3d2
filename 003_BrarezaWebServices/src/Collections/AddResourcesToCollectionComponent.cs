/*
 * Defines a workflow component that, when run, calls AddResourcesToCollection on a
 * CollectionManagementService SOAP proxy with one collection item Guid and one string of resource
 * GUIDs. Designer-set values are held in VariableOrValueDataType fields behind properties, and
 * each setter calls IsValid(true) after storing the value. WriteToStream and ReadFromStream
 * persist those fields under string keys, so a key renamed in one method must be renamed in the
 * other. Run resolves every value against the IData, authenticates the proxy with a
 * ProxySecurityToken, picks the endpoint from OverrideDefaultUrl, and logs then rethrows any
 * exception.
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
    public class AddResourcesToCollectionComponent : BaseBrarezaSinglePathWSComponent, IStorable
    {
        // When true, Run uses the resolved Url as the complete endpoint. When false, Run passes it
        // to ASDKServiceHelper.GetServiceUrl together with the server name and the HTTPS flag. It
        // is persisted under the key "overrideDefaultUrl".
        private bool overrideDefaultUrl;

        // In the designer, the default service address is rebuilt so that its host part
        // becomes "localhost" and the path is kept.
        public AddResourcesToCollectionComponent()
            : base()
        {
            if (DesignMode.IsInDesignMode)
            {
                // The seeded value is only input to the host rewrite below; the designer keeps the
                // rewritten string.
                this.Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";

                string[] arr = Url.DefaultValue.ToString().Split(new char[] { '/' });

                // Only index 2 is touched, so a string with fewer than three segments passes
                // through the loop unchanged.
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
        // Default of 10000 is assigned to the proxy's Timeout in Run, which the web-service client
        // protocol reads as milliseconds, i.e. ten seconds.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        //inputs
        private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.variable;
        // Holds a literal or variable reference typed as Guid; Run unboxes its resolved value
        // straight to System.Guid, so a null result throws there.
        private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(System.Guid));
        // Starting at variable means an empty value only produces a non-blocking warning in
        // RunValidation, and Run still sends the resolved value.
        private WebParamUsageType _usage_Input_resourceGuids = WebParamUsageType.variable;
        // A single string; Run forwards it unchanged to the service, with no splitting or parsing
        // in this component.
        private VariableOrValueDataType _resourceGuids = new VariableOrValueDataType((typeof(string)));
        // Serves either as the full endpoint or as the input to GetServiceUrl, depending on
        // overrideDefaultUrl.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        #endregion WebService Params

        #region WebService Namespace
        #endregion WebService Namespace

        #endregion Members

        #region WebService Params
        // The not-empty rule applies because Run casts the resolved value to int, which fails on
        // null.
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
                // Called after the field is replaced, so any check it runs sees the new value.
                this.IsValid(true);
            }
        }
        #region Inputs
        // Declared as a Guid variable type, matching the unboxing cast in Run.
        [VariableType(typeof(Guid), false, false)]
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
        // The value may resolve to null; Run logs that case separately and still passes it to the
        // service.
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
                // Assigned first and then checked, so validation reads the new value.
                this._Url = value;
                this.IsValid(true);
            }

            #endregion

        }
        #endregion WebService Params

        #region Validation


        #region Methods

        // Builds the designer's list of problems. Empty inputs are reported only when their usage
        // is required (blocking) or variable (BreakLevel.None, a warning). Other usages
        // accept empty.
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            // Collects every reason found below; nothing returns early, so several problems can be
            // reported at once.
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
            // Same usage-driven rule as for collectionItemGuid: an empty value under any usage
            // other than required or variable adds no reason.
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


            // Only checked when the override is on, because otherwise an empty Url is still passed
            // to GetServiceUrl. It is added with BreakLevel.None, the same level as the
            // variable-usage warnings.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                reasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url"));
            }



            #endregion WebService Params


            #region Namespace Params


            #endregion Namespace Params


            // Returns the collected reasons; with no problems found the result holds none.
            return reasonsList.GetInvalidReasons();
        }



        #endregion Methods

        #endregion Validation

        #region Serialization

        #region Fields
        #endregion Fields

        #region Methods
        // The base fields are written first and then this class's fields under fixed keys;
        // ReadFromStream looks up the same keys after its own base call.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);

            #region WS Params
            // Timeout and both input values are stored as VariableOrValueDataType objects, so a
            // variable reference survives a save and load, not just a literal.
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
            // Calls the base first, matching the order in WriteToStream.
            base.ReadFromStream(stream);
            // Guarded by ContainsValue: a stream without the key keeps the field initializer, an
            // empty string value for Url and false for the override flag.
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
            // When the key is absent, the field keeps its Guid-typed empty initializer, which
            // RunValidation then reports as empty.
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
                // Typed as object so it can be cast to each parameter type in the ignored
                // branches.
                object oNull = null;

                #region WebService Params

                //inputs
                System.Guid _collectionItemGuid = (System.Guid)collectionItemGuid.GetValue(data);
                // Logging happens only when the usage is not ignored; the value itself is resolved
                // before this check in every case.
                if (_usage_Input_collectionItemGuid != WebParamUsageType.ignored)
                {

                    if (base.IsDebugEnabled)
                    {
                        LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.Guid), _collectionItemGuid));
                    }
                }
                else
                {
                    // Guid is a value type, so an ignored collectionItemGuid always ends Run with
                    // this exception.
                    if (typeof(System.Guid).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");

                    _collectionItemGuid = (System.Guid)oNull;
                }

                // The cast accepts null, and null is what reaches the service when the variable is
                // unset.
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
                    // string is a reference type, so ignored usage does not throw; the value
                    // becomes null and null is sent.
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");

                    _resourceGuids = (string)oNull;
                }



                // The `as` cast gives null rather than throwing when the resolved server name is
                // not a string.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }
                string _Url = (string)Url.GetValue(data);
                // The cast to bool throws if UseHTTPS resolves to null.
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

                // Credentials are checked before the proxy is built, so a missing token stops Run
                // without any network call. A token of another type fails at this cast instead.
                ProxySecurityToken token = (ProxySecurityToken)this.GetSecurityToken(data);
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                CollectionManagementService webService = new CollectionManagementService();
                token.SetAuthentication((WebClientProtocol)webService);
                // The override flag alone decides the endpoint: with it set, nsName and useHTTPS
                // are resolved and logged but not used.
                if (this.overrideDefaultUrl)
                {
                    webService.Url = _Url;
                }
                else
                {
                    webService.Url = ASDKServiceHelper.GetServiceUrl(_Url, nsName, useHTTPS);
                }
                // Set after the Url so that both are in place before the call below.
                webService.Timeout = _Timeout;
                if (base.IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + webService.Url);
                }

                // The single remote call; no result is read, so success is shown only by the
                // absence of an exception.
                webService.AddResourcesToCollection(_collectionItemGuid, _resourceGuids);

                if (base.IsDebugEnabled)
                {
                    LogDebug(data, String.Format("done!"));
                }
                #endregion WebService Params
            }
            catch (Exception e)
            {
                // Only the message is logged; the bare throw rethrows the same exception with its
                // original stack trace to the caller.
                if (base.IsErrorEnabled)
                    LogError(data, "Exception at Run method with message :" + e.Message);
                throw;
            }

        }
        #endregion


    }
}
