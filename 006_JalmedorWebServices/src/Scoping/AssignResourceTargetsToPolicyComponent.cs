/*
 * Workflow component that calls AssignResourceTargetsToPolicy on a ScopingManagementService proxy,
 * passing a policy Guid and a comma-delimited string of resource target IDs. Designers set the
 * inputs, the timeout and an optional URL override as VariableOrValueDataType properties, and each
 * of those setters calls IsValid(true) after storing the new value. RunValidation reports unfilled
 * inputs, and WriteToStream and ReadFromStream persist the same set of keys so a saved component
 * can be restored. Run resolves every property against the current IData, builds an authenticated
 * proxy from the token returned by GetSecurityToken, chooses the endpoint, and makes the call; any
 * exception is logged and rethrown.
 */
using System;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using System.Web.Services.Protocols;

namespace Jalmedor.WebServices.Scoping
{
    /// <summary>
    /// Assigns policies to resource targets.
    /// </summary>
    [ComponentNameAttribute("AssignResourceTargetsToPolicyComponent (SMP 7)")]
[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
///<summary>Component to run wrapper for the following webservice method: <br>AssignResourceTargetsToPolicy</br></summary>
[PropertyPageJoinAttribute("Configuration", "relative url", "headers", "inputs", "outputs")]
[PropertyPageJoinAttribute("Advanced", "Others")]
[PropertyPageJoinAttribute("Params Usage", "input params", "output params")]
[PropertyPageOrderAttribute("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
	public class AssignResourceTargetsToPolicyComponent : BaseBrarezaSinglePathWSComponent, IStorable
    {
        /// <summary>
        /// Decides the endpoint in Run: true sends the call straight to Url, false passes Url, the
        /// server name and UseHTTPS to ASDKServiceHelper.GetServiceUrl. Unlike the value
        /// properties, its setter does not call IsValid.
        /// </summary>
        bool overrideDefaultUrl = false;
        /// <summary>
        /// Default of 10000 milliseconds, which is ten seconds. Run casts the resolved value to int
        /// and assigns it to the proxy's Timeout.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

/// <summary>
/// Starts as Empty. RunValidation only reports a missing policyItemGuid when this is Variable or
/// Empty, so with the default an empty value gives a BreakLevel.User notice.
/// </summary>
private WebParamUsageType _usage_Input_policyItemGuid = WebParamUsageType.Empty;
///<summary>
/// Input param policyItemGuid
///</summary>
private VariableOrValueDataType _policyItemGuid = new VariableOrValueDataType(typeof(Guid));
/// <summary>
/// Controls how a blank resourceTargetsGuids is reported, in the same way as the policyItemGuid
/// usage. In Run, Ignore replaces the resolved value with null.
/// </summary>
private WebParamUsageType _usage_Input_resourceTargetsGuids = WebParamUsageType.Empty;
///<summary>
/// Input param resourceTargetsGuids
///</summary>
private VariableOrValueDataType _resourceTargetsGuids = new VariableOrValueDataType(typeof(string));
/// <summary>
/// Holds either the full endpoint or the base value given to GetServiceUrl, depending on
/// overrideDefaultUrl.
/// </summary>
private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));

        /// <summary>
        /// Creates a new instance of the AssignResourceTargetsToPolicyComponent class.
        /// </summary>
        public AssignResourceTargetsToPolicyComponent() : base()
        {
            // The default URL is set only in design mode. Outside the designer, Url keeps whatever
            // was stored or assigned.
            if (DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
                string tempStr = "http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
                int i = 0;
                foreach (string tempStr1 in tempStr.Split('/'))
                {
                    if (i == 2)
                    {
                        // tempStr is reassigned inside the loop, but the foreach keeps walking the
                        // array that was split from the string before the change.
                        tempStr = tempStr.Replace(tempStr1, "localhost");
                    }
                    i++;
                }
                // This overwrites the value assigned at the top of the block, so the design-time
                // default ends up pointing at localhost.
                Url.DefaultValue = tempStr;
            }
        }

        /// <summary>
        /// Timeout of the web service call in milliseconds.
        /// </summary>
        [Category("Others")]
		[JalteZa.Core.VariableType(typeof(int))]
		[VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType Timeout
        {
            get { return this._Timeout; }
            set
            {
                this._Timeout = value;
                // The field is replaced before IsValid(true) runs, so validation sees the new
                // value. The other VariableOrValueDataType setters follow the same order.
                IsValid(true);
            }
        }
        ///<summary>
/// Param: policyItemGuid
/// Description: ID of policy.
///</summary>
[JalteZa.Core.VariableType(typeof(System.Guid))]
[Category("inputs")]
public VariableOrValueDataType policyItemGuid
{
	get { return this._policyItemGuid; }
	set
	{
		this._policyItemGuid = value;
		IsValid(true);
	}
}
///<summary>
/// Param: resourceTargetsGuids
/// Description: Comma delimited string containing the IDs of one or more resource targets.
///</summary>
[JalteZa.Core.VariableType(typeof(string))]
[Category("inputs")]
public VariableOrValueDataType resourceTargetsGuids
{
	get { return this._resourceTargetsGuids; }
	set
	{
		this._resourceTargetsGuids = value;
		IsValid(true);
	}
}
        /// <summary>
        /// Allows you to override the brareza webservice url.
        /// </summary>
        [Category("relative url")]
		[System.ComponentModel.DefaultValue(false)]
		[PropertyIndex(0)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set
            {
                overrideDefaultUrl = value;
            }
        }
        /// <summary>
        /// Short URL in format: http://ip_address/folders/Service_URL
        /// </summary>
        [JalteZa.Core.VariableType(typeof(string))]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [Category("relative url")]
		[PropertyIndex(1)]
        public VariableOrValueDataType Url
        {
            get { return this._Url; }
            set
            {
                this._Url = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Collects reasons rather than throwing. An unfilled input adds a plain reason when its
        /// usage is Variable and a BreakLevel.User reason when it is Empty; any other usage adds
        /// nothing. Url is checked only when overrideDefaultUrl is true, because otherwise Url is
        /// just the input to GetServiceUrl.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            #region Validation..
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

			if (!this._policyItemGuid.IsFilledIn())
			{
					if (this._usage_Input_policyItemGuid == WebParamUsageType.Variable)
					{
						invalidReasons.Add(new InvalidReason(this, "'policyItemGuid' must be filled in", new String[] { "policyItemGuid" }));
					}
					else if (this._usage_Input_policyItemGuid == WebParamUsageType.Empty)
					{
						invalidReasons.Add(new InvalidReason(this, "'policyItemGuid' is empty", BreakLevel.User, new String[] { "policyItemGuid" }));
					}
			}
			// Same rule as for policyItemGuid. With the default Empty usage, a blank value adds a
			// BreakLevel.User reason instead of the plain one.
			if (!this._resourceTargetsGuids.IsFilledIn())
			{
					if (this._usage_Input_resourceTargetsGuids == WebParamUsageType.Variable)
					{
						invalidReasons.Add(new InvalidReason(this, "'resourceTargetsGuids' must be filled in", new String[] { "resourceTargetsGuids" }));
					}
					else if (this._usage_Input_resourceTargetsGuids == WebParamUsageType.Empty)
					{
						invalidReasons.Add(new InvalidReason(this, "'resourceTargetsGuids' is empty", BreakLevel.User, new String[] { "resourceTargetsGuids" }));
					}
			}
            // Example: with the override on and Url blank, one BreakLevel.User reason is added;
            // with the override off and Url blank, none is added.
            if (overrideDefaultUrl && !_Url.IsFilledIn())
            {
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.User, new String[] { "Url" }));
            }

            #endregion
            return invalidReasons.GetInvalidReasons();
        }

        #region Serialization

        /// <summary>
        /// Writes this instance to the specified stream.
        /// </summary>
        /// <param name="stream">The stream to write this instance to.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base state is written first here and read first in ReadFromStream. Each key
            // string must match the one ReadFromStream looks for, or that value is not restored.
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_usage_Input_policyItemGuid", this._usage_Input_policyItemGuid);
			stream.AddValue("_policyItemGuid", this._policyItemGuid);
			stream.AddValue("_usage_Input_resourceTargetsGuids", this._usage_Input_resourceTargetsGuids);
			stream.AddValue("_resourceTargetsGuids", this._resourceTargetsGuids);
        }


        /// <summary>
        /// Reads this instance from the specified stream.
        /// </summary>
        /// <param name="stream">The stream to read this instance from.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // The ContainsValue guards let a stream that lacks a key still load, and the field
            // then keeps its initial value.
            if (stream.ContainsValue("_Url"))
            {
                this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // Unlike the other keys, _Timeout is read without a ContainsValue check.
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			// Only the key's presence is checked. The stored usage is not read back, so after
			// loading the usage is always Empty.
			if (stream.ContainsValue("_usage_Input_policyItemGuid"))
			{
				this._usage_Input_policyItemGuid = WebParamUsageType.Empty;
			}
			if (stream.ContainsValue("_policyItemGuid"))
			{
					this._policyItemGuid = (VariableOrValueDataType)stream.GetValue("_policyItemGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_resourceTargetsGuids"))
			{
				this._usage_Input_resourceTargetsGuids = WebParamUsageType.Empty;
			}
			if (stream.ContainsValue("_resourceTargetsGuids"))
			{
					this._resourceTargetsGuids = (VariableOrValueDataType)stream.GetValue("_resourceTargetsGuids", typeof(VariableOrValueDataType));
			}
        }

        #endregion

        #region Run

        /// <summary>
        /// Runs this instance.
        /// </summary>
        /// <param name="data">The current data.</param>
        public override void Run(IData data)
        {
            // Any exception inside the try is logged through LogError when error logging is
            // enabled, then rethrown.
            try
            {
                // Define local Placeholders for webservice input and output webparams
                object tempValue = null;

        			// Parameter Mapping BEGIN policyItemGuid
				// Param Type: System.Guid	IsBasicType(False)			System.Guid Is Enum (False)
                Guid varpolicyItemGuid  = (Guid)this.policyItemGuid.GetValue(data);
                // Guid is a value type, so choosing Ignore always throws here and the assignment
                // below is never reached. Any other usage keeps the resolved Guid and only logs
                // it.
                if (_usage_Input_policyItemGuid == WebParamUsageType.Ignore)
                {
                    if (typeof(System.Guid).IsValueType) { throw new Exception("ValueType webparam cannot be ignored"); }
                    varpolicyItemGuid =  (Guid)tempValue;
                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(System.Guid), varpolicyItemGuid));
                    }
                }
				// Parameter Mapping END policyItemGuid

        			// Parameter Mapping BEGIN resourceTargetsGuids
				// Param Type: System.String	IsBasicType(True)			System.String Is Enum (False)
                string varresourceTargetsGuids  = (string)this.resourceTargetsGuids.GetValue(data);
                // For a string, Ignore replaces the resolved value with tempValue, which is null,
                // so the service receives null for the targets.
                if (_usage_Input_resourceTargetsGuids == WebParamUsageType.Ignore)
                {
                    if (typeof(System.String).IsValueType) { throw new Exception("ValueType webparam cannot be ignored"); }
                    varresourceTargetsGuids =  (string)tempValue;
                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        // The null check only chooses which message to log. A null value is still
                        // passed to the service.
                        if (varresourceTargetsGuids != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceTargetsGuids", typeof(System.String), varresourceTargetsGuids));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceTargetsGuids", typeof(System.String)));
                        }
                    }
                }
				// Parameter Mapping END resourceTargetsGuids

                string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) { LogDebug(data, "nsName = " + nsName); }
                // Url is resolved before the branch is known. With the override off, it is the
                // input to GetServiceUrl rather than the final address.
                String endpointUrl = (String)this.Url.GetValue(data);
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                if (IsDebugEnabled) { LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl); }
                if (IsDebugEnabled) { LogDebug(data, "Url = " + endpointUrl); }

                int timeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled) { LogDebug(data, "Timeout = " + timeout.ToString()); }

                // A missing token stops the run before any proxy is created, with a message naming
                // the kind of component that supplies credentials.
                JalteZa.Components.Default.Security.ProxySecurityToken token = GetSecurityToken(data);
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                // Authentication is applied right after construction, before the URL and timeout
                // are set on the proxy.
                ScopingManagementService tempProxy = new ScopingManagementService(); token.SetAuthentication(tempProxy);
                if (overrideDefaultUrl)
                {
                    tempProxy.Url = endpointUrl;
                }
                else
                {
                    // The helper builds the real address from Url, nsName and useHTTPS. The result
                    // is logged as Actual Url below.
                    tempProxy.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(endpointUrl, nsName, useHTTPS);
                }
                tempProxy.Timeout = timeout;
                if (IsDebugEnabled) { LogDebug(data, "Actual Url = " + tempProxy.Url); }

                // No result is read from the call. Success shows only as the "done!" debug line,
                // and a failure surfaces as an exception in the catch.
                tempProxy.AssignResourceTargetsToPolicy(varpolicyItemGuid, varresourceTargetsGuids);
                if (IsDebugEnabled) { LogDebug(data, "done!"); }
            }
            catch (Exception ex)
            {
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // A bare throw rethrows the same exception object, so callers see the original
                // error and stack trace.
                throw;
            }
        }
        #endregion
    }

	
}
