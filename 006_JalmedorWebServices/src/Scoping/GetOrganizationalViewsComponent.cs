/*
 * Calls the scoping web service's GetOrganizationalViews operation, which takes no inputs, and
 * stores the reply in the process data under the variable named by Result. Timeout, URL override,
 * null handling and the output name are set at design time, checked by RunValidation, and saved
 * and restored by WriteToStream and ReadFromStream under matching keys. GetAddedData declares the
 * output variable to later components. Run resolves these settings against the current data,
 * requires a ProxySecurityToken, points the proxy at the chosen URL, makes the call and maps the
 * reply.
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
    /// Same designer attributes as the organizational-groups component: visible only when version
    /// Seven is registered, with properties grouped by Category into the named pages.
    /// </summary>
    [Core.ComponentNameAttribute("GetOrganizationalViewsComponent (SMP 7)")]
    [Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Workflow.BaseBrarezaSinglePathWSComponent))]
    [Workflow.HideIfNSVersionNotRegistered(Workflow.Version.Seven)]
    [CP.PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [CP.PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [CP.PropertyPageJoin("Advanced", "Others")]
    [CP.PropertyPageJoin("Params Usage", "input params", "output params")]
    public class GetOrganizationalViewsComponent : Workflow.BaseBrarezaSinglePathWSComponent, 
        Core.ISinglePathDataAdded, Core.ISinglePathComponent
    {
        /// <summary>
        /// The default URL is only rewritten in design mode.
        /// </summary>
        public GetOrganizationalViewsComponent() : base()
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
        /// Integer timeout, 10000 unless changed, resolved per run and assigned to the proxy's
        /// Timeout.
        /// </summary>
        private CDT.VariableOrValueDataType _Timeout = new CDT.VariableOrValueDataType(typeof(int), 10000);

        #endregion

        #region Out Params

        /// <summary>
        /// When false, a null reply makes Run throw; it is also the nullable flag declared by
        /// GetAddedData.
        /// </summary>
        private bool _canReturnNull = false;
        /// <summary>
        /// Name of the data variable that receives the reply; a null or empty name makes
        /// GetAddedData declare nothing.
        /// </summary>
        private string _Result = "GetOrganizationalViewsComponentResult";

        #endregion

        /// <summary>
        /// When true, Url is the full endpoint; when false, Url goes with the server name and HTTPS
        /// flag to GetServiceUrl.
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
                this.IsValid(true);
            }
        }

        [DefaultValue(false)]
        [CP.PropertyIndex(0)]
        [Category("relative url")]
        public bool OverrideDefaultUrl
        {
            // This setter does not call IsValid, unlike the others, so toggling it does not
            // recheck the Url rule.
            get { return this.overrideDefaultUrl; }
            set { this.overrideDefaultUrl = value; }
        }

        /// <summary>
        /// Hidden while OverrideDefaultUrl is false, yet Run still reads it as input to
        /// GetServiceUrl.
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
        /// With no inputs, the only check is that Url is filled in when the override is on,
        /// reported as NotForContinue.
        /// </summary>
        protected override Framework.InvalidReason[] RunValidation()
        {
            var reasons = new Framework.InvalidReasonsList();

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
            // Base state goes first; the key strings must match those ReadFromStream looks up.
            base.WriteToStream(stream);

            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
        }

        /// <summary>
        /// Implementation for Extraction the properties
        /// </summary>
        /// <param name="stream"></param>
        public override void ReadFromStream(Framework.ObjectReadStream stream)
        {
            // _Url, overrideDefaultUrl and _canReturnNull are read only when their keys exist, so
            // missing keys keep field defaults; _Timeout and _Result are read unconditionally.
            base.ReadFromStream(stream);

            if (stream.ContainsValue("_Url"))
                _Url = (CDT.VariableOrValueDataType)stream.GetValue("_Url", typeof(CDT.VariableOrValueDataType));

            if(stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");


            _Timeout = (CDT.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(CDT.VariableOrValueDataType));

            if (stream.ContainsValue("_canReturnNull"))
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (string)stream.GetValue("_Result", typeof(string));
        }
        #endregion

        #region ISinglePathDataAdded

        /// <summary>
        /// Declares Result as a Guid-typed variable with CanReturnNull as its nullable flag; a null
        /// or empty name yields an empty array.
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
        /// Resolves settings, gets the token, configures the proxy, calls, then maps the reply; any
        /// exception is logged and rethrown.
        /// </summary>
        public override void Run(CD.IData data)
        {
            try
            {
                #region resolve parameters
                // The server name is read with "as string", so a non-string value becomes null
                // here.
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
                // A missing token or one of another type stops the run before the proxy is
                // created.
                if (token == null)
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

                #region init request and set parameters
                ScopingManagementService ws = new ScopingManagementService();
                // Credentials are applied before the URL and timeout are set.
                token.SetAuthentication(ws);

                // With the override, resolvedUrl is used as is; otherwise GetServiceUrl combines
                // it with nsName and useHTTPS.
                if (overrideDefaultUrl)
                    ws.Url = resolvedUrl;
                else
                    ws.Url = Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(resolvedUrl, nsName, useHTTPS);

                ws.Timeout = resolvedTimeout;


                if (IsDebugEnabled)
                    LogDebug(data, "Actual Url = " + ws.Url);

                #endregion

                #region web service invoke
                var retVal = ws.GetOrganizationalViews();
                #endregion

                #region map return value
                // A non-null reply is stored under Result; a null reply with CanReturnNull true
                // leaves the data untouched.
                if (retVal != null)
                    data[Result] = retVal;
                else
                {
                    if (!CanReturnNull)
                    {
                        var exception = new Exception("Null return is not allowed");
                        // This is logged here and again in the catch block when error logging is
                        // on.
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
                // The bare throw keeps the original stack trace.
                throw;
            }
        }
        #endregion
    }
}
