/*
 * Calls the scoping web service's GetOrganizationalGroupsFromOrganizationalView operation with one
 * GUID input and stores the reply in the process data under the variable named by Result.
 * Design-time settings (timeout, the GUID input and its usage mode, the URL override, null
 * handling and the output name) are checked by RunValidation and saved and restored by
 * WriteToStream and ReadFromStream under matching keys. GetAddedData declares the output variable
 * to later components. At run time Run resolves every setting against the current data, requires a
 * ProxySecurityToken, builds the service URL, invokes the service and maps the reply.
 */
namespace Jalmedor.WebServices.Scoping
{
    using Core = JalteZa.Core;
    using CD = JalteZa.Core.Data;
    using CDT = JalteZa.Core.Data.DataTypes;
    using CP = JalteZa.Core.PropertySheets;
    using CU = JalteZa.Core.Utilities;
    using CPU = JalteZa.Core.Utilities.PropertySheets;
    using Framework = JalteZa.Framework;
    using Components = JalteZa.Components.Default;
    using Brareza = JalteZa.Brareza;
    using Workflow = Alvovio.Workflow.Core;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Web.Services;

    /// <summary>
    /// The attributes hide the component unless version Seven is registered and group properties by
    /// Category into pages; for example "relative url", "inputs" and "outputs" all land on the
    /// Configuration page.
    /// </summary>
    [Core.ComponentNameAttribute("GetOrganizationalGroupsFromOrganizationalViewComponent (SMP 7)")]
    [Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Workflow.BaseBrarezaSinglePathWSComponent))]
    [Workflow.HideIfNSVersionNotRegistered(Workflow.Version.Seven)]
    [CP.PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [CP.PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [CP.PropertyPageJoin("Advanced", "Others")]
    [CP.PropertyPageJoin("Params Usage", "input params", "output params")]
    public class GetOrganizationalGroupsFromOrganizationalViewComponent : Workflow.BaseBrarezaSinglePathWSComponent, 
        Core.ISinglePathDataAdded, Core.ISinglePathComponent
    {
        /// <summary>
        /// The default URL is only rewritten in design mode; at run time Url keeps whatever default
        /// the data type gives it.
        /// </summary>
        public GetOrganizationalGroupsFromOrganizationalViewComponent() : base()
        {
            if (CU.DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
                var defUrl = "http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
                var splits = defUrl.Split('/');
                for (int i = 0; i < splits.Length; i++)
                {
                    if (i == 2)
                        splits[i] = "localhost";
                }
                var actualUrl = string.Join("/", splits);
                Url.DefaultValue = actualUrl;
            }
        }

        #region Fields

        #region In Params

        /// <summary>
        /// Integer timeout, 10000 unless changed, resolved per run and assigned to the service
        /// proxy's Timeout.
        /// </summary>
        private CDT.VariableOrValueDataType _Timeout = new CDT.VariableOrValueDataType(typeof(int), 10000);

        /// <summary>
        /// Usage mode for the GUID input: it decides whether an empty value is a validation error,
        /// a NotForContinue reason or ignored, and Run refuses the NotUsed mode.
        /// </summary>
        private Framework.WebParamUsageType _usage_Input_organizationalViewGuid = Framework.WebParamUsageType.CanBeEmptyCanBeUsed;

        private CDT.VariableOrValueDataType _organizationalViewGuid = new CDT.VariableOrValueDataType(typeof(Guid));

        #endregion

        #region Out Params

        /// <summary>
        /// When false, a null reply from the service makes Run throw; it is also passed as the
        /// nullable flag in GetAddedData.
        /// </summary>
        private bool _canReturnNull = false;
        /// <summary>
        /// Name of the data variable that receives the reply; a null or empty name makes
        /// GetAddedData declare nothing.
        /// </summary>
        private string _Result = "GetOrganizationalGroupsFromOrganizationalViewComponentResult";

        #endregion

        /// <summary>
        /// When true, the resolved Url is used verbatim as the endpoint; when false, Url is passed
        /// with the server name and HTTPS flag to GetServiceUrl.
        /// </summary>
        private bool overrideDefaultUrl = false;
        private CDT.VariableOrValueDataType _Url = new CDT.VariableOrValueDataType(typeof(string));

        #endregion

        #region Properties

        #region In Params

        [Core.VariableType(typeof(int), false, false)]
        [Category("Others")]
        [CDT.VariableOrValueNotEmptyRule()]
        public CDT.VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value;
                // Each setter here calls IsValid(true) right after storing the new value, so
                // validation sees the change.
                this.IsValid(true);
            }
        }

        [Core.VariableType(typeof(Guid), false, false)]
        [Category("inputs")]
        public CDT.VariableOrValueDataType organizationalViewGuid
        {
            get { return _organizationalViewGuid; }
            set
            {
                _organizationalViewGuid = value;
                this.IsValid(true);
            }
        }

        [DefaultValue(false)]
        [CP.PropertyIndex(0)]
        [Category("relative url")]
        public bool OverrideDefaultUrl
        {
            // Unlike the other setters, this one does not call IsValid, so the Url rule that
            // depends on it is not rechecked when it changes.
            get { return this.overrideDefaultUrl; }
            set { this.overrideDefaultUrl = value; }
        }

        /// <summary>
        /// The property sheet hides Url while OverrideDefaultUrl is false, but Run still reads it
        /// and hands it to GetServiceUrl in that case.
        /// </summary>
        [CPU.HideIfValueIs("OverrideDefaultUrl", false)]
        [CP.PropertyIndex(1)]
        [Core.VariableType(typeof(string), false, false)]
        [Category("relative url")]
        public CDT.VariableOrValueDataType Url
        {
            get { return _Url; }
            set
            {
                _Url = value;
                this.IsValid(true);
            }
        }

        #endregion

        #region Out Params

        [CP.PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set
            {
                _canReturnNull = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// Result holds a variable name, not a value; the rule rejects an empty name.
        /// </summary>
        [Core.VariableType(typeof(Guid), true, true)]
        [Framework.StringNotEmptyRule()]
        [Category("outputs")]
        [Editor(typeof(CD.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        public string Result
        {
            get { return _Result; }
            set
            {
                _Result = value;
                this.IsValid(true);
            }
        }

        #endregion

        #endregion

        #region IValid Methods
        /// <summary>
        /// An empty GUID is a plain error under NeedsValueIsAlwaysUsed and a NotForContinue reason
        /// under CanBeEmptyCanBeUsed; any other mode adds nothing for it.
        /// </summary>
        protected override Framework.InvalidReason[] RunValidation()
        {
            var reasons = new Framework.InvalidReasonsList();

            if (!_organizationalViewGuid.IsFilledIn())
            {
                if (_usage_Input_organizationalViewGuid == Framework.WebParamUsageType.NeedsValueIsAlwaysUsed)
                {
                    reasons.Add(new Framework.InvalidReason(this, "'organizationalViewGuid' must be filled in", "organizationalViewGuid"));
                }
                else if (_usage_Input_organizationalViewGuid == Framework.WebParamUsageType.CanBeEmptyCanBeUsed)
                {
                    reasons.Add(new Framework.InvalidReason(
                        this, "'organizationalViewGuid' is empty", Framework.BreakLevel.NotForContinue, "organizationalViewGuid"));
                }
            }

            // Url is only required when the override is on, because otherwise it is just one input
            // to GetServiceUrl.
            if (overrideDefaultUrl && !_Url.IsFilledIn())
            {
                reasons.Add(
                    new Framework.InvalidReason(this,
                        "'Url' must be filled in if 'OverrideDefaultUrl' is set", Framework.BreakLevel.NotForContinue, "Url"));
            }

            return reasons.GetInvalidReasons();
        }
        #endregion

        #region IStorable Methods

        /// <summary>
        /// Implementation for add and save the properties
        /// </summary>
        /// <param name="stream"></param>
        public override void WriteToStream(Framework.ObjectWriteStream stream)
        {
            // The base state is written first and ReadFromStream reads it first as well; the key
            // strings below must stay identical to those read back.
            base.WriteToStream(stream);

            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);

            stream.AddValue("_usage_Input_organizationalViewGuid", (object)_usage_Input_organizationalViewGuid);
            stream.AddValue("_organizationalViewGuid", _organizationalViewGuid);
        }

        /// <summary>
        /// Implementation for Extraction the properties
        /// </summary>
        /// <param name="stream"></param>
        public override void ReadFromStream(Framework.ObjectReadStream stream)
        {
            // Most keys are read only when present, so an older stream without them leaves the
            // field initializers in place; _Timeout and _Result are read unconditionally.
            base.ReadFromStream(stream);

            if (stream.ContainsValue("_Url"))
                _Url = (CDT.VariableOrValueDataType)stream.GetValue("_Url", typeof(CDT.VariableOrValueDataType));

            if(stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");


            _Timeout = (CDT.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(CDT.VariableOrValueDataType));

            if (stream.ContainsValue("_canReturnNull"))
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (string)stream.GetValue("_Result", typeof(string));

            if (stream.ContainsValue("_usage_Input_organizationalViewGuid"))
                _usage_Input_organizationalViewGuid = Framework.WebParamUsageType.CanBeEmptyCanBeUsed;

            if (stream.ContainsValue("_organizationalViewGuid"))
                _organizationalViewGuid = (CDT.VariableOrValueDataType)stream.GetValue("_organizationalViewGuid", typeof(CDT.VariableOrValueDataType));
        }
        #endregion

        #region ISinglePathDataAdded

        /// <summary>
        /// Declares the output as a Guid-typed variable named by Result, with CanReturnNull as its
        /// nullable flag; a null or empty name yields an empty array.
        /// </summary>
        public CD.DataDefinition[] GetAddedData()
        {
            List<CD.DataDefinition> retval = new List<CD.DataDefinition>();
            if (Result != null && Result != "")
                retval.Add(new CD.DataDefinition(Result, typeof(Guid), true, CanReturnNull));

            return retval.ToArray();
        }
        #endregion

        #region ISinglePathComponent Methods
        /// <summary>
        /// Steps run in order: resolve the input, resolve URL, HTTPS flag and timeout, get the
        /// token, configure the proxy, call, map the reply; any exception is logged and rethrown.
        /// </summary>
        public override void Run(CD.IData data)
        {
            try
            {
                #region web params validation

                object invalidValue = null;

                // The input is resolved against the current data and cast to Guid before its usage
                // mode is checked.
                var organizationalViewGuid = (System.Guid)_organizationalViewGuid.GetValue(data);
                if (this._usage_Input_organizationalViewGuid != Framework.WebParamUsageType.NotUsed)
                {
                    if (IsDebugEnabled)
                        LogDebug(data, $"Param {"organizationalViewGuid"} of type = {typeof(System.Guid)} and value = {organizationalViewGuid}");
                }
                else
                {
                    // Guid is a value type, so under NotUsed this branch always throws.
                    if (typeof(System.Guid).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    organizationalViewGuid = (Guid)invalidValue;
                }
                #endregion

                #region resolve parameters
                // The Notification Server name is read with "as string", so a non-string value
                // becomes null rather than throwing here.
                var nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }

                var resolvedUrl = (string)_Url.GetValue(data);
                var useHTTPS = (bool)UseHTTPS.GetValue(data);

                if (IsDebugEnabled)
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);

                if (IsDebugEnabled)
                    LogDebug(data, "Url = " + resolvedUrl);

                var resolvedTimeout = (int)_Timeout.GetValue(data);
                if (IsDebugEnabled)
                    LogDebug(data, "Timeout = " + resolvedTimeout);
                #endregion

                // get the tokekn
                var token = GetSecurityToken(data) as Components.Security.ProxySecurityToken;
                // A missing token, or one that is not a ProxySecurityToken, stops the run before
                // any request is built.
                if (token == null)
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

                #region init request and set parameters
                ScopingManagementService ws = new ScopingManagementService();
                // The token applies its credentials to the proxy before the URL and timeout are
                // set.
                token.SetAuthentication(ws);

                // With the override on, resolvedUrl is the whole endpoint; otherwise GetServiceUrl
                // builds it from resolvedUrl, nsName and useHTTPS.
                if (overrideDefaultUrl)
                    ws.Url = resolvedUrl;
                else
                    ws.Url = Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(resolvedUrl, nsName, useHTTPS);

                ws.Timeout = resolvedTimeout;


                if (IsDebugEnabled)
                    LogDebug(data, "Actual Url = " + ws.Url);

                #endregion

                #region web service invoke
                var retVal = ws.GetOrganizationalGroupsFromOrganizationalView(organizationalViewGuid);
                #endregion

                #region map return value
                // A non-null reply is stored under Result; a null reply with CanReturnNull true
                // leaves data[Result] unchanged.
                if (retVal != null)
                    data[Result] = retVal;
                else
                {
                    if (!CanReturnNull)
                    {
                        var exception = new Exception("Null return is not allowed");
                        // This error is logged here and, when error logging is on, logged again by
                        // the catch block before it leaves Run.
                        if (IsErrorEnabled)
                            LogError(data, exception);
                        throw exception;

                    }
                }
                #endregion


                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
            {
                //make sure to log it
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // The bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }
        #endregion
    }
}
