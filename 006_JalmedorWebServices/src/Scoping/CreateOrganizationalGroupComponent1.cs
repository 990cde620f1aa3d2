/*
 * Defines a workflow component that calls the scoping web service's CreateOrganizationalGroup
 * method with four string inputs and stores the returned Guid in the process data, under the
 * variable whose name is held in Result. The properties hold each input as a variable-or-value,
 * along with the timeout, the URL override and the output name, and most setters rerun IsValid so
 * RunValidation reflects the new settings. WriteToStream and ReadFromStream persist the fields
 * under fixed keys, and GetAddedData declares the output variable to later steps. At run time, Run
 * resolves the inputs against the data, builds and authenticates a ScopingManagementService proxy,
 * picks its URL and timeout, makes the call and writes the result.
 */
using System;
using System.Collections.Generic;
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
	/// The join attributes group the property categories used below into pages: "inputs", "outputs"
	/// and "relative url" appear on Configuration, "Others" (where Timeout lives) on Advanced, and
	/// PropertyPageOrder fixes the order of the tabs.
	/// </summary>
	[JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[JalteZa.Core.ComponentNameAttribute("CreateOrganizationalGroupComponent1 (SMP 7)")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7Alpha)]
	[PropertyPageJoinAttribute("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoinAttribute("Advanced", new string[] {"Others"})]
	[PropertyPageJoinAttribute("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageOrderAttribute(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	public class CreateOrganizationalGroupComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		//Constructor: settings default values
		public CreateOrganizationalGroupComponent1() : base()
		{
			// The default URL is seeded only when the component is built inside the designer, so
			// constructing it at run time leaves Url as created or as later loaded by
			// ReadFromStream.
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = @"http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
				string urlnew = @"http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
				// Splitting a scheme-prefixed URL on '/' yields "http:", an empty string, then the
				// host, so index 2 is always the host segment, which the loop replaces with
				// "localhost".
				string[] parts = urlnew.Split('/');
				for (int i = 0; i < parts.Length; i++)
					if (i == 2) // remove this condition if you want the machine name instead of localhost 
						parts[i] = "localhost";
				string new_urlnew = String.Join(@"/", parts);
				this.Url.DefaultValue = new_urlnew;
			}
		}

		#region --Other Component Properties--
		// Run casts the resolved value to int and assigns it to proxy.Timeout in milliseconds, so
		// the default of 10000 gives the web request 10 seconds.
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
        // No public property exposes the usage fields; in the shown code they are only ever
        // assigned IgnoreIfNotSet. They decide whether RunValidation treats an empty input as an
        // error or as a path warning, and whether Run passes the resolved value or null.
        private WebParamUsageType _usage_Input_name = WebParamUsageType.IgnoreIfNotSet;
        // The typeof(string) here matches the VariableTypeAttribute and the (string) cast in Run,
        // so all three must change together if the parameter type changes.
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));
        [Category("inputs")]
        [VariableTypeAttribute(typeof(string), false, false)]
		public VariableOrValueDataType name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
				IsValid(true);
			}
		}

		private WebParamUsageType _usage_Input_description = WebParamUsageType.IgnoreIfNotSet;
        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(string));
        [VariableTypeAttribute(typeof(string), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
				IsValid(true);
			}
		}

		private WebParamUsageType _usage_Input_organizationalViewGuid = WebParamUsageType.IgnoreIfNotSet;
        private VariableOrValueDataType _organizationalViewGuid = new VariableOrValueDataType(typeof(string));
        [VariableTypeAttribute(typeof(string), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType organizationalViewGuid
		{
			get
			{
				return _organizationalViewGuid;
			}
			set
			{
				_organizationalViewGuid = value;
				IsValid(true);
			}
		}

		private WebParamUsageType _usage_Input_parentGuid = WebParamUsageType.IgnoreIfNotSet;
        private VariableOrValueDataType _parentGuid = new VariableOrValueDataType(typeof(string));
        [VariableTypeAttribute(typeof(string), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType parentGuid
		{
			get
			{
				return _parentGuid;
			}
			set
			{
				_parentGuid = value;
				IsValid(true);
			}
		}
		#endregion
		
		#region --Web Service URL--

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		// When false, Url is hidden (HideIfValueIs) and Run passes its value to
		// ASDKServiceHelper.GetServiceUrl with the target server name; when true, Run uses Url
		// unchanged and RunValidation requires it to be filled in.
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

        #region --Proxy Method return type and variables-- 
        // Only consumed by GetAddedData, where it becomes the nullability flag of the declared
        // Guid output variable.
        private bool _canReturnNull = false;
        [PropertyIndexAttribute(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; IsValid(true); }
        }

        // Holds a variable name, not a value; Run stores the service's Guid under this name, and
        // the editor plus StringNotEmptyRule restrict it to a Guid-typed, non-empty variable.
        private string _Result = "CreateOrganizationalGroupComponent1Result";
        [StringNotEmptyRule]
        [VariableTypeAttribute(typeof(System.Guid), false, true)]
        [Category("outputs")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
				IsValid(true);
			}
		}
        #endregion

		// For each input that is not filled in, the outcome depends on its usage: IsMandatory adds
		// a blocking reason, IgnoreIfNotSet adds a reason at BreakLevel.IgnorePath, and any other
		// usage adds nothing. With the default usages, an empty 'name' therefore yields only
		// "'name' is empty" at IgnorePath.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList ReasonsList = new InvalidReasonsList();
			if ( !_name.IsFilledIn())
			{
				if (_usage_Input_name == WebParamUsageType.IsMandatory)
				{
					ReasonsList.Add(new InvalidReason(this, "'name' must be filled in", new string[] { "name" }));
				}
				else if (_usage_Input_name == WebParamUsageType.IgnoreIfNotSet)
				{
					ReasonsList.Add(new InvalidReason(this, "'name' is empty", BreakLevel.IgnorePath, new string[] { "name" }));
				}
			}
			if ( !_description.IsFilledIn())
			{
				if (_usage_Input_description == WebParamUsageType.IsMandatory)
				{
					ReasonsList.Add(new InvalidReason(this, "'description' must be filled in", new string[] { "description" }));
				}
				else if (_usage_Input_description == WebParamUsageType.IgnoreIfNotSet)
				{
					ReasonsList.Add(new InvalidReason(this, "'description' is empty", BreakLevel.IgnorePath, new string[] { "description" }));
				}
			}
			if ( !_organizationalViewGuid.IsFilledIn())
			{
				if (_usage_Input_organizationalViewGuid == WebParamUsageType.IsMandatory)
				{
					ReasonsList.Add(new InvalidReason(this, "'organizationalViewGuid' must be filled in", new string[] { "organizationalViewGuid" }));
				}
				else if (_usage_Input_organizationalViewGuid == WebParamUsageType.IgnoreIfNotSet)
				{
					ReasonsList.Add(new InvalidReason(this, "'organizationalViewGuid' is empty", BreakLevel.IgnorePath, new string[] { "organizationalViewGuid" }));
				}
			}
			if ( !_parentGuid.IsFilledIn())
			{
				if (_usage_Input_parentGuid == WebParamUsageType.IsMandatory)
				{
					ReasonsList.Add(new InvalidReason(this, "'parentGuid' must be filled in", new string[] { "parentGuid" }));
				}
				else if (_usage_Input_parentGuid == WebParamUsageType.IgnoreIfNotSet)
				{
					ReasonsList.Add(new InvalidReason(this, "'parentGuid' is empty", BreakLevel.IgnorePath, new string[] { "parentGuid" }));
				}
			}
			// Url is checked only under override, because otherwise its value is just the base
			// that GetServiceUrl rewrites.
			if (overrideDefaultUrl)
				if (!_Url.IsFilledIn())
					ReasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.IgnorePath, new string[]{"Url"}));
			return ReasonsList.GetInvalidReasons();
		}

		// The base state is written first and each field follows under a key equal to its name;
		// ReadFromStream looks up the same strings, so renaming a key stops stored components from
		// loading that field.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_name", _usage_Input_name);
			stream.AddValue("_name", _name);
			stream.AddValue("_usage_Input_description", _usage_Input_description);
			stream.AddValue("_description", _description);
			stream.AddValue("_usage_Input_organizationalViewGuid", _usage_Input_organizationalViewGuid);
			stream.AddValue("_organizationalViewGuid", _organizationalViewGuid);
			stream.AddValue("_usage_Input_parentGuid", _usage_Input_parentGuid);
			stream.AddValue("_parentGuid", _parentGuid);
		}

		// Most fields are read only if their key exists, so streams lacking a key keep the field's
		// initial value. _Timeout and _Result are read without a ContainsValue guard, so the
		// stream is expected to contain them.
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
			if (stream.ContainsValue("_canReturnNull"))
			{
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_name"))
			{
				_usage_Input_name = WebParamUsageType.IgnoreIfNotSet;
			}
			if (stream.ContainsValue("_name"))
			{
				_name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_description"))
			{
				_usage_Input_description = WebParamUsageType.IgnoreIfNotSet;
			}
			if (stream.ContainsValue("_description"))
			{
				_description = (VariableOrValueDataType)stream.GetValue("_description", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_organizationalViewGuid"))
			{
				_usage_Input_organizationalViewGuid = WebParamUsageType.IgnoreIfNotSet;
			}
			if (stream.ContainsValue("_organizationalViewGuid"))
			{
				_organizationalViewGuid = (VariableOrValueDataType)stream.GetValue("_organizationalViewGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_parentGuid"))
			{
				_usage_Input_parentGuid = WebParamUsageType.IgnoreIfNotSet;
			}
			if (stream.ContainsValue("_parentGuid"))
			{
				_parentGuid = (VariableOrValueDataType)stream.GetValue("_parentGuid", typeof(VariableOrValueDataType));
			}
		}

		#region --ISinglePathDataAdded Members--

		// Returns a single Guid DataDefinition named by Result, nullable according to
		// CanReturnNull; a null or empty Result gives an empty array, so no variable is added.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			if (Result != null && Result != "")
				list.Add(new DataDefinition(Result, typeof(System.Guid), false, CanReturnNull));
			return list.ToArray();
		}
		#endregion

		// Inputs are resolved and logged first, then the server name, URL, HTTPS flag and timeout;
		// a security token is required before the proxy is built. Any exception is logged and
		// rethrown, so the failure still reaches the caller.
		public override void Run(IData data)
		{
			try
			{
                // The replacement value for inputs marked IgnoreParam; for these string inputs it
                // makes the service receive null.
                object value_ignored = null;
#region --proxy method param setup code--

            // The local shadows the property, so this.name is needed to reach the
            // variable-or-value, which resolves either a literal or a process variable from data.
            string name = (string) this.name.GetValue(data);
            if (_usage_Input_name != WebParamUsageType.IgnoreParam)
            {
                // Logs the resolved value, or an explicit "is NULL" message, only when debug
                // logging is on.
                if (IsDebugEnabled) if(name != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name",  typeof(System.String), name)); else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name",  typeof(System.String)));
            } else {
                // String is a reference type, so this check never throws here and the input simply
                // becomes null.
                if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                name = (string) value_ignored;
            }
            string description = (string) this.description.GetValue(data);
            if (_usage_Input_description != WebParamUsageType.IgnoreParam)
            {
                if (IsDebugEnabled) if(description != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description",  typeof(System.String), description)); else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description",  typeof(System.String)));
            } else {
                if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                description = (string) value_ignored;
            }
            string organizationalViewGuid = (string) this.organizationalViewGuid.GetValue(data);
            if (_usage_Input_organizationalViewGuid != WebParamUsageType.IgnoreParam)
            {
                if (IsDebugEnabled) if(organizationalViewGuid != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "organizationalViewGuid",  typeof(System.String), organizationalViewGuid)); else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "organizationalViewGuid",  typeof(System.String)));
            } else {
                if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                organizationalViewGuid = (string) value_ignored;
            }
            string parentGuid = (string) this.parentGuid.GetValue(data);
            if (_usage_Input_parentGuid != WebParamUsageType.IgnoreParam)
            {
                if (IsDebugEnabled) if(parentGuid != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentGuid",  typeof(System.String), parentGuid)); else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "parentGuid",  typeof(System.String)));
            } else {
                if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                parentGuid = (string) value_ignored;
            }
#endregion

				// determine newWebServiceUrl by overriding it with the NS name from the notification server component. 
				//http://localhost/brareza/asdk.ns/ScopingManagementService.asmx
				string nsName = NotificationServerName.GetValue(data) as string;
                // The "as string" cast makes nsName null if the server name does not resolve to a
                // string.
                if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
				

				// get the url tokenized from the parameters https://server:port/relativepath/service.asmx
				string newWebServiceUrl = (string)Url.GetValue(data);
				// The HTTPS flag affects only the computed URL; with override on, the scheme in
				// Url is used as written.
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);

                if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                if (IsDebugEnabled) LogDebug(data, "Url = " + newWebServiceUrl);

				// get the timeout in milliseconds
				int webTimeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled) LogDebug(data, "Timeout = " + webTimeout.ToString());




                // get a partial security token, and raise an exception if we cannot do so.
                JalteZa.Components.Default.Security.ProxySecurityToken pst = this.GetSecurityToken(data);
                // The token must be supplied by an earlier component in the process; without it
                // the exception is caught below, logged and rethrown.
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
                // Logged after the override decision, so it shows the URL the request will
                // actually use.
                if (IsDebugEnabled) LogDebug(data, "Actual Url = " + proxy.Url);

#region --Web Method Code--
    // A synchronous call bounded by proxy.Timeout; any fault or timeout it raises goes to the
    // catch block, and nothing is written to data.
    System.Guid wsOutput = proxy.CreateOrganizationalGroup(name, description, organizationalViewGuid, parentGuid);
    data[this.Result] = wsOutput;
#endregion

                if (IsDebugEnabled) LogDebug(data, "done!");
            }
			catch (Exception ex)
			{
                // Only the message is logged; "throw;" rethrows the same exception with its
                // original stack trace.
                if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
	}
}
