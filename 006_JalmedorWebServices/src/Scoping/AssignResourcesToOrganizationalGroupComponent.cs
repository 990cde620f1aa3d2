/*
 * Workflow component that takes a resource-item string and a target group Guid, each from process
 * data or a fixed value, and passes them to the AssignResourcesToOrganizationalGroup call of a
 * ScopingManagementService proxy; it writes no output variable. Designer properties hold the
 * inputs, the timeout and an optional explicit endpoint. RunValidation reports empty inputs, and
 * WriteToStream and ReadFromStream persist the same fields under matching keys. At run time Run
 * resolves every value against the IData and requires a security token from an earlier token
 * component. It then points the proxy at either the explicit Url or a URL built from the server
 * name and HTTPS setting, and makes the call; any exception is logged and rethrown.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using Alvovio.Workflow.Components;
using JalteZa.Components;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;

using JalteZa.Brareza.ASDKGenerator7;
using Jalmedor.WebServices.Scoping;

namespace Jalmedor.WebServices.Scoping
{
	/// <summary>
	/// Component AssignResourcesToOrganizationalGroupComponent generated from SMP WebMethod AssignResourcesToOrganizationalGroup input: resourceItemGuids,organizationalGroupGuid
	/// </summary>
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("AssignResourcesToOrganizationalGroupComponent (SMP 7)")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	public class AssignResourcesToOrganizationalGroupComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		#region Fields

		// When false, Run hands Url to ASDKServiceHelper together with the server name and HTTPS
		// flag; when true, Url becomes the endpoint unchanged and validation requires it to be
		// filled in.
		private bool overrideDefaultUrl = false;

		// The default of 10000 is copied into srv.Timeout in Run unless the designer binds another
		// int.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (int)10000);

		// In Run only WebParamUsageType.Null changes behaviour; any other value just leads to the
		// resolved input being logged.
		private WebParamUsageType _usage_Input_resourceItemGuids = WebParamUsageType.Used;

		private VariableOrValueDataType _resourceItemGuids = new VariableOrValueDataType(typeof(string));

		private WebParamUsageType _usage_Input_organizationalGroupGuid = WebParamUsageType.Used;

		// Run casts the resolved value straight to System.Guid, so it must resolve to a boxed
		// Guid.
		private VariableOrValueDataType _organizationalGroupGuid = new VariableOrValueDataType(typeof(System.Guid));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		#endregion

		#region Constructors

		public AssignResourcesToOrganizationalGroupComponent()
		{
			// Only in the designer, the default endpoint's host is replaced with localhost, so a
			// new component starts out pointing at the local server.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = @"http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
				string url = Url.DefaultValue as string;
				string[] splitedurl = url.Split('/');
				for (int i = 0; i < splitedurl.Length; i++)
				{
					if (i == 2)
					{
						splitedurl[i] = "localhost";
					}
				}
				string local = string.Join("/", splitedurl);
				Url.DefaultValue = local;
			}
		}
		#endregion

		#region Properties
		///<summary>
		///Property for Timeout
		///</summary>
		[Category("Others")]
		[VariableOrValueNotEmptyRule()]
		[VariableTypeAttribute(typeof(int), false, false)]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			// Each setter calls IsValid(true) after storing, so the designer's validity reflects
			// the new value.
			set { _Timeout = value; IsValid(true); }
		}
		///<summary>
		///Property for webparam = resourceItemGuids
		///</summary>
		[Category("inputs")]
		[VariableTypeAttribute(typeof(string), false, false)]
		public VariableOrValueDataType resourceItemGuids
		{
			get { return _resourceItemGuids; }
			set { _resourceItemGuids = value; IsValid(true); }
		}
		///<summary>
		///Property for webparam = organizationalGroupGuid
		///</summary>
		[Category("inputs")]
		[VariableTypeAttribute(typeof(System.Guid), false, false)]
		public VariableOrValueDataType organizationalGroupGuid
		{
			get { return _organizationalGroupGuid; }
			set { _organizationalGroupGuid = value; IsValid(true); }
		}


		#region "relative url"
		///<summary>
		///Property: If true link to ASDK Web Service on specific URL, default is False.
		///</summary>
		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}

		///<summary>
		///Property for HttpUrl
		///</summary>
		[PropertyIndex(1)]
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableTypeAttribute(typeof(string), false, false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}

		#endregion

		#region "headers"
		#endregion

		#region "outputs"
		#endregion

		#endregion

		#region Methods

		// Both inputs are treated as mandatory here: an empty one always adds an error, whatever
		// its usage setting.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalid = new InvalidReasonsList();
			if (!_resourceItemGuids.IsFilledIn())
			{
				invalid.Add(new InvalidReason(this, "'resourceItemGuids' must be filled in", new[] { "resourceItemGuids" }));
			}
			if (!_organizationalGroupGuid.IsFilledIn())
			{
				invalid.Add(new InvalidReason(this, "'organizationalGroupGuid' must be filled in", new[] { "organizationalGroupGuid" }));
			}

			// Url is checked only with override on, because otherwise Run passes it to
			// ASDKServiceHelper instead of using it as the endpoint.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				invalid.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", new[] { "Url" }));
			}

			return invalid.GetInvalidReasons();
		}

		///<summary>
		///Serialization method.
		///</summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state is written first, and ReadFromStream likewise reads the base before these
			// keys.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_resourceItemGuids", _usage_Input_resourceItemGuids);
			stream.AddValue("_resourceItemGuids", _resourceItemGuids);
			stream.AddValue("_usage_Input_organizationalGroupGuid", _usage_Input_organizationalGroupGuid);
			stream.AddValue("_organizationalGroupGuid", _organizationalGroupGuid);
		}
		///<summary>
		///Deserialization method.
		///</summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
#pragma warning disable 0612
			// Each key is checked before it is read, so a stream saved without it keeps the
			// field's initializer value.
			if (stream.ContainsValue("_Url"))
			{
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_resourceItemGuids"))
			{
				_usage_Input_resourceItemGuids = WebParamUsageType.Used;
			}
			if (stream.ContainsValue("_resourceItemGuids"))
			{
				_resourceItemGuids = (VariableOrValueDataType)stream.GetValue("_resourceItemGuids", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_organizationalGroupGuid"))
			{
				_usage_Input_organizationalGroupGuid = WebParamUsageType.Used;
			}
			if (stream.ContainsValue("_organizationalGroupGuid"))
			{
				_organizationalGroupGuid = (VariableOrValueDataType)stream.GetValue("_organizationalGroupGuid", typeof(VariableOrValueDataType));
			}
#pragma warning restore 0612
		}

		public override void Run(IData data)
		{
			try
			{
				object expectedNullValue = null;

		#region "input params"
				// Resolves the bound variable or literal against this run's data.
				string resourceItemGuidsValue = (string)resourceItemGuids.GetValue(data);
				if (_usage_Input_resourceItemGuids != WebParamUsageType.Null)
				{
					if (IsDebugEnabled)
					{
						if (resourceItemGuidsValue != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceItemGuids", typeof(string), resourceItemGuidsValue));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceItemGuids", typeof(string)));
					}
				}
				else
				{
					// string is a reference type, so this check never throws and the value becomes
					// null.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");

					resourceItemGuidsValue = (string)expectedNullValue;
				}
				// The value is resolved and unboxed before the usage check, so it must resolve
				// even when usage is Null.
				System.Guid organizationalGroupGuidValue = (System.Guid)organizationalGroupGuid.GetValue(data);
				if (_usage_Input_organizationalGroupGuid != WebParamUsageType.Null)
				{
					if (IsDebugEnabled)
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid", typeof(System.Guid), organizationalGroupGuidValue));
				}
				else
				{
					// Guid is a value type, so a Null usage always throws here and the assignment
					// below is never reached.
					if (typeof(System.Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");

					organizationalGroupGuidValue = (System.Guid)expectedNullValue;
				}
		#endregion

		#region "input pragmas"
				// The server name, Url and UseHTTPS are all resolved and logged before the
				// endpoint choice; only the helper path uses nsName and useHttps.
				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);

				string url = (string)Url.GetValue(data);
				bool useHttps = (bool)UseHTTPS.GetValue(data);

				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + url);

				int tm = (int)Timeout.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "Timeout = " + tm.ToString());
		#endregion

				// Fails before any proxy is built when no earlier step has supplied credentials.
				ProxySecurityToken token = GetSecurityToken(data);
				if (token == null)
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

		#region "ASDK Service"
				var srv = new ScopingManagementService();
				// Credentials are attached to the fresh proxy, and Url and Timeout are set before
				// the single service call.
				token.SetAuthentication(srv);

				// With override on, the Url string is used verbatim; with it off, the Url is
				// combined with nsName and useHttps by the helper, and the result is logged as the
				// actual Url.
				if (overrideDefaultUrl)
					srv.Url = url;
				else
					srv.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHttps);

				srv.Timeout = tm;

				if (IsDebugEnabled) LogDebug(data, "Actual Url = " + srv.Url);
		#endregion

				//CALL WEB SERVICE METHOD
				srv.AssignResourcesToOrganizationalGroup(resourceItemGuidsValue, organizationalGroupGuidValue);


		#region "output params"
		#endregion

				if (IsDebugEnabled) LogDebug(data, "done!");
			}
			catch (Exception e)
			{
				// Rethrowing with a bare throw keeps the original exception and stack trace for
				// the workflow engine after logging the message.
				if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + e.Message);
				throw;
			}
		}
		#endregion
	}
}
