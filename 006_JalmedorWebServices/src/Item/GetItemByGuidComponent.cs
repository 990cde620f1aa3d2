/*
 * Fetches one item's details by GUID from ItemManagementService and stores the returned
 * ItemDetails in the process data, under the variable named by Result. The designer edits
 * properties backed by fields. RunValidation checks those fields, WriteToStream and ReadFromStream
 * persist them under fixed keys, and Run reads them at execution time. GetAddedData declares the
 * output variable so that later steps can see it. Run resolves each input from the IData instance,
 * builds an authenticated proxy, calls the web method, and then either stores the result or
 * rejects a null one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

using JalteZa;
using JalteZa.Core;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Core.Utilities;

namespace Jalmedor.WebServices.Item
{
	/// <summary>
	/// The PropertyPageJoin groups gather the Category names used on the properties below
	/// ("relative url", "inputs", "outputs", "Others") into the Configuration and Advanced pages.
	/// </summary>
	[ComponentName("GetItemByGuidComponent (SMP 7)"),
	ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
	PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs"),
	PropertyPageJoin("Advanced", "Others"),
	PropertyPageJoin("Params Usage", "input params", "output params"),
	PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"),
	HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V2006)]
	public class GetItemByGuidComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		#region Fields
		// overriding fields
		private bool overrideDefaultUrl = false;
		// output params
		private bool _canReturnNull;
		// webmethod params
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);

		// webmethod params usages
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Regular;

		// output var name
		private string _Result = "GetItemByGuidComponentResult";
		#endregion //fields

		#region Constructors
		/// <summary>
		/// Seeds the Url default only in design mode, using the service address with its host
		/// segment swapped for localhost. The first assignment to Url.DefaultValue is replaced by
		/// the second.
		/// </summary>
		public GetItemByGuidComponent()
		{
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
				String url = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
				String[] url_parts =
					url.Split('/');

				for (int i = 0; i < url_parts.Length; ++i)
				{
					if (i == 2)
					{
						url_parts[i] = "localhost";
					}
				}
				String modified_url = String.Join("/", url_parts);
				Url.DefaultValue = modified_url;
			}

        } //ctor1
		#endregion //Constructors

		#region Example for overriding base properties
		/// <summary>
		/// Starts at 10000 and goes to the proxy's Timeout in Run. VariableOrValueNotEmptyRule
		/// flags an empty value.
		/// </summary>
		[Category("Others"), VariableOrValueNotEmptyRule]
		[VariableType(typeof(Int32))]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				// Calls IsValid(true) after storing the value, as the other validated setters here
				// do.
				IsValid(true);
			}
		}
		#endregion

		#region Input Parameters
		// webmethod params

		[VariableType(typeof(Guid)), Category("inputs")]
		public VariableOrValueDataType itemGuid
		{
			get
			{
				return _itemGuid;
			}
			set
			{
				_itemGuid = value;
				IsValid(true);
			}
		}
		/// <summary>
		/// Typed as Guid, so Run unboxes the resolved value straight to Guid.
		/// </summary>
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(Guid));
		#endregion //Input Parameters

		//overriding

		/// <summary>
		/// Gets or sets a value indicating a non-standard URL has been specified for the Web service. 
		/// This attribute is reserved for internal use and usually returns false.
		/// </summary>
		/// <value>
		/// <b>true</b> if the URL attribute value has been set in code; 
		/// otherwise, <b>false</b> (the default).
		/// </value>
		[Category("relative url"), DefaultValue(false), PropertyIndex(0)]
        public bool OverrideDefaultUrl
		{
			get
			{
				return this.overrideDefaultUrl;
			}
			// Unlike the other setters, this one does not call IsValid(true), even though
			// RunValidation checks Url against this flag.
			set
			{
				this.overrideDefaultUrl = value;
			}
		}

        /// <summary>
        /// Gets or sets the URL for the XML Web service.
        /// </summary>
		/// <value>A string that contains the URL for the XML Web service.</value>
		[Category("relative url"), HideIfValueIs("OverrideDefaultUrl", false), PropertyIndex(1),
		VariableType(typeof(String))]
		public VariableOrValueDataType Url
		{
			// Hidden while OverrideDefaultUrl is false. Run still reads it in that case and passes
			// it to GetServiceUrl.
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
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));


		//output param
		[Category("outputs"), PropertyIndex(0)]
		public bool CanReturnNull
		{
			// Controls two things: whether Run accepts a null service result, and the nullability
			// flag GetAddedData declares for the output variable.
			get
			{
				return this._canReturnNull;
			}
			set
			{
				this._canReturnNull = value;
				IsValid(true);
			}
		}

		#region Output Parameters
		/// <summary>
		/// Names the process variable that receives the ItemDetails. StringNotEmptyRule flags an
		/// empty name.
		/// </summary>
		[Category("outputs"),
		Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
		StringNotEmptyRule,
		VariableType(typeof(ItemDetails), false, true)]
		public String Result
		{
			get
			{
				return this._Result;
			}
			set
			{
				this._Result = value;
				IsValid(true);
			}
		}
		#endregion //Output Parameters

		#region Validation
		/// <summary>
		/// An empty itemGuid is an error only under Required usage. Regular usage reports it with
		/// BreakLevel.None, and Ignored reports nothing. A missing Url under OverrideDefaultUrl is
		/// also reported with BreakLevel.None.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();

			if (!this._itemGuid.IsFilledIn())
			{
				if (this._usage_Input_itemGuid == WebParamUsageType.Required)
				{
					reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", "itemGuid"));
				}
				else if (this._usage_Input_itemGuid == WebParamUsageType.Regular)
				{
					reasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.None, "itemGuid"));
				}
			}


            //validation for overriding url
			if (overrideDefaultUrl && !this._Url.IsFilledIn())
			{
				reasons.Add(new InvalidReason(this,
					"'Url' must be filled in if 'OverrideDefaultUrl' is set", 
					BreakLevel.None, "Url"));
			}
			return reasons.GetInvalidReasons();
		}
		#endregion //Validation

		#region WriteToStream
		/// <summary>
		/// Base fields are written first, then each field under a key equal to its name.
		/// ReadFromStream looks up these same keys, so renaming a key leaves values stored under
		/// the old name unread.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			//serialize members in base first
			base.WriteToStream(stream);

			//write new members
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);

			//addins webmethods' properties
			stream.AddValue("_Timeout", _Timeout);

			stream.AddValue("_canReturnNull", this._canReturnNull);

			stream.AddValue("_Result", this._Result);

			//new 6.0
			stream.AddValue("_usage_Input_itemGuid", this._usage_Input_itemGuid);

			stream.AddValue("_itemGuid", this._itemGuid);
		}

		#endregion //WriteToStream

		#region ReadFromStream
		/// <summary>
		/// Keys guarded by ContainsValue keep their field-initializer defaults when absent.
		/// _Timeout and _Result are read without that guard.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			//read base first 
			base.ReadFromStream(stream);

			// read new members
			if (stream.ContainsValue("_Url"))
			{
				_Url = (VariableOrValueDataType)
					stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = (bool)
					stream.GetValue<bool>("overrideDefaultUrl");
			}

			//webmethod params
			_Timeout = (VariableOrValueDataType)
				stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("_canReturnNull"))
			{
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			}

			this._Result = (string)
				stream.GetValue("_Result", typeof(String));

			//new 6.0

			if (stream.ContainsValue("_usage_Input_itemGuid"))
			{
				this._usage_Input_itemGuid = (WebParamUsageType)
					WebParamUsageType.Regular;
			}

			if (stream.ContainsValue("_itemGuid"))
			{
				this._itemGuid = (VariableOrValueDataType)
					stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
			}

		}
		#endregion //ReadFromStream

		#region GetAddedData
		/// <summary>
		/// With Result = "GetItemByGuidComponentResult" and CanReturnNull = false, this yields one
		/// non-nullable ItemDetails definition. A null or empty Result yields an empty array.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();

			if (this.Result != null && this.Result != "")
			{
				list.Add(new DataDefinition(this.Result, typeof(Jalmedor.WebServices.Item.ItemDetails),
					false, this.CanReturnNull));
			}

			return list.ToArray();
		}
		#endregion //GetAddedData

		#region Run
		/// <summary>
		/// Every exception raised inside, including the ones thrown here, is logged with its
		/// message by the final catch and rethrown unchanged.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
				//
				// defining parameters
				//

				// webmethod params

				object o_Guid = null;

				// A null or non-Guid resolved value makes this unboxing cast throw before the
				// usage check is reached.
				Guid Guid = (Guid)itemGuid.GetValue(data);
				if (_usage_Input_itemGuid == WebParamUsageType.Ignored)
				{
					// Guid is a value type, so Ignored usage always ends in this exception and the
					// else branch is never taken.
					if (typeof(Guid).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					else
					{
						Guid = (Guid)o_Guid;
					}
				}
				else
				{
					if (this.IsDebugEnabled) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(Guid), Guid));
				}


				// NS params

                //retrieving worker that will be used for web-service is from the property sheet
				string nsName = NotificationServerName.GetValue(data) as string;
                if (this.IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
                // Read even without the override, because GetServiceUrl takes it together with
                // nsName and useHTTPS.
                string url = (String)Url.GetValue(data);
                //add and initialize https flag from NSConnectConfiguration
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);

				if (this.IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (this.IsDebugEnabled) LogDebug(data, "Url = " + url);

				Int32 Timeout = (Int32)this.Timeout.GetValue(data);
				if (this.IsDebugEnabled) LogDebug(data, "Timeout = " + Timeout.ToString());


				//
				// error checkings for dependencies
				//
				ProxySecurityToken proxySecurityToken1 = GetSecurityToken(data);
				// A missing token stops the run before any proxy is built.
				if (proxySecurityToken1 == null)
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");


				//
				// setup webservice proxy
				//
				ItemManagementService service = new ItemManagementService();
				// Authentication is applied to the fresh proxy before its Url and Timeout are set
				// and before the call.
				proxySecurityToken1.SetAuthentication(service);
				if (overrideDefaultUrl)
				{
					service.Url = url;
				}
				else
				{
                    // The final address comes from GetServiceUrl and is logged as "Actual Url"
                    // below.
                    service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPS);
				}


				service.Timeout = Timeout;
				if (this.IsDebugEnabled) LogDebug(data, "Actual Url = " + service.Url);

				//
				// calling the webmethod
				//
				ItemDetails result_GetItemByGuid =
	service.GetItemByGuid( Guid );
				//
				// handling output params
				//
				if (result_GetItemByGuid != null)
					data[Result] = result_GetItemByGuid;
				else if (!CanReturnNull)
				{
					// Reached only for a null result when CanReturnNull is false. When
					// CanReturnNull is true, data[Result] is simply not assigned. The error is
					// logged here, and its message is logged again by the catch block.
					Exception ex = new Exception("Null return is not allowed");
					if (this.IsErrorEnabled) LogError(data, (Exception)ex);
					throw ex;
				}


				if (this.IsDebugEnabled) LogDebug(data, "done!");
			}
			catch (Exception ex)
			{
				if (this.IsErrorEnabled) LogError(data, "Exception at Run method with message :"+ ex.Message);
				throw;
			}
		}
		#endregion //Run
	}
}
