/*
 * Configures and runs a workflow step that calls CreateResourceAssociation on a resource
 * management web service with three string inputs: an association type, a parent resource and a
 * child resource. Each input pairs a VariableOrValueDataType value with a WebParamUsageType flag.
 * The setters re-check the component, RunValidation turns empty inputs into reasons, and
 * WriteToStream and ReadFromStream persist the fields under shared keys. Run resolves each input
 * against the workflow data and requires a security token. It sets the proxy URL either from Url
 * directly or through ASDKServiceHelper, then makes the call and stores no result in the data.
 */
using System;
using JalteZa.Core;
using JalteZa.Framework;
using System.ComponentModel;
using JalteZa.Core.Data.DataTypes;
using System.Drawing.Design;
using JalteZa.Core.Data;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using JalteZa.Brareza.ASDKGenerator7;
using System.Windows.Forms;
using JalteZa.Core.PropertySheets;
using System.Web.Services.Protocols;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Utilities;
namespace Jalmedor.WebServices.Resource
{
	/// <summary>
	/// PropertyPageJoin groups the Category strings used on the properties below, so renaming a
	/// property's category also means changing the matching name here.
	/// </summary>
	[ComponentName("CreateResourceAssociationComponent1 (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Iceland)]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	public class CreateResourceAssociationComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{
		/// <summary>
		/// When false, Run passes Url, the notification server name and the HTTPS flag to
		/// ASDKServiceHelper.GetServiceUrl; when true, Url is assigned to the proxy as it stands.
		/// </summary>
		bool overrideDefaultUrl = false;
        /// <summary>
        /// Starts as the constant 10000, and Run assigns it unchanged to the proxy's Timeout.
        /// </summary>
        VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		/// <summary>
		/// Each usage flag decides two things: how RunValidation treats an empty value
		/// (UsedInWebCall is an error, CanBeNull a low-level reason, Ignored nothing) and whether
		/// Run sends the resolved value or null.
		/// </summary>
		WebParamUsageType _usage_Input_resourceAssociationTypeGuid = WebParamUsageType.CanBeNull;
		VariableOrValueDataType _resourceAssociationTypeGuid = new VariableOrValueDataType(typeof(System.String));
		WebParamUsageType _usage_Input_parentResourceGuid = WebParamUsageType.CanBeNull;
		VariableOrValueDataType _parentResourceGuid = new VariableOrValueDataType(typeof(System.String));
		WebParamUsageType _usage_Input_childResourceGuid = WebParamUsageType.CanBeNull;
		VariableOrValueDataType _childResourceGuid = new VariableOrValueDataType(typeof(System.String));
		/// <summary>
		/// Has no value outside design mode until the user fills it in or ReadFromStream restores
		/// one.
		/// </summary>
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
        public CreateResourceAssociationComponent1()
            : base()
        {
            // The URL default is only set when the component is built inside the designer.
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = @"http://10.104.127.31/brareza/asdk.ns/ResourceManagementService.asmx";
                /* Use localhost */
                string url = @"http://10.104.127.31/brareza/asdk.ns/ResourceManagementService.asmx";
                string[] parts = url.Split('/');
                for (int i = 0; i < parts.Length; i++)
                {
                    if (i == 2)
                    {
                        parts[i] = "localhost";
                    }
                }
                string newUrl = string.Join("/", parts);
                // This assignment replaces the one made before it, so the designer default points
                // at localhost.
                this.Url.DefaultValue = newUrl;
            }
        }

        [PropertyIndex(0)]
        [DefaultValue(false)]
        [Category("relative url")]
        public bool OverrideDefaultUrl
        {
            // Toggling this also shows or hides Url, through the HideIfValueIs attribute on that
            // property.
            get { return overrideDefaultUrl; }
            set
            {
                overrideDefaultUrl = value;
            }
        }

        [PropertyIndex(1)]
        [Category("relative url")]
        [VariableType(typeof(string))]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get
            {
                return _Url;
            }
            set
            {
                _Url = value;
                // Every input setter calls IsValid(true) after storing the value, so validation is
                // re-checked against the new value.
                IsValid(true);
            }
        }

        /// <summary>
        /// VariableOrValueNotEmptyRule makes an empty Timeout a validation reason, because Run
        /// casts the resolved value straight to int.
        /// </summary>
        [Category("Others")]
        [VariableType(typeof(Int32))]
        [VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
			set
			{
                _Timeout = value;
				IsValid( true );
			}
        }
    	[VariableType(typeof (System.String))]
		[Category("inputs")]
		public VariableOrValueDataType resourceAssociationTypeGuid
		{
			set
			{
				this._resourceAssociationTypeGuid = value;
				IsValid( true );
			}
			get
			{
				return this._resourceAssociationTypeGuid;
			}
		}
    	[VariableType(typeof (System.String))]
		[Category("inputs")]
		public VariableOrValueDataType parentResourceGuid
		{
			set
			{
				this._parentResourceGuid = value;
				IsValid( true );
			}
			get
			{
				return this._parentResourceGuid;
			}
		}
    	[VariableType(typeof (System.String))]
		[Category("inputs")]
		public VariableOrValueDataType childResourceGuid
		{
			set
			{
				this._childResourceGuid = value;
				IsValid( true );
			}
			get
			{
				return this._childResourceGuid;
			}
		}
		/// <summary>
		/// Builds one reason per empty input according to its usage flag, plus one for a missing
		/// override URL; an empty result array means the component is valid.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
            InvalidReasonsList list = new InvalidReasonsList();
            // For example, an empty resourceAssociationTypeGuid with the default CanBeNull usage
            // adds one BreakLevel.Low reason naming that property, while with Ignored it adds
            // nothing.
            if (!this._resourceAssociationTypeGuid.IsFilledIn()) 
            {
                if (this._usage_Input_resourceAssociationTypeGuid == WebParamUsageType.UsedInWebCall)
                {
                    // No BreakLevel is passed here, so this reason takes InvalidReason's default
                    // level rather than the Low level used for the CanBeNull case.
                    list.Add(new InvalidReason(this, "'resourceAssociationTypeGuid' must be filled in", new string [] {"resourceAssociationTypeGuid"}));
                }
                else if (this._usage_Input_resourceAssociationTypeGuid == WebParamUsageType.CanBeNull)
                {
                    list.Add(new InvalidReason(this, "'resourceAssociationTypeGuid' is empty", BreakLevel.Low,new string [] {"resourceAssociationTypeGuid"}));
                }
            }
            if (!this._parentResourceGuid.IsFilledIn()) 
            {
                if (this._usage_Input_parentResourceGuid == WebParamUsageType.UsedInWebCall)
                {
                    list.Add(new InvalidReason(this, "'parentResourceGuid' must be filled in", new string [] {"parentResourceGuid"}));
                }
                else if (this._usage_Input_parentResourceGuid == WebParamUsageType.CanBeNull)
                {
                    list.Add(new InvalidReason(this, "'parentResourceGuid' is empty", BreakLevel.Low,new string [] {"parentResourceGuid"}));
                }
            }
            if (!this._childResourceGuid.IsFilledIn()) 
            {
                if (this._usage_Input_childResourceGuid == WebParamUsageType.UsedInWebCall)
                {
                    list.Add(new InvalidReason(this, "'childResourceGuid' must be filled in", new string [] {"childResourceGuid"}));
                }
                else if (this._usage_Input_childResourceGuid == WebParamUsageType.CanBeNull)
                {
                    list.Add(new InvalidReason(this, "'childResourceGuid' is empty", BreakLevel.Low,new string [] {"childResourceGuid"}));
                }
            }
            // The Url is only required when the override is on; otherwise an empty Url still goes
            // to GetServiceUrl in Run.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Low, "Url"));
            }

            return list.GetInvalidReasons();
		}
        /// <summary>
        /// The key strings must match those read in ReadFromStream, and the base state is written
        /// first, just as it is read first.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue( "_usage_Input_resourceAssociationTypeGuid",this._usage_Input_resourceAssociationTypeGuid);
            stream.AddValue( "_resourceAssociationTypeGuid", this._resourceAssociationTypeGuid);
            stream.AddValue( "_usage_Input_parentResourceGuid",this._usage_Input_parentResourceGuid);
            stream.AddValue( "_parentResourceGuid", this._parentResourceGuid);
            stream.AddValue( "_usage_Input_childResourceGuid",this._usage_Input_childResourceGuid);
            stream.AddValue( "_childResourceGuid", this._childResourceGuid);
        }
        /// <summary>
        /// Most keys are guarded by ContainsValue, so a stream that lacks a key leaves that field
        /// at its initializer value.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            if(stream.ContainsValue("_Url"))
            {
                this._Url = (VariableOrValueDataType)stream.GetValue("_Url",typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // Unlike the keys around it, _Timeout is read without a presence check.
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout",typeof(VariableOrValueDataType));
            if( stream.ContainsValue( "_usage_Input_resourceAssociationTypeGuid"))
            {
			   this._usage_Input_resourceAssociationTypeGuid = WebParamUsageType.CanBeNull;
            }
            if( stream.ContainsValue( "_resourceAssociationTypeGuid"))
            {
			   this._resourceAssociationTypeGuid = (VariableOrValueDataType)stream.GetValue( "_resourceAssociationTypeGuid",typeof(VariableOrValueDataType));
            }
            if( stream.ContainsValue( "_usage_Input_parentResourceGuid"))
            {
			   this._usage_Input_parentResourceGuid = WebParamUsageType.CanBeNull;
            }
            if( stream.ContainsValue( "_parentResourceGuid"))
            {
			   this._parentResourceGuid = (VariableOrValueDataType)stream.GetValue( "_parentResourceGuid",typeof(VariableOrValueDataType));
            }
            if( stream.ContainsValue( "_usage_Input_childResourceGuid"))
            {
			   this._usage_Input_childResourceGuid = WebParamUsageType.CanBeNull;
            }
            if( stream.ContainsValue( "_childResourceGuid"))
            {
			   this._childResourceGuid = (VariableOrValueDataType)stream.GetValue( "_childResourceGuid",typeof(VariableOrValueDataType));
            }
        }
		/// <summary>
		/// Resolves inputs and settings in order, authenticates a new proxy, sets its URL and
		/// timeout, and calls the service once; any exception is logged and rethrown.
		/// </summary>
		public override void Run(IData data)
		{
            try
            {
                // GetValue resolves either the constant or the named variable against the workflow
                // data; the cast yields null when nothing is set.
                System.String tempresourceAssociationTypeGuid = (System.String)this.resourceAssociationTypeGuid.GetValue(data);
                if( this._usage_Input_resourceAssociationTypeGuid != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (tempresourceAssociationTypeGuid != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceAssociationTypeGuid", typeof(System.String), tempresourceAssociationTypeGuid));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceAssociationTypeGuid", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    // An ignored parameter is sent as null; this check only matters for parameter
                    // types that cannot hold null.
                    if (typeof(System.String).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    tempresourceAssociationTypeGuid = null;
                }
                System.String tempparentResourceGuid = (System.String)this.parentResourceGuid.GetValue(data);
                if( this._usage_Input_parentResourceGuid != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (tempparentResourceGuid != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentResourceGuid", typeof(System.String), tempparentResourceGuid));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "parentResourceGuid", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    if (typeof(System.String).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    tempparentResourceGuid = null;
                }
                System.String tempchildResourceGuid = (System.String)this.childResourceGuid.GetValue(data);
                if( this._usage_Input_childResourceGuid != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (tempchildResourceGuid != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "childResourceGuid", typeof(System.String), tempchildResourceGuid));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "childResourceGuid", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    if (typeof(System.String).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    tempchildResourceGuid = null;
                }
                // The as-cast gives null instead of throwing when the server name does not resolve
                // to a string.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                if(this.IsDebugEnabled)
                {
                    LogDebug(data,"nsName = "+ nsName);
                }
            
                string strUrl = (string)this.Url.GetValue(data);
                // UseHTTPS and NotificationServerName come from the base component and only affect
                // the URL when the override is off.
                bool useHttps = (bool)this.UseHTTPS.GetValue(data);
                if(this.IsDebugEnabled)
                {
                    LogDebug(data,"overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if(this.IsDebugEnabled)
                {
                    LogDebug(data,"Url = "+ strUrl);
                }
                // The unboxing cast needs the resolved value to be an Int32, which the
                // VariableType(Int32) attribute on Timeout declares.
                int theTimeout = (int)this.Timeout.GetValue(data);
                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + theTimeout.ToString());
                }            
                // The token must be in the data before this step runs; without it the call is
                // never attempted.
                ProxySecurityToken token = GetSecurityToken(data);
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ResourceManagementService resourceManagementService = new ResourceManagementService();
                // Authentication is attached to the proxy before its URL is set and before the
                // call, so every request carries the token's credentials.
                token.SetAuthentication(resourceManagementService);
                if (this.overrideDefaultUrl)
                {
                    resourceManagementService.Url = strUrl;
                }
                else
                {
                    resourceManagementService.Url = ASDKServiceHelper.GetServiceUrl(strUrl, nsName, useHttps);
                }
                resourceManagementService.Timeout = theTimeout;
                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + resourceManagementService.Url);
                }
                // The service call returns nothing here, so success is shown only by the absence
                // of an exception.
                resourceManagementService.CreateResourceAssociation(tempresourceAssociationTypeGuid, tempparentResourceGuid, tempchildResourceGuid);
                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
			{
				// Only the message is logged, and the bare throw keeps the original stack trace
				// for the caller.
				if (this.IsErrorEnabled)
				{
                    LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
}
