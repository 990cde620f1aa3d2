using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using JalteZa.Brareza.ASDKGenerator7;
using Alvovio.Workflow.Core;

namespace Jalmedor.WebServices.Item
{
	//#region Component Definition
	/// <summary>
	/// Web Services2 Component that encapsulates the functionality of 
	/// ItemManagementService.GetItemsByNameAndType.
	/// </summary>
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("GetItemsByNameAndTypeComponent (SMP 7)")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SP1)]
	public class GetItemsByNameAndTypeComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		// Design-time construction seeds the Url default; outside the designer Run builds the
		// address from the server name unless the override is set.
		public GetItemsByNameAndTypeComponent()
		{
			if (DesignMode.IsInDesignMode)
			{ 
				this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				String url = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				// Index 2 of the '/' split is the host: "http:", then the empty part between the
				// slashes, then the host.
				String[] arr = url.Split('/');
				for (int i = 0 ; i < arr.Length ; ++i)
				{
					if (i == 2) arr[i] = "localhost";
				}
				String defaultUrl = String.Join("/", arr);
				this.Url.DefaultValue = defaultUrl;
				
			}
		}
		//#region Private Members 
		private bool overrideDefaultUrl = false;

		//#region input param Timeout
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		//#endregion


		//#region input param name
		private WebParamUsageType _usage_Input_name = WebParamUsageType.USED;

		private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(String));
		//#endregion


		//#region input param type
		private WebParamUsageType _usage_Input_type = WebParamUsageType.USED;

		private VariableOrValueDataType _type = new VariableOrValueDataType(typeof(String));
		//#endregion

		//#region input param _Url
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));
		//#endregion
		

		//#region output param result
		private String _Result = "GetItemsByNameAndTypeComponentResult";

		// Defaults to false, so a null answer from the service fails the step unless the designer
		// allows it.
		private bool _canReturnNull = false;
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
				IsValid(true);
			}
		}
		//#endregion


		//#region input param name

		/// <summary>
		/// input name
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType name
		{
			get { return _name; }
			set
			{
				_name = value;
				IsValid(true);
			}
		}
		//#endregion

		//#region input param type

		/// <summary>
		/// input type
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType type
		{
			get { return _type; }
			set
			{
				_type = value;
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



		//#region output param CanReturnNull

		/// <summary>
		/// output indication for null result returned; if the returned value is null and CanReturnNull is false an exception is thrown
		/// </summary>
		[PropertyIndex(0)]
		[Category("outputs")]
        public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set 
			{
				_canReturnNull = value;
				// Revalidation is needed because the flag feeds the nullability of the data
				// definition published by GetAddedData.
				IsValid(true);
			}
		}

		/// <summary>
		/// ouput result
		/// </summary>
		[Category("outputs")]
		[VariableType(typeof(System.Guid), true, true)]
		[StringNotEmptyRule]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string Result
		{
			get { return _Result; }
			set 
			{
				_Result = value;
				IsValid(true);
			}
		}

		//#endregion


		//#endregion

		//#region ValidWithNotification methods
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			// Name and type are checked independently; for each, REQUIRED gives a blocking error,
			// USED a LEVEL1 notice, and IGNORE nothing.
			if(!_name.IsFilledIn())
			{
				if(this._usage_Input_name == WebParamUsageType.REQUIRED)
				{
					invalidReasons.Add(new InvalidReason(this, 
						"'name' must be filled in", new string[] { "name"}));
				}
				else if(this._usage_Input_name == WebParamUsageType.USED)
				{
					invalidReasons.Add(new InvalidReason(this, 
						"'name' is empty", BreakLevel.LEVEL1, new string[] { "name"}));
				}
			}
			if(!_type.IsFilledIn())
			{
				if(this._usage_Input_type == WebParamUsageType.REQUIRED)
				{
					invalidReasons.Add(new InvalidReason(this, 
						"'type' must be filled in", new string[] { "type"}));
				}
				else if(this._usage_Input_type == WebParamUsageType.USED)
				{
					invalidReasons.Add(new InvalidReason(this, 
						"'type' is empty", BreakLevel.LEVEL1, new string[] { "type"}));
				}
			}
			// The Url needs a value only when it replaces the computed address.
			if(this.overrideDefaultUrl && !_Url.IsFilledIn())
			{
				invalidReasons.Add(new InvalidReason(this, 
					"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.LEVEL1, new string[] { "Url"}));
			}
			return invalidReasons.GetInvalidReasons();
		}
		//#endregion ValidWithNotification methods
		
        #region IStorable methods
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


            //#region Store name
            stream.AddValue("_canReturnNull", _canReturnNull);
            // Result is the name of the output variable; later steps look up the GUID array under
            // it.
            stream.AddValue("_Result", _Result);
            //#endregion

            stream.AddValue("_usage_Input_name", _usage_Input_name);
            stream.AddValue("_name", _name);

            stream.AddValue("_usage_Input_type", _usage_Input_type);
            stream.AddValue("_type", _type);
        }

        // Keys must mirror WriteToStream; optional keys are checked first so that older saved
        // workflows still load.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            //#region Restore _Url
            if (stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = (bool) stream.GetValue<bool>("overrideDefaultUrl");
            //#endregion


            //#region Restore Timeout
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            //#endregion


            //#region Restore name
            if (stream.ContainsValue("_canReturnNull"))
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            // Result is read without a presence check, unlike most other keys, so the stream must
            // contain this key.
            _Result = (string)stream.GetValue("_Result", typeof(string));
            //#endregion


            if (stream.ContainsValue("_usage_Input_name"))
                _usage_Input_name = WebParamUsageType.USED;
            // As with name, a stored usage key only restores USED, never the saved value.
            if (stream.ContainsValue("_name"))
                this._name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));


            if (stream.ContainsValue("_usage_Input_type"))
                _usage_Input_type = WebParamUsageType.USED;
            if (stream.ContainsValue("_type"))
                this._type = (VariableOrValueDataType)stream.GetValue("_type", typeof(VariableOrValueDataType));
        }
        #endregion IStorable methods

        #region ISinglePathDataAdded members

        // Declares the output variable to later steps so they can bind to it at design time.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();

			// A null or empty Result name publishes nothing, and later steps then see no output
			// variable.
			if ((Result!=null) && ((Result!="")))
				addedData.Add(new DataDefinition(Result, typeof(System.Guid), true, CanReturnNull));

            return addedData.ToArray();
        }

        #endregion


        #region ComponentWeb Run methods
		/// <summary>
		/// 'GetItemsByNameAndTypeComponent's runner, called by workflow 
		/// to run the 'GetItemsByNameAndType' web service method with 
		/// the provided input parameters
		/// </summary>
		/// <exception cref="Exception">If a component's input or output parameter could not be 
		/// retrieved from IData.</exception>
		public override void Run(IData data)
		{
			try
			{
				//#region input param name

                Object tempname = null;

				// Both inputs must cast to string; a wrongly typed variable throws and is logged
				// in the catch below.
				string nameValue = (string)name.GetValue(data);
                if (_usage_Input_name != WebParamUsageType.IGNORE)
                    if (IsDebugEnabled)
                        if (nameValue != null)
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}" ,"name" ,typeof(string) ,nameValue));
                        else LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL" ,"name" ,typeof(string)));

                if (_usage_Input_name == WebParamUsageType.IGNORE)
                {
                    // nameValue is null; it is not used and we still need to 
                    // satisfy the method call argument
                    if (typeof(string).IsValueType)
                        throw new Exception(
                            "ValueType webparam cannot be ignored");

                    // An ignored parameter is still passed, as null, because the web method
                    // signature requires both arguments.
                    nameValue = (string)tempname;
                }
				
				//#endregion	

		
				//#region input param type

                Object temptype = null;

				string typeValue = (string)type.GetValue(data);
                if (_usage_Input_type != WebParamUsageType.IGNORE)
                    if (IsDebugEnabled)
                        if (typeValue != null)
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}" ,"type" ,typeof(string) ,typeValue));
                        else LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL" ,"type" ,typeof(string)));

                if (_usage_Input_type == WebParamUsageType.IGNORE)
                {
                    // typeValue is null; it is not used and we still need to 
                    // satisfy the method call argument
                    if (typeof(string).IsValueType)
                        throw new Exception(
                            "ValueType webparam cannot be ignored");

                    // An ignored type is sent as null in the same way as an ignored name.
                    typeValue = (string)temptype;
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
				
				// Without a token the step fails before any network call is made.
				if (wsSecurityToken == null)
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				ItemManagementService wsProxy = new ItemManagementService();
                wsSecurityToken.SetAuthentication(wsProxy);

				if (overrideDefaultUrl)
				{
					wsProxy.Url = tempUrl;
				}
				else
				{
					// The helper builds the address from the server name and the HTTPS flag when
					// no override applies.
					wsProxy.Url = ASDKServiceHelper.GetServiceUrl(tempUrl, nsName, ddUseHTTPS);
				}
				// The timeout is in milliseconds; the default of 10000 means ten seconds.
				wsProxy.Timeout = TimeoutValue;
				if (IsDebugEnabled)
					LogDebug(data, "Actual Url = " + wsProxy.Url);
				//#endregion

				//#region Call web service method
				System.Guid[] webMethodResult = wsProxy.GetItemsByNameAndType(nameValue ,typeValue );
				// set the output parameter

				if (webMethodResult != null)
				{
					// The array is stored under the variable named by Result, the same name
					// GetAddedData declared.
					data[Result] = webMethodResult;
				}
				else
				{
					// A null result leaves the output variable unset when allowed; otherwise the
					// step fails with an error.
					if (!CanReturnNull)
					{
						Exception x = new Exception("Null return is not allowed");
						if(IsErrorEnabled)
							LogError(data, x);
						// This exception is also caught by the outer handler, so it is logged
						// twice before being rethrown.
						throw x;
					}
				}
				//#endregion

				if (IsDebugEnabled)
					LogDebug(data, "done!");
			}
			catch (Exception e)
			{
				if (IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" + e.Message);
				// Rethrowing keeps the original exception and stack trace for the workflow engine.
				throw;
			}
			
		}
		#endregion 
	}
}
