/*
 * Wraps the same scoping web service call as a workflow component, but its two inputs are strings
 * rather than Guids and are passed to the service as strings. The constructor seeds a design-time
 * Url with the host replaced by "localhost", and RunValidation flags empty inputs or a missing
 * override URL. WriteToStream and ReadFromStream persist the settings under shared keys, and
 * GetAddedData declares the bool output. Run resolves the inputs, logs them with a separate
 * message for null, and checks for a security token. It then builds the client, picks its URL and
 * stores the call's bool result in the data under the name held in Result.
 */
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using System;
using System.Collections.Generic;

using System.ComponentModel;

using JalteZa.Framework;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;

using Alvovio.Workflow.Core;
using JalteZa.Brareza.ASDKGenerator7;
using System.Web.Services.Protocols;

namespace Jalmedor.WebServices.Scoping
{
    /// <summary>
    /// The page attributes gather the property categories: "relative url", "inputs" and "outputs"
    /// appear together on Configuration, and "Others", which holds Timeout, appears on Advanced.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.BSL_7_0)]
    [ComponentName("IsInOrganizationalGroupDirectMembershipComponent1 (SMP 7)")]
    [PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    public class IsInOrganizationalGroupDirectMembershipComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {
        // The default URL is replaced only in design mode, so deployed runs depend on the stored
        // or bound Url value.
        public IsInOrganizationalGroupDirectMembershipComponent1()
            : base()
        {
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";

                //fix URL
                var url = Url.DefaultValue.ToString();
                var urls = url.Split('/');
                for (int i = 0; i < urls.Length; i++)
                {
                    if (i == 2)
                        urls[i] = "localhost";
                }
                var temp = string.Join("/", urls);
                Url.DefaultValue = temp;
            }
        }

        // Run casts the resolved value to int and hands it to the client Timeout, which is
        // measured in milliseconds.
        [Category("Others")]
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout
        { get { return _Timeout; } set { _Timeout = value; IsValid(true); } }
        // The 10000 default therefore allows 10 seconds per call.
        VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);

        [Category("inputs")]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType resourceItemGuid
        { get { return _resourceItemGuid; } set { _resourceItemGuid = value; IsValid(true); } }
        // Usage decides validation severity and, when set to Ignored, makes Run send null in place
        // of the resolved string.
        WebParamUsageType _usage_Input_resourceItemGuid = WebParamUsageType.RunTime;
        // Typed as string, so any text is accepted; nothing here checks that the value parses as a
        // Guid.
        VariableOrValueDataType _resourceItemGuid = new VariableOrValueDataType(typeof(string));

        [Category("inputs")]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType organizationalGroupGuid
        { get { return _organizationalGroupGuid; } set { _organizationalGroupGuid = value; IsValid(true); } }
        WebParamUsageType _usage_Input_organizationalGroupGuid = WebParamUsageType.RunTime;
        VariableOrValueDataType _organizationalGroupGuid = new VariableOrValueDataType(typeof(string));

        // Selects whether Url is the final address (true) or the base handed to GetServiceUrl
        // together with the server name and HTTPS flag (false).
        [Category("relative url"), DefaultValue(false), PropertyIndex(0)]
        public bool OverrideDefaultUrl
        { get { return this.overrideDefaultUrl; } set { this.overrideDefaultUrl = value; } }
        bool overrideDefaultUrl = false;

        // Shown only when OverrideDefaultUrl is true, but Run resolves it either way.
        [HideIfValueIs("OverrideDefaultUrl", false), Category("relative url"), VariableType(typeof(String), false, false), PropertyIndex(1)]
        public VariableOrValueDataType Url
        { get { return _Url; } set { _Url = value; IsValid(true); } }
        VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        // Becomes the nullable flag of the bool output that GetAddedData declares.
        [Category("outputs"), PropertyIndex(0)]
        public bool CanReturnNull
        { get { return _canReturnNull; } set { _canReturnNull = value; IsValid(true); } }
        private bool _canReturnNull = false;

        [Category("outputs")]
        [StringNotEmptyRule]
        [VariableType(typeof(System.Boolean), false, true)]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Result
        { get { return _Result; } set { _Result = value; IsValid(true); } }
        // Data key that Run writes the result to; if it is null or empty, GetAddedData declares
        // nothing.
        string _Result = "IsInOrganizationalGroupDirectMembershipComponent1Result";


        // Builds the list of problems: Always usage with an empty input adds a plain reason,
        // RunTime usage adds an Error-level one and Ignored adds none.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            if (this._resourceItemGuid.IsFilledIn() == false)
            {
                if (this._usage_Input_resourceItemGuid == WebParamUsageType.Always)
                    invalidReasons.Add(new InvalidReason(this, "'resourceItemGuid' must be filled in", new string[] { "resourceItemGuid" }));
                else if (this._usage_Input_resourceItemGuid == WebParamUsageType.RunTime)
                    invalidReasons.Add(new InvalidReason(this, "'resourceItemGuid' is empty", JalteZa.Framework.BreakLevel.Error, new string[] { "resourceItemGuid" }));
            }
            if (this._organizationalGroupGuid.IsFilledIn() == false)
            {
                if (this._usage_Input_organizationalGroupGuid == WebParamUsageType.Always)
                    invalidReasons.Add(new InvalidReason(this, "'organizationalGroupGuid' must be filled in", new string[] { "organizationalGroupGuid" }));
                else if (this._usage_Input_organizationalGroupGuid == WebParamUsageType.RunTime)
                    invalidReasons.Add(new InvalidReason(this, "'organizationalGroupGuid' is empty", JalteZa.Framework.BreakLevel.Error, new string[] { "organizationalGroupGuid" }));
            }

            // Only override mode needs a URL, since the default path derives the address from the
            // notification server settings.
            if (this.overrideDefaultUrl == true && this._Url.IsFilledIn() == false)
            {
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.Error, new string[] { "Url" }));
            }


            return invalidReasons.GetInvalidReasons();
        }

        // Each key here has a counterpart in ReadFromStream; both methods must change together or
        // stored components lose values.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);

            stream.AddValue("_usage_Input_resourceItemGuid", this._usage_Input_resourceItemGuid);
            stream.AddValue("_resourceItemGuid", this._resourceItemGuid);
            stream.AddValue("_usage_Input_organizationalGroupGuid", this._usage_Input_organizationalGroupGuid);
            stream.AddValue("_organizationalGroupGuid", this._organizationalGroupGuid);
        }

        // Guarded keys fall back to the field initializers when absent, which lets streams that
        // lack those keys still load.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
                this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                this.overrideDefaultUrl = (bool)stream.GetValue<bool>("overrideDefaultUrl");
            // Timeout and Result are read directly, with no presence check before the read.
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_resourceItemGuid"))
                this._usage_Input_resourceItemGuid = WebParamUsageType.RunTime;
            if (stream.ContainsValue("_resourceItemGuid"))
                this._resourceItemGuid = (VariableOrValueDataType)stream.GetValue("_resourceItemGuid", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_organizationalGroupGuid"))
                this._usage_Input_organizationalGroupGuid = WebParamUsageType.RunTime;
            if (stream.ContainsValue("_organizationalGroupGuid"))
                this._organizationalGroupGuid = (VariableOrValueDataType)stream.GetValue("_organizationalGroupGuid", typeof(VariableOrValueDataType));
        }

        // Exposes the result as a non-array bool variable so downstream components can see it at
        // design time; an empty name yields no definitions.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> retval = new List<DataDefinition>();
            if ((this.Result != null) && (this.Result != ""))
                retval.Add(new DataDefinition(this.Result, typeof(bool), false, this.CanReturnNull));
            return retval.ToArray();
        }

        // Resolves and logs every setting, requires a security token, then configures the client
        // and stores its bool result; any exception is logged and rethrown.
        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                object _o = null;
                // A bound value that resolves to null passes through as null, which the logging
                // below reports separately.
                string param_resourceItemGuid = (string)resourceItemGuid.GetValue(data);
                if (this._usage_Input_resourceItemGuid != WebParamUsageType.Ignored)
                {
                    if (IsDebugEnabled)
                    {
                        // Null gets its own message so the log reads "value is NULL" instead of an
                        // empty value.
                        if (param_resourceItemGuid != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceItemGuid", typeof(string), param_resourceItemGuid));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceItemGuid", typeof(string)));
                        }
                    }
                }
                else
                {
                    // string is a reference type, so this check never throws and Ignored usage
                    // leaves the parameter null.
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    param_resourceItemGuid = (string)_o;
                }
                string param_organizationalGroupGuid = (string)organizationalGroupGuid.GetValue(data);
                if (this._usage_Input_organizationalGroupGuid != WebParamUsageType.Ignored)
                {
                    if (IsDebugEnabled)
                    {
                        if (param_organizationalGroupGuid != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid", typeof(string), param_organizationalGroupGuid));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "organizationalGroupGuid", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    param_organizationalGroupGuid = (string)_o;
                }

                // Both the server name and the HTTPS flag feed GetServiceUrl when the default URL
                // is not overridden.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                    LogDebug(data, "nsName = " + nsName);

                string url = (string)Url.GetValue(data);


                bool useHttps = (bool)UseHTTPS.GetValue(data);

                if (IsDebugEnabled)
                    LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                if (IsDebugEnabled)
                    LogDebug(data, "Url = " + url);
                var timeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled)
                    LogDebug(data, "Timeout = " + timeout.ToString());

                // Authentication comes from a token set up earlier in the process; if it is absent
                // the run throws before the client is built.
                var securityToken = this.GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ScopingManagementService client = new ScopingManagementService();
                securityToken.SetAuthentication((WebClientProtocol)client);
                // In override mode the URL is used verbatim, so it must be the full service
                // endpoint.
                if (this.overrideDefaultUrl)
                    client.Url = url;
                else
                    client.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHttps);

                // Set before the debug line so the logged "Actual Url" matches the settings the
                // call uses.
                client.Timeout = timeout;
                if (IsDebugEnabled)
                    LogDebug(data, "Actual Url = " + client.Url);
                // Sends the two strings as resolved, possibly null when a usage is Ignored or a
                // binding is empty.
                bool __result = client.IsInOrganizationalGroupDirectMembership(param_resourceItemGuid, param_organizationalGroupGuid);

                // Stores the answer under the Result name, which matches the definition built in
                // GetAddedData.
                data[this.Result] = __result;

                if (IsDebugEnabled)
                    LogDebug(data, "done!");
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the bare throw keeps the original
                // exception and stack trace for the caller.
                if (IsErrorEnabled)
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                throw;
            }
        }

    }
}
