/*
 * A workflow component that calls CreateCollection on a CollectionManagementService proxy with
 * three string inputs and stores the returned ItemDetails in the process data under the variable
 * name held in Result. Designers set the inputs, URL, timeout and output options through the
 * attributed properties, and RunValidation reports empty inputs according to each input's usage
 * field. WriteToStream and ReadFromStream save and restore the same set of keys, and GetAddedData
 * declares the output variable to the process. At run time Run resolves every value against the
 * IData, authenticates the proxy with the token from GetSecurityToken, picks the URL and makes the
 * call.
 */
using JalteZa.Brareza.ASDKGenerator7;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Utilities.PropertySheets;
using Utilities = JalteZa.Core.Utilities;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.Collections
{
    [PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
    [PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
    [PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
    [Serializable]
    [ComponentCategory("Brareza.Web Services.Collections")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Advanced", new string[] {"Others"})]
    public class CreateCollectionComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {
        
        // The default of 10000 reaches the proxy's Timeout, which WebClientProtocol reads as
        // milliseconds, so calls wait 10 seconds unless changed.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        // Each usage field controls two things: how RunValidation reports an empty input, and
        // whether Run passes the resolved value or null. No property exposes these fields.
        private WebParamUsageType _usage_Input_collectionName = WebParamUsageType.PassVariable;
        
        private VariableOrValueDataType _collectionName = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.PassVariable;
        
        private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_SQLQuery = WebParamUsageType.PassVariable;
        
        private VariableOrValueDataType _SQLQuery = new VariableOrValueDataType(typeof(string));
        
        // When true, Run uses Url exactly as resolved; when false, Url goes through
        // ASDKServiceHelper.GetServiceUrl together with the server name and HTTPS flag.
        private bool overrideDefaultUrl;
        
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // While false, a null result from the service makes Run throw instead of finishing.
        private bool _canReturnNull = false;
        
        // Holds the name of the process variable that receives the result, not the result itself.
        private string _Result = "CreateCollectionComponent1Result";
        
        public CreateCollectionComponent1()
        {
            // In the designer, the default service address gets its host part swapped for
            // localhost; the saved process carries it.
            if ((Utilities.DesignMode.IsInDesignMode == true))
            {
                // This assignment is replaced a few lines later by the localhost form.
                this.Url.DefaultValue = "http://nsserver.example/brareza/asdk.ns/CollectionManagementService.asmx";
                string initialUrl = "http://nsserver.example/brareza/asdk.ns/CollectionManagementService.asmx";
                // Splitting on '/' yields "http:", "", the host, then the path pieces, so index 2
                // is always the host segment.
                string[] urlParts = initialUrl.Split('/');
                int index = 0;
                // The loop visits every segment but rewrites only index 2.
                for (; (index < urlParts.Length); index = (index + 1))
                {
                    if ((index == 2))
                    {
                        urlParts[index] = "localhost";
                    }
                }
                string localizedUrl = String.Join("/", urlParts);
                this.Url.DefaultValue = localizedUrl;
            }
        }
        
        // Run casts the resolved value to int, so a variable of another type fails there and the
        // exception is logged and rethrown.
        [VariableOrValueNotEmptyRule()]
        [Category("Others")]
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
                // Validated setters store the value and then call IsValid(true);
                // OverrideDefaultUrl's setter makes no such call.
                this.IsValid(true);
            }
        }
        
        // Resolved once per Run and passed as the first CreateCollection argument.
        [Category("inputs")]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType collectionName
        {
            get
            {
                return this._collectionName;
            }
            set
            {
                this._collectionName = value;
                this.IsValid(true);
            }
        }
        
        // Passed as the second CreateCollection argument.
        [Category("inputs")]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType folderGuid
        {
            get
            {
                return this._folderGuid;
            }
            set
            {
                this._folderGuid = value;
                this.IsValid(true);
            }
        }
        
        // Passed unchanged as the third CreateCollection argument; this component does not inspect
        // or alter the text.
        [Category("inputs")]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType SQLQuery
        {
            get
            {
                return this._SQLQuery;
            }
            set
            {
                this._SQLQuery = value;
                this.IsValid(true);
            }
        }
        
        // PropertyIndex 0 places this flag before Url in the "relative url" group, and Url is
        // hidden while this is false.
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
                // Because IsValid is not called here, changing only this flag does not trigger the
                // call that the other setters make.
                this.overrideDefaultUrl = value;
            }
        }
        
        [PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [Category("relative url")]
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
                this.IsValid(true);
            }
        }
        
        // Also decides whether GetAddedData declares the output variable as nullable.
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
        
        // The string is a variable name typed as ItemDetails; StringNotEmptyRule flags an empty
        // name, and GetAddedData declares nothing for one.
        [Category("outputs")]
        [VariableType(typeof(ItemDetails), false, true)]
        [StringNotEmptyRule()]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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
        
        // For each input that is not filled in, RequiresVariable adds a reason at the
        // constructor's default break level, PassVariable adds one at BreakLevel.Low, and any
        // other usage adds nothing.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            // Example: collectionName empty with usage PassVariable yields one Low-level reason
            // "'collectionName' is empty", listed against that property.
            if ((this._collectionName.IsFilledIn() == false))
            {
                if ((this._usage_Input_collectionName == WebParamUsageType.RequiresVariable))
                {
                    invalidReasons.Add(new InvalidReason(this, "\'collectionName\' must be filled in", new string[] {
                                "collectionName"}));
                }
                else
                {
                    if ((this._usage_Input_collectionName == WebParamUsageType.PassVariable))
                    {
                        invalidReasons.Add(new InvalidReason(this, "\'collectionName\' is empty", JalteZa.Framework.BreakLevel.Low, new string[] {
                                    "collectionName"}));
                    }
                }
            }
            if ((this._folderGuid.IsFilledIn() == false))
            {
                if ((this._usage_Input_folderGuid == WebParamUsageType.RequiresVariable))
                {
                    invalidReasons.Add(new InvalidReason(this, "\'folderGuid\' must be filled in", new string[] {
                                "folderGuid"}));
                }
                else
                {
                    if ((this._usage_Input_folderGuid == WebParamUsageType.PassVariable))
                    {
                        invalidReasons.Add(new InvalidReason(this, "\'folderGuid\' is empty", JalteZa.Framework.BreakLevel.Low, new string[] {
                                    "folderGuid"}));
                    }
                }
            }
            if ((this._SQLQuery.IsFilledIn() == false))
            {
                if ((this._usage_Input_SQLQuery == WebParamUsageType.RequiresVariable))
                {
                    invalidReasons.Add(new InvalidReason(this, "\'SQLQuery\' must be filled in", new string[] {
                                "SQLQuery"}));
                }
                else
                {
                    if ((this._usage_Input_SQLQuery == WebParamUsageType.PassVariable))
                    {
                        invalidReasons.Add(new InvalidReason(this, "\'SQLQuery\' is empty", JalteZa.Framework.BreakLevel.Low, new string[] {
                                    "SQLQuery"}));
                    }
                }
            }
            // The condition reduces to overrideDefaultUrl && !Url.IsFilledIn(); a flag of false
            // never produces this reason, whatever Url holds.
            if ((((this.overrideDefaultUrl == false) || this._Url.IsFilledIn()) 
                        == false))
            {
                invalidReasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.Low, new string[] {
                            "Url"}));
            }
            // When nothing was added, the list returned comes from an empty InvalidReasonsList.
            return invalidReasons.GetInvalidReasons();
        }
        
        // The base state is written first, and every key here must match the name ReadFromStream
        // looks for.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_collectionName", this._usage_Input_collectionName);
            stream.AddValue("_collectionName", this._collectionName);
            stream.AddValue("_usage_Input_folderGuid", this._usage_Input_folderGuid);
            stream.AddValue("_folderGuid", this._folderGuid);
            stream.AddValue("_usage_Input_SQLQuery", this._usage_Input_SQLQuery);
            stream.AddValue("_SQLQuery", this._SQLQuery);
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            // The base state is read first, mirroring the order in WriteToStream.
            base.ReadFromStream(stream);
            // Keys read behind ContainsValue keep their field initializer values when a stream
            // lacks them.
            if (stream.ContainsValue("_Url"))
            {
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // _Timeout and _Result are read without a ContainsValue check, unlike the other keys.
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull"))
            {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            if (stream.ContainsValue("_usage_Input_collectionName"))
            {
                // Only the presence of the key is checked; the stored value is not read, and the
                // field is set to PassVariable.
                this._usage_Input_collectionName = WebParamUsageType.PassVariable;
            }
            if (stream.ContainsValue("_collectionName"))
            {
                this._collectionName = ((VariableOrValueDataType)(stream.GetValue("_collectionName", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_folderGuid"))
            {
                this._usage_Input_folderGuid = WebParamUsageType.PassVariable;
            }
            if (stream.ContainsValue("_folderGuid"))
            {
                this._folderGuid = ((VariableOrValueDataType)(stream.GetValue("_folderGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_SQLQuery"))
            {
                this._usage_Input_SQLQuery = WebParamUsageType.PassVariable;
            }
            if (stream.ContainsValue("_SQLQuery"))
            {
                this._SQLQuery = ((VariableOrValueDataType)(stream.GetValue("_SQLQuery", typeof(VariableOrValueDataType))));
            }
        }
        
        // Example: Result "CreateCollectionComponent1Result" with CanReturnNull false yields one
        // definition of that name, typed ItemDetails and not nullable; a null or empty name yields
        // an empty array.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> retData = new List<DataDefinition>();
            if (((this.Result != null) 
                        && (this.Result != "")))
            {
                retData.Add(new DataDefinition(this.Result, typeof(ItemDetails), false, this.CanReturnNull));
            }
            return retData.ToArray();
        }
        
        // Steps run in a fixed order: resolve the three inputs, then the server name, URL, HTTPS
        // flag and timeout; get the token; configure the proxy; call; store the result. Any
        // exception is logged and rethrown.
        public override void Run(IData data)
        {
            try
            {
                // Declare Vars
                object Param0 = null;
                // GetValue resolves either a literal or a variable from data; the cast expects a
                // string or null.
                string webParam0 = ((string)(this.collectionName.GetValue(data)));
                if ((this._usage_Input_collectionName != WebParamUsageType.Ignore))
                {
                    if (base.IsDebugEnabled)
                    {
                        if ((webParam0 != null))
                        {
                            base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionName", typeof(string), webParam0));
                        }
                        else
                        {
                            base.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "collectionName", typeof(string)));
                        }
                    }
                }
                else
                {
                    // For string, IsValueType is false, so the else branch always runs and the
                    // throw is never reached.
                    if (typeof(string).IsValueType)
                    {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    else
                    {
                        // Param0 is still null, so an ignored input reaches the service as null.
                        webParam0 = ((string)(Param0));
                    }
                }
                string webParam1 = ((string)(this.folderGuid.GetValue(data)));
                if ((this._usage_Input_folderGuid != WebParamUsageType.Ignore))
                {
                    if (base.IsDebugEnabled)
                    {
                        if ((webParam1 != null))
                        {
                            base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(string), webParam1));
                        }
                        else
                        {
                            base.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "folderGuid", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                    {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    else
                    {
                        webParam1 = ((string)(Param0));
                    }
                }
                string webParam2 = ((string)(this.SQLQuery.GetValue(data)));
                if ((this._usage_Input_SQLQuery != WebParamUsageType.Ignore))
                {
                    if (base.IsDebugEnabled)
                    {
                        if ((webParam2 != null))
                        {
                            base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "SQLQuery", typeof(string), webParam2));
                        }
                        else
                        {
                            base.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "SQLQuery", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                    {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    else
                    {
                        webParam2 = ((string)(Param0));
                    }
                }
                // The "as" cast gives null for a non-string value instead of throwing.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, ("nsName = " + nsName));
                }
                string localUrl = ((string)(this.Url.GetValue(data)));
                // The explicit cast throws if the HTTPS setting resolves to null or to a non-bool.
                bool localUseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, ("Url = " + localUrl));
                }
                int localtimeout = ((int)(this.Timeout.GetValue(data)));
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, ("Timeout = " + localtimeout));
                }
                // Do the call
                ProxySecurityToken __sectoken;
                __sectoken = this.GetSecurityToken(data);
                // With no token the proxy cannot be authenticated, so Run stops before building
                // it.
                if ((__sectoken == null))
                {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                CollectionManagementService objectURL;
                objectURL = new CollectionManagementService();
                // Credentials are applied to the proxy before its URL and timeout are set.
                __sectoken.SetAuthentication(((WebClientProtocol)(objectURL)));
                if (this.overrideDefaultUrl)
                {
                    objectURL.Url = localUrl;
                }
                else
                {
                    // The resolved Url, server name and HTTPS flag are handed to GetServiceUrl,
                    // which builds the address used.
                    objectURL.Url = ASDKServiceHelper.GetServiceUrl(localUrl, nsName, localUseHTTPS);
                }
                objectURL.Timeout = localtimeout;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, ("Actual Url = " + objectURL.Url));
                }
                ItemDetails callResult;
                callResult = objectURL.CreateCollection(webParam0, webParam1, webParam2);
                // A non-null result overwrites the variable named by Result; a null one leaves
                // data untouched when CanReturnNull is true.
                if ((callResult != null))
                {
                    data[this.Result] = callResult;
                }
                else
                {
                    if ((this.CanReturnNull != true))
                    {
                        // This error is logged here, and the catch below logs it a second time
                        // before rethrowing.
                        System.Exception exception = new System.Exception("Null return is not allowed");
                        if (base.IsErrorEnabled)
                            base.LogError(data, exception);
                        throw exception;
                    }
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (System.Exception e)
            {
                if (base.IsErrorEnabled)
                {
                    base.LogError(data, ("Exception at Run method with message :" + e.Message));
                }
                // The bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }
        }
    }
}
