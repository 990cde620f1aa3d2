/*
 * Defines a workflow component that calls the scoping web service's DeleteOrganizationalGroup
 * method with a single Guid input and adds no output data. It follows the same pattern as the
 * create component: the properties rerun validation when set, persistence uses fixed keys, and Run
 * resolves the input, builds an authenticated ScopingManagementService proxy, picks its URL and
 * timeout, then makes the call.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Brareza;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Net;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Data;
using JalteZa.Brareza.ASDKGenerator7;

namespace Jalmedor.WebServices.Scoping
{
	/// <summary>
	/// The join attributes place "inputs" and "relative url" on the Configuration page and
	/// "Others", home of Timeout, on Advanced, in the tab order set by PropertyPageOrder.
	/// </summary>
	[JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[JalteZa.Core.ComponentNameAttribute("DeleteOrganizationalGroupComponent (SMP 7)")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7Alpha)]
	[PropertyPageJoinAttribute("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoinAttribute("Advanced", new string[] {"Others"})]
	[PropertyPageJoinAttribute("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageOrderAttribute(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	public class DeleteOrganizationalGroupComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable
	{
		#region --Other Component Properties--
		// The value is resolved and cast to int in Run and used as proxy.Timeout in milliseconds,
		// so the default of 10000 is 10 seconds.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof (int), 10000);
		[VariableTypeAttribute(typeof (int), false, false)]
		[Category("Others")]
		[VariableOrValueNotEmptyRuleAttribute()]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value; IsValid(true);
			}
		}
		#endregion

		#region --Proxy Method Param Variables--
        // Assigned only IgnoreIfNotSet in the shown code; RunValidation reads it to choose how an
        // empty input is reported.
        private WebParamUsageType _usage_Input_organizationalGroupGuid = WebParamUsageType.IgnoreIfNotSet;
        // Typed as Guid to match the attribute below and the (Guid) cast in Run.
        private VariableOrValueDataType _organizationalGroupGuid = new VariableOrValueDataType(typeof(System.Guid));
        [VariableTypeAttribute(typeof(System.Guid), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType organizationalGroupGuid
		{
			get
			{
				return _organizationalGroupGuid;
			}
			set
			{
				_organizationalGroupGuid = value;
				IsValid(true);
			}
		}
		#endregion

        #region --Web Service URL--

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		// False hides Url and lets GetServiceUrl derive the address from the server name; true
		// sends the request to Url as written.
		private bool overrideDefaultUrl = false;
		[Category("relative url")]
		[PropertyIndexAttribute(0)]
		[System.ComponentModel.DefaultValue(false)]
		public	bool OverrideDefaultUrl
		{
			get
			{
				return overrideDefaultUrl;
			}

			set
			{
				overrideDefaultUrl = value;
			}
		}

		[VariableTypeAttribute(typeof(string), false, false)]
		[Category("relative url")]
		[PropertyIndexAttribute(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value; IsValid(true);
			}
		}
		#endregion

        //Constructor: settings default values
		public DeleteOrganizationalGroupComponent() : base()
		{
			// Only in the designer does the URL default get seeded, with the host swapped for
			// localhost.
			if (DesignMode.IsInDesignMode)
			{
                // http://localhost/brareza/asdk.ns
				this.Url.DefaultValue = @"http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
				string urlnew = @"http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
				// Index 2 of the split is the host, since "http:" and an empty string come before
				// it.
				string[] parts = urlnew.Split('/');
				for (int i = 0; i < parts.Length; i++)
					if (i == 2) // remove this condition if you want the machine name instead of localhost 
						parts[i] = "localhost";
				string new_urlnew = String.Join(@"/", parts);
				this.Url.DefaultValue = new_urlnew;
			}
        }

		// An unfilled organizationalGroupGuid is blocking under IsMandatory and only an IgnorePath
		// reason under the default IgnoreIfNotSet; Url is required only when the override is on.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList ReasonsList = new InvalidReasonsList();
			if ( !_organizationalGroupGuid.IsFilledIn())
			{
				if (_usage_Input_organizationalGroupGuid == WebParamUsageType.IsMandatory)
				{
					ReasonsList.Add(new InvalidReason(this, "'organizationalGroupGuid' must be filled in", new string[] { "organizationalGroupGuid" }));
				}
				else if (_usage_Input_organizationalGroupGuid == WebParamUsageType.IgnoreIfNotSet)
				{
					ReasonsList.Add(new InvalidReason(this, "'organizationalGroupGuid' is empty", BreakLevel.IgnorePath, new string[] { "organizationalGroupGuid" }));
				}
			}
			if (overrideDefaultUrl)
				if (!_Url.IsFilledIn())
					ReasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.IgnorePath, new string[] { "Url" }));
			return ReasonsList.GetInvalidReasons();
		}

		// The base state is written first, then each field under its own name as key;
		// ReadFromStream relies on the same key strings.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_organizationalGroupGuid", _usage_Input_organizationalGroupGuid);
			stream.AddValue("_organizationalGroupGuid", _organizationalGroupGuid);
		}

		// The guarded reads keep initial values when a key is absent; _Timeout is read
		// unconditionally, so it is expected in the stream.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
			{
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_organizationalGroupGuid"))
			{
				_usage_Input_organizationalGroupGuid = WebParamUsageType.IgnoreIfNotSet;
			}
			if (stream.ContainsValue("_organizationalGroupGuid"))
			{
				_organizationalGroupGuid = (VariableOrValueDataType)stream.GetValue("_organizationalGroupGuid", typeof(VariableOrValueDataType));
			}
		}

		// The input is resolved first, then the connection settings; a missing security token
		// aborts before any request, and every exception is logged and rethrown.
		public override void Run(IData data)
		{
			try
			{
                object value_ignored = null;
#region --proxy method param setup code--

            // This is an unboxing cast, so a value that resolves to null throws here; the
            // exception is caught below, logged and rethrown.
            Guid organizationalGroupGuid = (Guid) this.organizationalGroupGuid.GetValue(data);
            if (_usage_Input_organizationalGroupGuid != WebParamUsageType.IgnoreParam)
            {
                if (IsDebugEnabled) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid",  typeof(System.Guid), organizationalGroupGuid));
            } else {
                // Guid is a value type, so the IgnoreParam branch always throws before the
                // assignment, and this input cannot be ignored.
                if (typeof(System.Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                organizationalGroupGuid = (Guid) value_ignored;
            }
#endregion

				// determine newWebServiceUrl by overriding it with the NS name from the notification server component. 
				//http://localhost/brareza/asdk.ns/ScopingManagementService.asmx
				string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
				

				// get the url tokenized from the parameters https://server:port/relativepath/service.asmx
				string newWebServiceUrl = (string)Url.GetValue(data);
				// Used only when GetServiceUrl builds the address, with the override off.
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);

                if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                if (IsDebugEnabled) LogDebug(data, "Url = " + newWebServiceUrl);

				// get the timeout in milliseconds
				int webTimeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled) LogDebug(data, "Timeout = " + webTimeout.ToString());




                // get a partial security token, and raise an exception if we cannot do so.
                JalteZa.Components.Default.Security.ProxySecurityToken pst = this.GetSecurityToken(data);
                // Processing stops here without a token from an earlier component; the exception
                // is logged and rethrown by the catch below.
                if (pst == null) throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");


                // create proxy

                Jalmedor.WebServices.Scoping.ScopingManagementService proxy = new Jalmedor.WebServices.Scoping.ScopingManagementService();
                // pst.CredentialType will determine if we need NTLM or a direct security token 
                pst.SetAuthentication(proxy);


                // complete webservice proxy initialisation 
                if (overrideDefaultUrl)
                {
                    // inform proxy where to find webservice
                    proxy.Url = newWebServiceUrl;
                }
                else
                {
                    // Url override is disabled, so attempt to calculate the actual service url based on target ns 
                    proxy.Url = ASDKServiceHelper.GetServiceUrl(newWebServiceUrl, nsName, useHTTPS);
                }

				// specify web request timeout
				proxy.Timeout = webTimeout;
                if (IsDebugEnabled) LogDebug(data, "Actual Url = " + proxy.Url);

#region --Web Method Code--
    // The call returns nothing, so no process data is written, and a service fault or timeout goes
    // to the catch block.
    proxy.DeleteOrganizationalGroup(organizationalGroupGuid);
#endregion

                if (IsDebugEnabled) LogDebug(data, "done!");
            }
			catch (Exception ex)
			{
                // Logs only the message, then "throw;" keeps the original exception and stack
                // trace for the caller.
                if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
	}
}
