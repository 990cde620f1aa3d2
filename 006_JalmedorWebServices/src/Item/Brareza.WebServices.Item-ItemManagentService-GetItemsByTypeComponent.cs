/*
 * Defines a workflow component that sends one typeName string to GetItemsByType on an
 * ItemManagementService proxy. It places the ItemDetails array it gets back into the process data
 * under the name in Result. Property setters trigger validation through IsValid(true). Settings
 * round-trip through WriteToStream and ReadFromStream using the same key strings. Run resolves
 * each setting against the current data before making the call.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Security;
using JalteZa.Core.Security.Encryption;
using JalteZa.Framework;
using JalteZa.Framework.Collections;
using JalteZa.Components.Default.Security;

namespace Jalmedor.WebServices.Item
{
	#region class GetItemsByTypeComponent
	[PropertyPageJoinAttribute("Configuration", "relative url", "headers", "inputs", "outputs" )]
	[PropertyPageJoinAttribute("Advanced", "Others")]
	[PropertyPageJoinAttribute("Params Usage", "input params", "output params")] 
	[PropertyPageOrderAttribute("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[ComponentName("GetItemsByTypeComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_7_0_SP1)]
	public class GetItemsByTypeComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		//General

		private bool overrideDefaultUrl;
		[Category("relative url"), DefaultValue(false), PropertyIndex(0)]
		public bool OverrideDefaultUrl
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

		/// <summary>
		/// Acts as the full endpoint only when overrideDefaultUrl is set; otherwise it is one of
		/// the inputs to ASDKServiceHelper.GetServiceUrl.
		/// </summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
		[Category("relative url"), HideIfValueIsAttribute("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		[VariableType(typeof(System.String), false, false)]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}

			set
			{
				_Url = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Default 10000, resolved to an int in Run and copied to the proxy's Timeout.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), 10000);
		[Category("Others"), VariableType(typeof(System.Int32), false, false), VariableOrValueNotEmptyRuleAttribute()]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}

			set
			{
				_Timeout = value;
				IsValid(true);
			}
		}

		public GetItemsByTypeComponent()
			: base()
		{
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				string urlNew = Url.DefaultValue.ToString();
				string[] strArray = urlNew.Split('/');
				for (int i = 0; i < strArray.Length; i++)
				{
					if (i == 2)
						strArray[i] = "localhost";
				}
				string replaced = string.Join("/", strArray);
				Url.DefaultValue = replaced;
			}
		}

		//Inputs
		private WebParamUsageType _usage_Input_typeName = WebParamUsageType.OptionalParam;
		
		/// <summary>
		/// Its usage starts as OptionalParam, so an empty typeName only raises a warning, and Run
		/// logs the resolved value instead of dropping it.
		/// </summary>
		private VariableOrValueDataType _typeName = new VariableOrValueDataType(typeof(System.String));
		[Category("inputs")]
		[VariableType(typeof(System.String), false, false)]
		public VariableOrValueDataType typeName
		{
			get
			{
				return _typeName;
			}

			set
			{
				_typeName = value;
				IsValid(true);
			}
		}

		//Outputs

		private bool _canReturnNull;
		/// <summary>
		/// If false, Run treats a null service reply as an error; GetAddedData also passes it along
		/// as the variable's nullability.
		/// </summary>
		[Category("outputs"), PropertyIndex(0)]
		public bool CanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Variable name for the output; GetAddedData declares it only when it is non-empty.
		/// </summary>
		private string _Result = "GetItemsByTypeComponentResult";
		[Category("outputs")]
		[StringNotEmptyRule()]
		[VariableType(typeof(ItemDetails), true, true)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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


		#region IValidWithNofication Members

		/// <summary>
		/// RequiredParam turns an empty typeName into a blocking reason and OptionalParam into a
		/// warning; a missing URL while overriding is also just a warning.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList lInvalids = new InvalidReasonsList();			
			
			if (!_typeName.IsFilledIn())
			{
				if (_usage_Input_typeName == WebParamUsageType.RequiredParam)
					lInvalids.Add(new InvalidReason(this, "'typeName' must be filled in", "typeName"));
				else if (_usage_Input_typeName == WebParamUsageType.OptionalParam)
					lInvalids.Add(new InvalidReason(this, "'typeName' is empty", BreakLevel.WarningOnly, "typeName"));
			}
			
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				lInvalids.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.WarningOnly, "Url"));

			return lInvalids.GetInvalidReasons();
		}
		#endregion


		#region IStorable Members

		/// <summary>
		/// Writes base data first; ReadFromStream must use identical key strings or values are lost
		/// on reload.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			//save usage
			stream.AddValue("_usage_Input_typeName", _usage_Input_typeName);
			stream.AddValue("_typeName", _typeName);
		}

		/// <summary>
		/// Values checked with ContainsValue are optional in the stream; when their key is missing,
		/// the field defaults stay in place.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			//read		
			if (stream.ContainsValue("_usage_Input_typeName"))
				_usage_Input_typeName = WebParamUsageType.OptionalParam;
			if (stream.ContainsValue("_typeName"))
				_typeName = (VariableOrValueDataType)stream.GetValue("_typeName", typeof(VariableOrValueDataType));
		}
		#endregion

		#region IDataAdded Members

		/// <summary>
		/// Yields a single ItemDetails DataDefinition named by Result with nullability from
		/// CanReturnNull, or an empty array if Result is null or "".
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> lData = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();

			if (Result != null && Result != "")
				lData.Add(new JalteZa.Core.Data.DataDefinition(Result, typeof(ItemDetails), true, CanReturnNull));

			return lData.ToArray();
		}
		#endregion


		/// <summary>
		/// Resolves typeName and connection settings from the data, requires a security token,
		/// configures the proxy, calls GetItemsByType and stores the array. The catch logs the
		/// message and rethrows, so the workflow still sees the failure.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				object lValue = null;

				String L_typeName = (string) typeName.GetValue(data);
				if (_usage_Input_typeName != WebParamUsageType.IgnoreParam)
				{
					if (IsDebugEnabled)
					{
						if (L_typeName != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "typeName", typeof(String), L_typeName));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "typeName", typeof(String)));
					}
				}
				else
				{
					// String is a reference type, so this check is false and an ignored typeName
					// is set to the null in lValue.
					if (typeof(String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						L_typeName = (string) lValue;
				}

				String nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
					LogDebug(data, "nsName = " + nsName);

				String url = (string)this.Url.GetValue(data);
				bool useHttps = (bool)UseHTTPS.GetValue(data);
				if (IsDebugEnabled)
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled)
					LogDebug(data, "Url = " + url);

				int timeout = (int)this.Timeout.GetValue(data);
				if (IsDebugEnabled)
					LogDebug(data, "Timeout = " + timeout);

				// No request is made without a token from the process data; a clear exception is
				// thrown instead.
				ProxySecurityToken token = GetSecurityToken(data);
				if (token == null)
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");


				ItemManagementService fooWS = new ItemManagementService();
				
				token.SetAuthentication(fooWS);

				if(overrideDefaultUrl)
				{
					fooWS.Url = url;
				}
				else
				{
					// The helper derives the endpoint from the Url value, nsName and useHttps when
					// no override is set.
					fooWS.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, nsName, useHttps);
				}

				fooWS.Timeout = timeout;
				if (IsDebugEnabled)
					LogDebug(data, "Actual Url = " + fooWS.Url);

    
				ItemDetails[] svcReturnValue = fooWS.GetItemsByType(L_typeName);
				// A non-null reply is written to data[Result]. A null one is accepted silently
				// only when CanReturnNull is true; otherwise it is logged, thrown, and logged once
				// more in the catch.
				if (svcReturnValue != null)
				{
					data[this.Result] = svcReturnValue;
				}
				else if (!CanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled)
						LogError(data, ex);
					throw ex;
				}

				if (IsDebugEnabled)
					LogDebug(data, "done!");
			}
			catch (Exception e)
			{
				if (IsErrorEnabled)
					LogError(data, "Exception at Run method with message :"+e.Message);
				// Rethrowing with a bare throw keeps the original exception and stack trace for
				// the caller.
				throw;
			}
		}
	}
	#endregion
}
