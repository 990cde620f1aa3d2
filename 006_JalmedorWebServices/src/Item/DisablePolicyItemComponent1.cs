using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.Services;
using System.Web.Services.Protocols;

//#region JalteZa using
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default;
//#endregion
using System.Xml.Serialization;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
using JalteZa.Brareza.ASDKGenerator7;

namespace Jalmedor.WebServices.Item
{
	//#region Component Definition
	/// <summary>
	/// Web Services2 Component that encapsulates the functionality of 
	/// ItemManagementService.DisablePolicyItem.
	/// </summary>
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("DisablePolicyItemComponent1 (SMP 7)")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SP1)]
	public class DisablePolicyItemComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{
		// Design-time construction seeds the Url default; outside the designer the default stays
		// unset and Run resolves the address from the server name when no override is set.
		public DisablePolicyItemComponent1()
		{
			//#region Init Component
			if (DesignMode.IsInDesignMode)
			{ 
				this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				String url = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				String[] arr = url.Split('/');
				for (int i = 0 ; i < arr.Length ; ++i)
				{
					if (i == 2) arr[i] = "localhost";
				}
				String defaultUrl = String.Join("/", arr);
				// This assignment overwrites the one made a few lines above, so only the localhost
				// form is ever the visible default.
				this.Url.DefaultValue = defaultUrl;
				
			}
			//#endregion
		}
		//#region Private Members 
		private bool overrideDefaultUrl = false;

		//#region input param Timeout
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		//#endregion


		//#region input param policyItemGuid
		private WebParamUsageType _usage_Input_policyItemGuid = WebParamUsageType.USED;
		// No default value is given, so a new component has no GUID and validation reports it as
		// empty until one is set.
		private VariableOrValueDataType _policyItemGuid = new VariableOrValueDataType(typeof(string));
		//#endregion

		//#region input param _Url
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));
		//#endregion
		
		//#endregion

		//#region Public Properties
		

		//#region input param Timeout

		/// <summary>
		/// input Timeout
		/// </summary>
		[Category("Others")]
		[VariableType(typeof(Int32), false, false)]
		[VariableOrValueNotEmptyRule]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set
			{
				_Timeout = value;
				// Every setter revalidates at once so the designer's warnings follow each edit.
				IsValid(true);
			}
		}
		//#endregion
		//#region input param policyItemGuid

		/// <summary>
		/// input policyItemGuid
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType policyItemGuid
		{
			get { return _policyItemGuid; }
			set
			{
				_policyItemGuid = value;
				IsValid(true);
			}
		}
		//#endregion

		//#region input param Url

		/// <summary>
		/// input _Url
		/// </summary>
		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}

		/// <summary>
		/// input _Url
		/// </summary>
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		[VariableType(typeof(String), false, false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value;
				IsValid(true);
			}
		}
		//#endregion


		//#endregion
		

		#region ValidWithNotification methods
		protected override InvalidReason[] RunValidation()
		{
		    InvalidReasonsList invalidReasons = new InvalidReasonsList();
				
			// An empty GUID is only a LEVEL1 notice while usage is USED; the hard error applies
			// only when usage is REQUIRED, and IGNORE produces nothing.
			if(!_policyItemGuid.IsFilledIn())
			{
				if(this._usage_Input_policyItemGuid == WebParamUsageType.REQUIRED)
				{
					invalidReasons.Add(new InvalidReason(this, 
						"'policyItemGuid' must be filled in", new string[] { "policyItemGuid"}));
				}
				else if(this._usage_Input_policyItemGuid == WebParamUsageType.USED)
				{
					invalidReasons.Add(new InvalidReason(this, 
						"'policyItemGuid' is empty", BreakLevel.LEVEL1, new string[] { "policyItemGuid"}));
				}
			}
			// The Url is checked only when the override is on, because otherwise it is passed
			// along as a hint to the helper that builds the address.
			if(this.overrideDefaultUrl && !_Url.IsFilledIn())
			{
				invalidReasons.Add(new InvalidReason(this, 
					"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.LEVEL1, new string[] { "Url"}));
			}
			return invalidReasons.GetInvalidReasons();
		}

		#endregion ValidWithNotification methods

		#region IStorable methods
		// Keys written here must match those read in ReadFromStream; renaming one silently drops
		// that setting from saved workflows.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			//#region Store _Url
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			//#endregion

			//#region Store Timeout
			stream.AddValue("_Timeout", _Timeout);
			//#endregion

			//#region Store policyItemGuid
			stream.AddValue("_usage_Input_policyItemGuid", _usage_Input_policyItemGuid);
			stream.AddValue("_policyItemGuid", _policyItemGuid);
			//#endregion
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			//#region Restore _Url
			if(stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			// Each key is checked before it is read so that workflows saved before the key existed
			// still load with the field defaults.
			if(stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = (bool) stream.GetValue<bool>("overrideDefaultUrl");
			//#endregion

			//#region Restore Timeout
			_Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			//#endregion

			//#region Restore policyItemGuid
			if(stream.ContainsValue("_usage_Input_policyItemGuid"))
				_usage_Input_policyItemGuid = WebParamUsageType.USED;
			// A stored usage value is never read back; its presence only resets usage to USED, so
			// REQUIRED or IGNORE does not survive a save and reload.
			if(stream.ContainsValue("_policyItemGuid") )
				_policyItemGuid = (VariableOrValueDataType) stream.GetValue("_policyItemGuid", typeof(VariableOrValueDataType));
			//#endregion
		}
		#endregion IStorable methods

		#region ComponentWeb Run methods
		/// <summary>
		/// 'DisablePolicyItemComponent1's runner, called by workflow 
		/// to run the 'DisablePolicyItem' web service method with 
		/// the provided input parameters
		/// </summary>
		/// <exception cref="Exception">If a component's input or output parameter could not be 
		/// retrieved from IData.</exception>
		public override void Run(IData data)
		{
			try
			{
				//#region input param policyItemGuid

                Object tempPolicyItemGuid = null;

				// The cast throws if the bound variable holds something other than a string, and
				// the catch below logs the error and rethrows it.
				string policyItemGuidValue = (string)policyItemGuid.GetValue(data);
                if (_usage_Input_policyItemGuid != WebParamUsageType.IGNORE)
                    if (IsDebugEnabled)
                        if (policyItemGuidValue != null)
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}" ,"policyItemGuid" ,typeof(string) ,policyItemGuidValue));
                        else LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL" ,"policyItemGuid" ,typeof(string)));

                // With IGNORE the service still receives the argument, forced to null; a
                // value-type parameter could not take null, hence the guard.
                if (_usage_Input_policyItemGuid == WebParamUsageType.IGNORE)
                {
                    // policyItemGuidValue is null; it is not used and we still need to 
                    // satisfy the method call argument
                    if (typeof(string).IsValueType)
                        throw new Exception(
                            "ValueType webparam cannot be ignored");

                    policyItemGuidValue = (string)tempPolicyItemGuid;
                }
				
				//#endregion	
				
				
				String nsName = NotificationServerName.GetValue(data) as String;
				if (IsDebugEnabled)
					LogDebug(data, "nsName = " + nsName);

				//#region input param _Url
				String tempUrl = (String)Url.GetValue(data);

				bool ddUseHTTPS = (bool)UseHTTPS.GetValue(data);
				if (IsDebugEnabled)
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled)
					LogDebug(data, "Url = " + tempUrl);
				//#endregion

				//#region input param Timeout
				int TimeoutValue = (int)Timeout.GetValue(data);

				if (IsDebugEnabled)
					LogDebug(data, "Timeout = " + TimeoutValue);
				//#endregion	

				//#region Setup the call
				// get credential proxies
				ProxySecurityToken wsSecurityToken = GetSecurityToken(data);
				
				// Credentials are mandatory; without a token from an earlier step the call is
				// refused before any proxy is built.
				if (wsSecurityToken == null)
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				ItemManagementService wsProxy = new ItemManagementService();
                wsSecurityToken.SetAuthentication(wsProxy);

				// With the override on, the Url value is used verbatim, so it must be a complete
				// address and not a relative path.
				if (overrideDefaultUrl)
				{
					wsProxy.Url = tempUrl;
				}
				else
				{
					// Otherwise the helper composes the address from the Url value, the server
					// name and the HTTPS flag.
					wsProxy.Url = ASDKServiceHelper.GetServiceUrl(tempUrl, nsName, ddUseHTTPS);
				}
				// The proxy timeout is in milliseconds, so the default of 10000 allows ten seconds
				// per call.
				wsProxy.Timeout = TimeoutValue;
				if (IsDebugEnabled)
					LogDebug(data, "Actual Url = " + wsProxy.Url);
				//#endregion

				//#region Call web service method
				wsProxy.DisablePolicyItem(policyItemGuidValue);
				//#endregion

				if (IsDebugEnabled)
					LogDebug(data, "done!");
			}
			catch (Exception e)
			{
				if (IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" + e.Message);
				// The error is logged here and then rethrown unchanged, so the workflow still sees
				// the original exception.
				throw;
			}
			
		}
		#endregion 
	}
}
