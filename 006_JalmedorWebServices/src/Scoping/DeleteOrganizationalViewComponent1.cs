using System;
using System.ComponentModel;
using System.Xml.Xsl;
using System.Xml.XPath;
using JalteZa.Core.Collections;
using JalteZa.Core;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Logging;
using JalteZa.Core.Serialization;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.ServiceUrns;
using JalteZa.Framework.ComponentUrns;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Components.Default.Security;
using System.Web.Services;
using Alvovio.Workflow.Core;
using Microsoft.Win32;
using System.Security.Principal;
using System.Resources;
using Jalmedor.WebServices.Scoping;

namespace Jalmedor.WebServices.Scoping
{
	/// <summary>
	/// Same as DeleteOrganizationalViewComponent, except the view identifier is taken and sent as a
	/// string instead of a Guid.
	/// </summary>
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[ComponentName("DeleteOrganizationalViewComponent1 (SMP 7)")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
						
	public class DeleteOrganizationalViewComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{
		/// <summary>
		/// When false, Url is relative and is combined with the server name and HTTPS setting at
		/// run time. When true, it is the full service address.
		/// </summary>
		private bool overrideDefaultUrl = false;
		///<summary>
		///Variable or Value of Type System.String. This component input param holds 
		///the value or a Variable to use as the organizationalViewGuid parameter 
		///value.
		///</summary>
		private VariableOrValueDataType _organizationalViewGuid = new VariableOrValueDataType(typeof(string));
		
		
		///<summary>
		///Variable or Value of Type int. This is the value or variable to use fo
		///the Timeout of the SOAP call.
		///</summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		
		
		///<summary>
		///Variable or Value of Type System.String. This component input param holds 
		///the value or a Variable to use as the Url parameter value.
		///</summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		
		/// <summary>
		/// Default Constructor
		/// </summary>
		public DeleteOrganizationalViewComponent1()
		{
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
				string orgURL = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
				string[] URLParts = orgURL.Split('/');
				for (int i = 0; i < URLParts.Length; i++)
				{
					if (i == 2)
						URLParts[i] = "localhost";
				}
				string defaultURL = string.Join("/", URLParts);
				Url.DefaultValue = defaultURL;
			}
		}
		
		///<summary>
		///Returns a VariableOrValueDataType of type int and name Timeout.
		///</summary>
		///<remarks>
		///This is value or variable to use for the Timeout of the SOAP call.
		///</remarks>
		[Category("Others")]
		[JalteZa.Core.VariableTypeAttribute(typeof(int), false, false)]
		[VariableOrValueNotEmptyRuleAttribute()]
		public VariableOrValueDataType Timeout {
			get {
				return _Timeout;
			}
			set {
				_Timeout = value;
				
				// Each setter revalidates at once, so the designer's error markers track each
				// edit.
				IsValid(true);
			}
		}
		
		///<summary>
		///Returns a VariableOrValueDataType of type System.String and name organizationalViewGuid.
		///</summary>
		///<remarks>
		///This component input param holds the value or a Variable to use as the organizationalViewGuid parameter value.
		///</remarks>
		[Category("inputs")]
		[JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
		public VariableOrValueDataType organizationalViewGuid {
			get {
				return _organizationalViewGuid;
			}
			set {
				_organizationalViewGuid = value;
				
				IsValid(true);
			}
		}
		
		///<summary>
		///Returns a VariableOrValueDataType of type System.String and name Url.
		///</summary>
		///<remarks>
		///This component input param holds the value or a Variable to use as the Url parameter value.
		///</remarks>
		[Category("relative url")]
		[JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url {
			get {
				return _Url;
			}
			set {
				_Url = value;
				
				IsValid(true);
			}
		}
		
		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl 
        { 
            get { return overrideDefaultUrl; } 
            set { overrideDefaultUrl = value; } 
        }
		
		/// <summary>
		/// Nothing in this class assigns any value other than optional, so the mandatory and ignore
		/// branches are never reached.
		/// </summary>
		private WebParamUsageType _usage_Input_organizationalViewGuid = WebParamUsageType.optional;
		
		protected override InvalidReason[] RunValidation() {
			
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			
			if(!_organizationalViewGuid.IsFilledIn())
			{
				// An empty mandatory input blocks the component. An empty optional input only
				// raises a notice with BreakLevel.None.
				if(_usage_Input_organizationalViewGuid == WebParamUsageType.mandatory)
				{
					invalidReasons.Add(new InvalidReason(this, "'organizationalViewGuid' must be filled in", new string[] { "organizationalViewGuid" }));
				}
				else if(_usage_Input_organizationalViewGuid == WebParamUsageType.optional)
				{
					invalidReasons.Add(new InvalidReason(this, "'organizationalViewGuid' is empty", BreakLevel.None, new string[] { "organizationalViewGuid" }));
				}
			}
			
			// A missing Url with the override set is only a notice, so an empty address may reach
			// the service at run time.
			if(overrideDefaultUrl == true)
			{
				if(!_Url.IsFilledIn())
				{
					invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url"}));
				}
			}
			return invalidReasons.GetInvalidReasons();
		}
		
				
		///<summary>
		///This component populates its fields to the specifed ObjectWriteStream.
		///</summary>
		public override void WriteToStream(ObjectWriteStream stream) {
			// These keys must match ReadFromStream exactly, or saved workflows will not load their
			// settings.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_organizationalViewGuid", _usage_Input_organizationalViewGuid);
			stream.AddValue("_organizationalViewGuid", _organizationalViewGuid);
		}
		
		///<summary>
		///This Component populates its fields from the specifed ObjectReadStream.
		///</summary>
		public override void ReadFromStream(ObjectReadStream stream) {
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
				_Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
			if(stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// This read has no ContainsValue guard, so stored data must always include "_Timeout".
			_Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
			if(stream.ContainsValue("_usage_Input_organizationalViewGuid")) {
				// The stored usage value is discarded, and the field is always reset to optional.
				_usage_Input_organizationalViewGuid = WebParamUsageType.optional;
			}
			if (stream.ContainsValue("_organizationalViewGuid"))
				_organizationalViewGuid = ((VariableOrValueDataType)(stream.GetValue("_organizationalViewGuid", typeof(VariableOrValueDataType))));
		}
		
		/// <summary>
		/// This is the entry point for the components execution.
		/// </summary>
		/// <param name="data">The Data object that holds the component data.</param>
		public override void Run(IData data) {
			try {
				object _DeleteOrganizationalViewResult = null;
				// A string cast lets a null value through, which is why the debug log below checks
				// for null.
				String _organizationalViewGuid = (String)organizationalViewGuid.GetValue(data);
				
				
				if(_usage_Input_organizationalViewGuid != WebParamUsageType.ignore)
				{
					if(IsDebugEnabled)
					{
						if(_organizationalViewGuid != null)
							LogDebug(data,string.Format("Param {0} of type = {1} and value = {2}", "organizationalViewGuid", typeof(String), _organizationalViewGuid ));        
						else
							LogDebug(data,string.Format("Param {0} of type = {1} and value is NULL", "organizationalViewGuid", typeof(String) ));        
					}
				}
				else
				{
					// String is a reference type, so choosing ignore would send null, taken from
					// the always-null result variable.
					if(typeof(String).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_organizationalViewGuid = (String)_DeleteOrganizationalViewResult;
				}
				
				String nsName = NotificationServerName.GetValue(data) as String;
				
				if(IsDebugEnabled)
				{
					LogDebug(data,"nsName = " + nsName );
				}

				String relUrl = (String)Url.GetValue(data);
				Boolean useHTTPS = (Boolean)UseHTTPS.GetValue(data);

				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}

				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + relUrl);
				}

				int timeout = (int)Timeout.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "Timeout = " + timeout.ToString());

				// Create and configure our service.
				ProxySecurityToken pst = this.GetSecurityToken(data);
                // Credentials must come from an earlier token-creating step. Without them the call
                // is aborted before the service is built.
                if (null == pst)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access" + 
																	" to the Notification Server.");
                }
				ScopingManagementService service = new ScopingManagementService();
        	
				// Set the Security Token.
        		pst.SetAuthentication(service);

				//////////////////////////
				// URL configuration

				// Overriding the URL?
				if (overrideDefaultUrl)
				{
					service.Url = relUrl;
				}
				else // not overriding the URL
				{
					// Without the override, Url is a relative path that the helper joins with the
					// server name and scheme.
					service.Url = ASDKServiceHelper.GetServiceUrl(relUrl, nsName, useHTTPS);
				}

				// The SOAP client timeout is in milliseconds, so the default 10000 means 10
				// seconds.
				service.Timeout = timeout;

				if (IsDebugEnabled) LogDebug(data, "Actual Url = " + service.Url);
				
				// Do the invoke
				
                service.DeleteOrganizationalView(_organizationalViewGuid); 

				if (IsDebugEnabled) LogDebug(data, "done!");
			} catch (Exception e) {
				// The error is logged only as its message and then rethrown with its original
				// stack.
				if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + e.Message);
		        throw;
			}  //  End try/catch.
		}  //  End Run()
	}  //  End Class DeleteOrganizationalViewComponent1
}  //  End Namespace
