/*
 * Wraps one call to the scoping web service's IsInOrganizationalGroupDirectMembership as a
 * workflow component that takes two Guid inputs and stores the returned bool in the process data.
 * At design time the constructor seeds the Url default. RunValidation checks the inputs and the
 * URL settings, and WriteToStream/ReadFromStream persist the same settings under matching keys.
 * GetAddedData declares the output variable to the workflow. Run resolves every value from the
 * data, builds and authenticates a ScopingManagementService client, chooses its URL, calls the
 * service and writes the result under the name held in Result.
 */
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Web.Services.Protocols;

using JalteZa.Framework;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;

using Alvovio.Workflow.Core;
using JalteZa.Brareza.ASDKGenerator7;


namespace Jalmedor.WebServices.Scoping
{
    /// <summary>
    /// The join attributes merge the property categories used below into pages: "relative url",
    /// "inputs" and "outputs" go on Configuration, and "Others" (Timeout) goes on Advanced.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.BSL_7_0)]
    [ComponentName("IsInOrganizationalGroupDirectMembershipComponent (SMP 7)")]
    [PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    public class IsInOrganizationalGroupDirectMembershipComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {
        // Seeds Url only when running inside the designer; at run time Url keeps whatever was
        // stored or bound.
        public IsInOrganizationalGroupDirectMembershipComponent()
            : base()
        {
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";

                //fix URL
                var url=Url.DefaultValue.ToString();
                var urls=url.Split('/');
                for (int i = 0; i < urls.Length; i++)
                {
                  if(i==2)
                      urls[i]="localhost";
                }
                var temp=string.Join("/", urls);
                Url.DefaultValue=temp;
            }
        }

        // Resolved as an int in Run and assigned to the client's Timeout, which the web client
        // protocol reads as milliseconds.
        [Category("Others")]
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout
        { get { return _Timeout; } set { _Timeout = value; IsValid(true); } }
        // Defaults to 10000, i.e. a 10 second request timeout.
        VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);

        [Category("inputs")]
        [VariableType(typeof(System.Guid), false, false)]
        public VariableOrValueDataType resourceItemGuid
        { get { return _resourceItemGuid; } set { _resourceItemGuid = value; IsValid(true); } }
        // Controls both validation and Run: Always or RunTime flags an empty value, and Ignored
        // makes Run throw for this value-type parameter.
        WebParamUsageType _usage_Input_resourceItemGuid = WebParamUsageType.RunTime;
        VariableOrValueDataType _resourceItemGuid = new VariableOrValueDataType(typeof(System.Guid));

        [Category("inputs")]
        [VariableType(typeof(System.Guid), false, false)]
        public VariableOrValueDataType organizationalGroupGuid
        { get { return _organizationalGroupGuid; } set { _organizationalGroupGuid = value; IsValid(true); } }
        WebParamUsageType _usage_Input_organizationalGroupGuid = WebParamUsageType.RunTime;
        VariableOrValueDataType _organizationalGroupGuid = new VariableOrValueDataType(typeof(System.Guid));

        // When true, Run sends the resolved Url as is; when false, Url is still resolved but is
        // passed through ASDKServiceHelper.GetServiceUrl with the notification server name and
        // HTTPS flag.
        [Category("relative url"), DefaultValue(false), PropertyIndex(0)]
        public bool OverrideDefaultUrl
        { get { return this.overrideDefaultUrl; } set { this.overrideDefaultUrl = value; } }
        bool overrideDefaultUrl = false;

        // Hidden in the property sheet while OverrideDefaultUrl is false, yet Run still reads it
        // in both modes.
        [HideIfValueIs("OverrideDefaultUrl", false), Category("relative url"), VariableType(typeof(String), false, false), PropertyIndex(1)]
        public VariableOrValueDataType Url
        { get { return _Url; } set { _Url = value; IsValid(true); } }
        VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        // Passed as the nullable flag of the output definition in GetAddedData.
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
        // Names the data entry that Run writes the service result into; GetAddedData declares no
        // output at all if this is null or empty.
        string _Result = "IsInOrganizationalGroupDirectMembershipComponentResult";


        // Collects one reason per problem; an empty input adds a plain reason under Always, an
        // Error-level reason under RunTime and nothing under Ignored.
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

            // A URL is required only in override mode, because otherwise the built-in service URL
            // is derived in Run.
            if (this.overrideDefaultUrl == true && this._Url.IsFilledIn() == false)
            {
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.Error, new string[] { "Url" }));
            }


            return invalidReasons.GetInvalidReasons();
        }

        // Keys written here must match the ones ReadFromStream looks for, so renaming a field
        // means changing both sides.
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

        // Optional keys are checked with ContainsValue, so a stream without them leaves the field
        // initializer defaults in place.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
                this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                this.overrideDefaultUrl = (bool)stream.GetValue<bool>("overrideDefaultUrl");
            // _Timeout and _Result are read without a ContainsValue guard, unlike the other keys.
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

        // Declares a single non-array bool variable named by Result so later components can bind
        // to it; with no name, an empty array is returned.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> retval = new List<DataDefinition>();
            if ((this.Result != null) && (this.Result != ""))
                retval.Add(new DataDefinition(this.Result, typeof(bool), false, this.CanReturnNull));
            return retval.ToArray();
        }

        // Order matters: every value is resolved and logged first, and the security token is
        // checked before any client exists, so a missing token fails before any network call.
        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                object _o = null;
                // The cast to Guid happens before the usage check, so the bound value must already
                // resolve to a Guid here.
                System.Guid param_resourceItemGuid = (System.Guid)resourceItemGuid.GetValue(data);
                if (this._usage_Input_resourceItemGuid != WebParamUsageType.Ignored)
                {
                    if (IsDebugEnabled)
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceItemGuid", typeof(System.Guid), param_resourceItemGuid));
                }
                else
                {
                    // Guid is a value type, so this condition is always true and Ignored usage
                    // always ends in this exception.
                    if (typeof(System.Guid).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    param_resourceItemGuid = (System.Guid)_o;
                }
                System.Guid param_organizationalGroupGuid = (System.Guid)organizationalGroupGuid.GetValue(data);
                if (this._usage_Input_organizationalGroupGuid != WebParamUsageType.Ignored)
                {
                    if (IsDebugEnabled)
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid", typeof(System.Guid), param_organizationalGroupGuid));
                }
                else
                {
                    if (typeof(System.Guid).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    param_organizationalGroupGuid = (System.Guid)_o;
                }

                string nsName = this.NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                    LogDebug(data, "nsName = " + nsName);

                // The Url value is read in both modes: it is either the final address or the input
                // to GetServiceUrl.
                string url = (string)Url.GetValue(data);


                bool useHttps = (bool)UseHTTPS.GetValue(data);

                if (IsDebugEnabled)
                    LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                if (IsDebugEnabled)
                    LogDebug(data, "Url = " + url);
                var timeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled)
                    LogDebug(data, "Timeout = " + timeout.ToString());

                // Credentials come from a token that an earlier token-creating component must have
                // supplied; without one the run stops with the message below.
                var securityToken = this.GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ScopingManagementService client = new ScopingManagementService();
                securityToken.SetAuthentication((WebClientProtocol)client);
                // Override mode skips any rewriting, so the configured URL must be the complete
                // service address.
                if (this.overrideDefaultUrl)
                    client.Url = url;
                else
                    client.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHttps);

                // Set after the URL so the logged "Actual Url" below reflects the address the call
                // will use.
                client.Timeout = timeout;
                if (IsDebugEnabled)
                    LogDebug(data, "Actual Url = " + client.Url);
                bool __result = client.IsInOrganizationalGroupDirectMembership(param_resourceItemGuid, param_organizationalGroupGuid);

                // Writes the bool under the configured name, which matches the definition from
                // GetAddedData.
                data[this.Result] = __result;

                if (IsDebugEnabled)
                    LogDebug(data, "done!");
            }
            catch (Exception ex)
            {
                // Logs only the message text, then the bare throw rethrows the original exception
                // with its stack trace so the workflow sees the failure.
                if (IsErrorEnabled)
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                throw;
            }
        }

    }
}
