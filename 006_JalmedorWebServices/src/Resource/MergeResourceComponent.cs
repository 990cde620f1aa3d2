/*
 * Wraps one call to the MergeResource web method as a workflow component that takes two Guid
 * inputs and stores the returned ItemDetails in a process variable. At design time the constructor
 * sets the Url default, each setter except OverrideDefaultUrl's re-runs validation through
 * IsValid(true), and RunValidation reports empty inputs and a missing override Url. WriteToStream
 * and ReadFromStream persist the configuration under matching keys, and GetAddedData tells the
 * designer which output variable Run creates. Run resolves the inputs, address, timeout and
 * security token from the process data, calls the service, then stores or rejects the reply.
 */
using JalteZa.Core;
using System;
using System.Collections.Generic;
using JalteZa.Framework;
using JalteZa.Core.Rules;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Utilities.SoapExtensions.ClientSide;
using JalteZa.Core.Utilities.SoapExtensions;
using System.Xml.Serialization;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;

namespace Jalmedor.WebServices.Resource {
	/// <summary>
	/// The MergeResource component is the client interface to the Resource.MergeResource web method. The web method is in service file ResourceManagementService.asmx

	/// <para/>
	/// Changes overview:
	/// <para/>
	/// <remarks>
	/// The following changes took place since previous release:
	/// <list type="bullet">
	/// <item>added support for "No Return" input parameters.</item>
	/// <item>Support for resource templates, in all web service methods. To call a web method requiring resource templates:
	/// <list type="number">
	///    <item>Check the box marked "Override Default Url"</item>
	///    <item>Provide the path to the Resource web service file (.asmx) to use instead of "ResourceManagementService.asmx" e.g. "MyResourceManagementService.asmx". </item>
	/// </list>
	/// </item>
	/// </list>
	/// </remarks>
	/// </summary>
	[PropertyPageJoin("Configuration", new object[] {
		"relative url",
		"headers",
		"inputs",
		"outputs"})]
	[PropertyPageJoin("Params Usage", new object[] {
		"input params",
		"output params"})]
	[PropertyPageJoin("Advanced", new object[] {
		"Others"})]
	[ComponentName("MergeResourceComponent (SMP 7)"), 
	PropertyPageOrder(new object[] {
		"Configuration",
		"Advanced",
		"Params Usage",
		"Notification Server",
		"Settings"}), 
	ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
	public class MergeResourceComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		// When true, Run sends the call to the Url value exactly as given; when false, the Url
		// value goes to ASDKServiceHelper.GetServiceUrl together with the server name and the
		// HTTPS flag.
		private bool overrideDefaultUrl;


		// This is the required constructor.
		public MergeResourceComponent()
		{
			// The default is assigned only inside the designer; at run time Url keeps whatever was
			// assigned or loaded by ReadFromStream.
			if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
			{
				// Configuration

				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx"; // The relative URL to the Resource Asmx 
				// To call a web method requiring resource templates, mark the box "Override Default URL".
                // Provide the path to the "ResourceManagementService.asmx" file containing the web methods requiring resource templates:

				string path = @"http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";

				// replace NS with localhost

				string[] paths = path.Split('/');
				// Splitting on '/' gives the scheme at index 0, an empty string at index 1 and the
				// host at index 2, so only the host segment becomes "localhost" and the rest of
				// the path is joined back unchanged.
				for (int i = 0; i < paths.Length; i++)
					if (i == 2) paths[i] = "localhost";
				string resultPath = String.Join("/", paths);
				// This overwrites the default assigned a few lines above, so the designer shows
				// the localhost form.
				Url.DefaultValue = resultPath;
			}
		}


		#region Configuration



		// This setter does not call IsValid, unlike the others, so toggling it does not itself
		// re-run the Url check in RunValidation.
		[PropertyIndex(0), Category("relative url" ), DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			set { overrideDefaultUrl = value; }
			get { return overrideDefaultUrl; }
		}

		// Holds either a literal string or a process variable; Run reads it with GetValue(data),
		// and the designer hides it while OverrideDefaultUrl is false.
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		[PropertyIndex(1), Category("relative url" ), HideIfValueIs("OverrideDefaultUrl", (false)), VariableType(typeof(string))]
		public VariableOrValueDataType Url
		{
			set { _Url = value; this.IsValid(true); }
			get { return _Url; }
		}






		#endregion Configuration
		#region Advanced



		// Integer with a default of 10000, copied into the service proxy's Timeout in Run; the
		// not-empty rule turns an empty value into a validation error.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		[VariableOrValueNotEmptyRule(), VariableType(typeof(int)), Category("Others")]
		public VariableOrValueDataType Timeout
		{
			set { _Timeout = value; this.IsValid(true); }
			get { return _Timeout; }
		}





		#endregion Advanced
		#region Params Usage


		// Within this class the usage is only ever set to Optional, so RunValidation's Optional
		// branch applies whenever the input is empty.
		private WebParamUsageType _usage_Input_fromGuid = WebParamUsageType.Optional;
		// Holds a literal Guid or a variable; Run casts the resolved value straight to Guid.
		private VariableOrValueDataType _fromGuid = new VariableOrValueDataType(typeof(Guid));
		[Category("inputs"), VariableType(typeof(Guid))]
		public VariableOrValueDataType fromGuid
		{
			set { _fromGuid = value; this.IsValid(true); }
			get { return _fromGuid; }
		}



		private WebParamUsageType _usage_Input_toGuid = WebParamUsageType.Optional;
		private VariableOrValueDataType _toGuid = new VariableOrValueDataType(typeof(Guid));
		[Category("inputs"), VariableType(typeof(Guid))]
		public VariableOrValueDataType toGuid
		{
			set { _toGuid = value; this.IsValid(true); }
			get { return _toGuid; }
		}



		#endregion Params Usage
		#region Action Specific Embedded Components



		#endregion Action Specific Embedded Components


		#region Settings


		// A Required input left empty gives a plain error, an Optional one gives an error at
		// BreakLevel.NoCalculationNoSave, and a NoReturn input is not checked at all.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			// Parameters
			if (!_fromGuid.IsFilledIn())
			{
				if (_usage_Input_fromGuid == WebParamUsageType.Required)
					invalidReasons.Add(new InvalidReason(this, "'fromGuid' must be filled in", new string[] { "fromGuid" }));
				else if (_usage_Input_fromGuid == WebParamUsageType.Optional)
					invalidReasons.Add(new InvalidReason(this, "'fromGuid' is empty", BreakLevel.NoCalculationNoSave, new string[] { "fromGuid" }));
			}
			if (!_toGuid.IsFilledIn())
			{
				if (_usage_Input_toGuid == WebParamUsageType.Required)
					invalidReasons.Add(new InvalidReason(this, "'toGuid' must be filled in", new string[] { "toGuid" }));
				else if (_usage_Input_toGuid == WebParamUsageType.Optional)
					invalidReasons.Add(new InvalidReason(this, "'toGuid' is empty", BreakLevel.NoCalculationNoSave, new string[] { "toGuid" }));
			}


			// The Url is required only with the override on, because otherwise the service address
			// is built from the server name.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoCalculationNoSave, new string[] { "Url" }));


			// An empty list means the component is valid.
			return invalidReasons.GetInvalidReasons();
		}

		#endregion Settings

		#region Generated Code

		// When false, a null reply from the service makes Run throw; when true, Run leaves the
		// Result variable unwritten.
		bool _canReturnNull;

		// This method is used by the VS.NET Serializer, in order to save this component's state.
		// For compatibility reasons, please add any new properties at the bottom of the list.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state is written first, matching the order ReadFromStream reads it back.
			base.WriteToStream(stream);








			stream.AddValue("_Url", _Url);

			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);


			stream.AddValue("_Timeout", _Timeout);


			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);



			stream.AddValue("_usage_Input_fromGuid", _usage_Input_fromGuid);
			stream.AddValue("_fromGuid", _fromGuid);

			stream.AddValue("_usage_Input_toGuid", _usage_Input_toGuid);
			stream.AddValue("_toGuid", _toGuid);
		}

		// This method is used by the VS.NET Serializer, in order to restore this component's state.
		// For compatibility reasons, please add any new properties at the bottom of the list
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);






			// Keys checked with ContainsValue keep their field defaults when a stream saved
			// without them is loaded; _Timeout and _Result are read without that check.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");


			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));


			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));



			// Finding the usage key sets the usage to Optional; the stored value itself is not
			// read back.
			if (stream.ContainsValue("_usage_Input_fromGuid"))
				_usage_Input_fromGuid = WebParamUsageType.Optional;

			if (stream.ContainsValue("_fromGuid"))
				_fromGuid = (VariableOrValueDataType)stream.GetValue("_fromGuid", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("_usage_Input_toGuid"))
				_usage_Input_toGuid = WebParamUsageType.Optional;

			if (stream.ContainsValue("_toGuid"))
				_toGuid = (VariableOrValueDataType)stream.GetValue("_toGuid", typeof(VariableOrValueDataType));
		}


		// Name of the process variable Run fills with the reply; the StringNotEmptyRule on Result
		// makes an empty name a validation error.
		private string _Result = "MergeResourceComponentResult";
		[Category("outputs"), PropertyIndex(0)]
		public bool CanReturnNull
		{
			set { _canReturnNull = value; this.IsValid(true); }
			get { return _canReturnNull; }
		}
		#region Output Params





		#endregion Output Params

		[Category("outputs"), VariableType(typeof(ItemDetails), false, true), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), StringNotEmptyRule()]
		public string Result
		{
			set { _Result = value; this.IsValid(true); }
			get { return _Result; }
		}

		// Declares the single output variable Run adds, typed ItemDetails and nullable only when
		// CanReturnNull is set; an empty or null Result name declares nothing.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> result = new List<DataDefinition>();

			if (!String.IsNullOrEmpty(Result))
				result.Add(new DataDefinition(Result, typeof(ItemDetails), false, CanReturnNull));

			return result.ToArray();
		}



		// All settings are read from the process data before the proxy is created, so a bad value
		// or missing token fails before any network call.
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{

				object itemForNoReturnType = null;

				// The unboxing cast needs the resolved value to be a boxed Guid; null or another
				// type throws here and is logged by the catch block.
				Guid fromGuid = (System.Guid)this.fromGuid.GetValue(data);
				if (_usage_Input_fromGuid == WebParamUsageType.NoReturn)
				{
					// Guid is a value type, so this test is always true and a NoReturn usage
					// always ends in this exception.
					if (typeof(Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					fromGuid = (System.Guid)itemForNoReturnType;
				}
				else
				{
					if (this.IsDebugEnabled)
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "fromGuid", typeof(Guid), fromGuid));
				}


				Guid toGuid = (System.Guid)this.toGuid.GetValue(data);
				if (_usage_Input_toGuid == WebParamUsageType.NoReturn)
				{
					if (typeof(Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					toGuid = (System.Guid)itemForNoReturnType;
				}
				else
				{
					if (this.IsDebugEnabled)
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "toGuid", typeof(Guid), toGuid));
				}


				//URL, TIMEOUT
				string name = NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled)
					LogDebug(data, "nsName = " + name);
				// Url is read even with the override off, because GetServiceUrl takes it as its
				// first argument.
				string url = (string)Url.GetValue(data);
				bool usehttps = (bool)UseHTTPS.GetValue(data);
				if (this.IsDebugEnabled)
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (this.IsDebugEnabled)
					LogDebug(data, "Url = " + url);
				int timeout = (int)Timeout.GetValue(data);
				if (this.IsDebugEnabled)
					LogDebug(data, "Timeout = " + timeout.ToString());
				//USERNAME & PASSWORD
				ProxySecurityToken securityToken = this.GetSecurityToken(data);
				// Without a token the proxy cannot be given credentials, so Run stops here.
				if (securityToken == null)
					throw new Exception(@"This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				ResourceManagementService ws = new ResourceManagementService();
				// Credentials go onto the new proxy before its address and timeout are set.
				securityToken.SetAuthentication(ws);
				if (overrideDefaultUrl)
					ws.Url = url;
				else
					ws.Url = ASDKServiceHelper.GetServiceUrl(url, name, usehttps);
				ws.Timeout = timeout;
				if (this.IsDebugEnabled)
					LogDebug(data, "Actual Url = " + ws.Url);

				ItemDetails ResultItemDetails = ws.MergeResource(fromGuid, toGuid);

				// A null reply is accepted only when CanReturnNull is true, and in that case
				// nothing is written to the Result variable.
				if (ResultItemDetails != null)
				{
					data[Result] = ResultItemDetails;
				}
				else if (!CanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (this.IsErrorEnabled)
					LogError(data, ex);
					throw ex;
				}
				if (this.IsDebugEnabled)
					LogDebug(data, "done!");

			}
			catch (Exception ex)
			{
				// Every failure in the try block, including the exceptions thrown above, is logged
				// by message and rethrown with a bare throw, which keeps the original stack trace.
				if (this.IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
		#endregion Generated Code

	}
}
