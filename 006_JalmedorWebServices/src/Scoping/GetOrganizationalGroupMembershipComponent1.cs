/*
 * Workflow component that sends an organizational group identifier string to
 * GetOrganizationalGroupMembership on a ScopingManagementService proxy and stores the returned
 * value in the process variable whose name is held in Result. GetAddedData declares that variable
 * to the designer as a Guid, and CanReturnNull decides whether a null result is accepted or raises
 * an error. Validation weighs an empty input by its usage setting. WriteToStream and
 * ReadFromStream persist the settings under matching keys. Run resolves the inputs, requires a
 * security token, chooses the endpoint from either the explicit Url or the server name and HTTPS
 * flag, makes the call and then writes the output.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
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
	/// Component GetOrganizationalGroupMembershipComponent1 generated from SMP WebMethod GetOrganizationalGroupMembership input: organizationalGroupGuid output Result.
	/// </summary>
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("GetOrganizationalGroupMembershipComponent1 (SMP 7)")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	public class GetOrganizationalGroupMembershipComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		#region Fields

		// When false, Run builds the endpoint through ASDKServiceHelper from Url, the server name
		// and the HTTPS flag; when true, Url is used verbatim.
		private bool overrideDefaultUrl = false;

		// Copied into srv.Timeout in Run; 10000 applies unless the designer binds another int.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (int)10000);

		// In Run only WebParamUsageType.Null changes behaviour, and in RunValidation this value
		// also sets how severe an empty input is.
		private WebParamUsageType _usage_Input_organizationalGroupGuid = WebParamUsageType.Used;

		private VariableOrValueDataType _organizationalGroupGuid = new VariableOrValueDataType(typeof(string));

		// When false, a null service result is logged and thrown; when true, a null result is
		// skipped and the Result variable is not written.
		private bool _canReturnNull = false;

		// Holds the name of the output variable, not its value; it defaults to the class name
		// followed by "Result".
		private string _Result = @"GetOrganizationalGroupMembershipComponent1Result";
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		#endregion

		#region Constructors

		public GetOrganizationalGroupMembershipComponent1()
		{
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
			set { _Timeout = value; IsValid(true); }
		}

		///<summary>
		///Property for webparam = organizationalGroupGuid
		///</summary>
		[Category("inputs")]
		[VariableTypeAttribute(typeof(string), false, false)]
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
		///<summary>
		///Property: If false throws exception when the return value is null, if true writes null to outputs, default value is false.
		///</summary>
		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			// Calls IsValid(true) after storing, like the other setters, so validation reflects
			// the change.
			set { _canReturnNull = value; IsValid(true); }
		}

		///<summary>
		///Property of return type: Guid
		///</summary>
		[Category("outputs")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(System.Guid), true, true)]
		[StringNotEmptyRule()]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; IsValid(true); }
		}

		#endregion

		#endregion

		#region Methods

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalid = new InvalidReasonsList();
			if (!_organizationalGroupGuid.IsFilledIn())
			{
				// Severity follows usage: Required makes an empty input an error, Used only a
				// warning, and any other usage, such as Null, adds nothing.
				if (_usage_Input_organizationalGroupGuid == WebParamUsageType.Required)
				{
					invalid.Add(new InvalidReason(this, "'organizationalGroupGuid' must be filled in", new[] { "organizationalGroupGuid" }));
				}
				else if (_usage_Input_organizationalGroupGuid == WebParamUsageType.Used)
				{
					invalid.Add(new InvalidReason(this, "'organizationalGroupGuid' is empty", BreakLevel.Warning, new[] { "organizationalGroupGuid" }));
				}
			}

			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				// Unlike the Required input check, an empty override Url is only a warning.
				invalid.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Warning, new[] { "Url" }));
			}

			return invalid.GetInvalidReasons();
		}

		///<summary>
		///Serialization method.
		///</summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state is written first, matching the base-first read in ReadFromStream.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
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
			// A missing key leaves the field at its initializer value.
			if (stream.ContainsValue("_Url"))
			{
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
			{
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			_Result = (string)stream.GetValue("_Result", typeof(string));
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

		// Describes the output Run writes: a single Guid definition named by Result, flagged with
		// CanReturnNull, or none when Result is null or empty.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			if (Result != null && Result != "")
			{
				definitions.Add(new DataDefinition(Result, typeof(System.Guid), true, CanReturnNull));
			}
			return definitions.ToArray();
		}

		public override void Run(IData data)
		{
			try
			{
				object expectedNullValue = null;

		#region "input params"
				// As a string parameter the value may resolve to null, and null is logged and
				// passed to the service unchanged.
				string organizationalGroupGuidValue = (string)organizationalGroupGuid.GetValue(data);
				if (_usage_Input_organizationalGroupGuid != WebParamUsageType.Null)
				{
					if (IsDebugEnabled)
					{
						if (organizationalGroupGuidValue != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid", typeof(string), organizationalGroupGuidValue));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "organizationalGroupGuid", typeof(string)));
					}
				}
				else
				{
					// string is a reference type, so a Null usage never throws here and sends null
					// to the service.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");

					organizationalGroupGuidValue = (string)expectedNullValue;
				}
		#endregion

		#region "input pragmas"
				// Resolved and logged up front; only the non-override path below uses nsName and
				// useHttps.
				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);

				string url = (string)Url.GetValue(data);
				bool useHttps = (bool)UseHTTPS.GetValue(data);

				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + url);

				int tm = (int)Timeout.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "Timeout = " + tm.ToString());
		#endregion

				// No token means no credentials for the proxy, so the run stops before any network
				// call.
				ProxySecurityToken token = GetSecurityToken(data);
				if (token == null)
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

		#region "ASDK Service"
				var srv = new ScopingManagementService();
				// Authentication, Url and Timeout are all applied to the new proxy before the
				// single call.
				token.SetAuthentication(srv);

				if (overrideDefaultUrl)
					srv.Url = url;
				else
					srv.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHttps);

				srv.Timeout = tm;

				if (IsDebugEnabled) LogDebug(data, "Actual Url = " + srv.Url);
		#endregion

				//CALL WEB SERVICE METHOD
				var output = srv.GetOrganizationalGroupMembership(organizationalGroupGuidValue);

		#region "output params"
				// A non-null result goes into data under the name in Result. A null result with
				// CanReturnNull false is logged here, thrown, then logged again by the outer catch
				// and rethrown.
				if (output != null)
					data[Result] = output;
				else if (!CanReturnNull)
				{
					Exception e = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, e);
					throw e;
				}
		#endregion

				if (IsDebugEnabled) LogDebug(data, "done!");
			}
			catch (Exception e)
			{
				// The bare throw keeps the original exception and stack trace after logging its
				// message.
				if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + e.Message);
				throw;
			}
		}
		#endregion
	}
}
