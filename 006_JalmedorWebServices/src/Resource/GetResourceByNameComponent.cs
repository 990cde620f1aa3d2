/*
 * Asks a resource management web service for the Guid of a resource identified by a name and a
 * resource type string, and puts that Guid into the process data. The properties hold the inputs,
 * a timeout, a URL that may override the default address, and the name of the output variable.
 * RunValidation flags empty inputs and an override without a URL. WriteToStream and ReadFromStream
 * keep the fields under shared keys. Run resolves everything against the IData, authenticates a
 * fresh proxy and stores the result, and GetAddedData announces that result as a Guid.
 */
using System;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Components.Default.Security;
using System.Web.Services;

namespace Jalmedor.WebServices.Resource
{
	/// <summary>
	/// The Category strings on the properties below ("relative url", "inputs", "outputs", "Others")
	/// are merged into the Configuration and Advanced pages by PropertyPageJoin. PropertyPageOrder
	/// sets the order in which the pages appear.
	/// </summary>
	[JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[JalteZa.Core.ComponentName("GetResourceByNameComponent (SMP 7)")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_0)]
	public class GetResourceByNameComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{


		public GetResourceByNameComponent()
		{
			// Outside design mode the Url keeps its plain initializer. In design mode the sample
			// address is split on '/', where element 2 is the host because "http:" and an empty
			// string come first. That element is swapped for "localhost" and the parts are
			// rejoined, so only the host changes.
			if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";
				string str = "http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";
				string[] strArray = str.Split('/');
				for (int i=0; i<strArray.Length; i++)
				{
				   if (i == 2)
				   {
					  strArray[i] = "localhost";
				   }
				}
				string replacedUrl = string.Join("/", strArray);
				this.Url.DefaultValue = replacedUrl;
			}
		}

		#region Input/Output Parameter Definitions

		/// <summary>
		/// The timeout defaults to 10000 and reaches proxy.Timeout unchanged unless the designer
		/// sets another value or variable.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), (int)10000);
		/// <summary>
		/// Usage starts as Optional for both inputs, and nothing here sets another value. Empty
		/// inputs therefore give the Optional "is empty" reason, and Run always logs the inputs
		/// instead of ignoring them.
		/// </summary>
		private JalteZa.Framework.WebParamUsageType _usage_Input_name = WebParamUsageType.Optional;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _name = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		private JalteZa.Framework.WebParamUsageType _usage_Input_resourceType = WebParamUsageType.Optional;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceType = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		/// <summary>
		/// When true, the Url value is the complete service address. When false, it is a relative
		/// path that GetServiceUrl joins with the server name.
		/// </summary>
		private bool overrideDefaultUrl = false;
		private bool _canReturnNull = false;
		/// <summary>
		/// This is a variable name, not a Guid. Run writes under it and GetAddedData declares it.
		/// </summary>
		private string _Result = "GetResourceByNameComponentResult";

		[Category("Others"), JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule, VariableType(typeof(Int32), false, false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
		{
			get { return this._Timeout; }
			set
			{
				this._Timeout = value;
				this.IsValid(true);
			}
		}
		[VariableType(typeof(String), false, false), Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType name
		{
			get { return this._name; }
			set
			{
				this._name = value;
				this.IsValid(true);
			}
		}

		[VariableType(typeof(String), false, false), Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceType
		{
			get { return this._resourceType; }
			set
			{
				this._resourceType = value;
				this.IsValid(true);
			}
		}
		[DefaultValue(false), PropertyIndex(0), Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get { return this.overrideDefaultUrl; }
			set
			{
				this.overrideDefaultUrl = value;
			}
		}

		/// <summary>
		/// Url is hidden while OverrideDefaultUrl is false. Run still passes its value to
		/// GetServiceUrl as the relative path in that case.
		/// </summary>
		[VariableType(typeof(string), false, false),
		HideIfValueIs("OverrideDefaultUrl", false),
		PropertyIndex(1),
		Category("relative url")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// This only affects the nullability flag of the output declared by GetAddedData. Run never
		/// reads it.
		/// </summary>
		[PropertyIndex(0), Category("outputs")]
		public bool CanReturnNull
		{
			get { return this._canReturnNull; }
			set
			{
				this._canReturnNull = value;
				this.IsValid(true);
			}
		}

		[StringNotEmptyRule]
		[VariableType(typeof(Guid), false, true)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("outputs")]
		public string Result
		{
			get { return this._Result; }
			set
			{
				this._Result = value;
				this.IsValid(true);
			}
		}

		#endregion Input/Output Parameter Definitions

		/// <summary>
		/// An unfilled input yields a "must be filled in" reason under Required usage and an "is
		/// empty" reason with BreakLevel.ComponentAndChildren under Optional usage. Other usages
		/// add nothing. For example, with both inputs empty and the override on with no Url, three
		/// reasons are returned: name, resourceType and Url.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			if (!this._name.IsFilledIn())
			{
				if (_usage_Input_name == WebParamUsageType.Required)
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'name' must be filled in", new String[] { "name" }));
				else if (_usage_Input_name == WebParamUsageType.Optional)
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'name' is empty", JalteZa.Framework.BreakLevel.ComponentAndChildren, new String[] { "name" }));
			}
			if (!this._resourceType.IsFilledIn())
			{
				if (_usage_Input_resourceType == WebParamUsageType.Required)
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'resourceType' must be filled in", new String[] { "resourceType" }));
				else if (_usage_Input_resourceType == WebParamUsageType.Optional)
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'resourceType' is empty", JalteZa.Framework.BreakLevel.ComponentAndChildren, new String[] { "resourceType" }));
			}
			// The URL check applies only when overriding, since the override replaces the whole
			// address with Url.
			if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.ComponentAndChildren, new string[] { "Url" }));
			}
			return invalidReasons.GetInvalidReasons();
		}

		 
		/// <summary>
		/// The base is written before the fields, matching the read order. The keys here and in
		/// ReadFromStream must stay identical.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
			stream.AddValue("_usage_Input_name", this._usage_Input_name);
			stream.AddValue("_name", this._name);
			stream.AddValue("_usage_Input_resourceType", this._usage_Input_resourceType);
			stream.AddValue("_resourceType", this._resourceType);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Guarded keys fall back to the field initializers when absent, so older streams still
			// load. _Timeout and _Result have no presence check and must exist in the stream.
			if (stream.ContainsValue("_Url"))
				this._Url = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl") )
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			this._Timeout = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_name"))
				this._usage_Input_name = WebParamUsageType.Optional;
			if (stream.ContainsValue("_name"))
				this._name = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_name", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_resourceType"))
				this._usage_Input_resourceType = WebParamUsageType.Optional;
			if (stream.ContainsValue("_resourceType"))
				this._resourceType = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceType", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
		}

		 
		/// <summary>
		/// The order is inputs, then server name and URL settings, then timeout, then token and
		/// proxy, then one service call, then storing the Guid. A failure at any step is logged
		/// when error logging is enabled, then rethrown with throw so the stack trace is kept.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{

				 
				// This null stands in for any input whose usage is IgnoreWithoutError.
				object objectParamValue = null;
				 
				string nameParamValue = (string)name.GetValue(data);
				if(_usage_Input_name != WebParamUsageType.IgnoreWithoutError)
				{
					#region LogDebug()
					if(IsDebugEnabled)
					{
						if (nameParamValue != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[]{
						"name",
						typeof(string),
						nameParamValue
					   }));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", new object[]{
						"name",
						typeof(string)
					   }));
						}
					}
					#endregion  LogDebug()
				}
				else
				{
					// typeof(string).IsValueType is false, so an ignored name gets null instead of
					// throwing.
					if (typeof(string).IsValueType)
						 throw new Exception("ValueType webparam cannot be ignored");
					else
						nameParamValue = (string)objectParamValue;
				}
				string resourceTypeParamValue = (string)resourceType.GetValue(data);
				if(_usage_Input_resourceType != WebParamUsageType.IgnoreWithoutError)
				{
					#region LogDebug()
					if(IsDebugEnabled)
					{
						if (resourceTypeParamValue != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[]{
						"resourceType",
						typeof(string),
						resourceTypeParamValue
					   }));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", new object[]{
						"resourceType",
						typeof(string)
					   }));
						}
					}
					#endregion  LogDebug()
				}
				else
				{
					// The same holds for resourceType: it becomes null when ignored, and the throw
					// cannot fire.
					if (typeof(string).IsValueType)
						 throw new Exception("ValueType webparam cannot be ignored");
					else
						resourceTypeParamValue = (string)objectParamValue;
				}

				// nsName, relativeUrl and useHttps are needed together by GetServiceUrl when no
				// override is set, so they are resolved up front.
				string nsName = this.NotificationServerName.GetValue(data) as string;
				#region LogDebug()
				if(IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				#endregion  LogDebug()
				string relativeUrl = (string)this.Url.GetValue(data);
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				#region LogDebug()
				if(IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if(IsDebugEnabled)
				{
					LogDebug(data, "Url = " + relativeUrl);
				}
				#endregion  LogDebug()
				int timeoutVal = (int)this.Timeout.GetValue(data);

				#region LogDebug()
				if(IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + timeoutVal.ToString());
				}
				#endregion  LogDebug()

				// If the process data provides no token, Run fails here, before a proxy is built
				// or any request is made.
				ProxySecurityToken token = this.GetSecurityToken(data);
				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				Jalmedor.WebServices.Resource.ResourceManagementService proxy = new Jalmedor.WebServices.Resource.ResourceManagementService();
				// Authentication is set on the new proxy before the address, the timeout and the
				// call.
				token.SetAuthentication(proxy);

				// The override uses relativeUrl as is. Without it, GetServiceUrl composes the
				// address from the relative path, nsName and useHttps.
				if (this.overrideDefaultUrl)
				{
					proxy.Url = relativeUrl;
				}
				else
				{
					proxy.Url = ASDKServiceHelper.GetServiceUrl(relativeUrl, nsName, useHttps);
				}

				proxy.Timeout = timeoutVal;				
				#region LogDebug()
				if(IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + proxy.Url);
				}
				#endregion  LogDebug()
				// The service call returns a Guid, which is stored under the variable named by
				// Result for later steps.
				System.Guid CompResult = proxy.GetResourceByName(nameParamValue, resourceTypeParamValue);
				data[this.Result] = CompResult;
				#region LogDebug()
				if(IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
				#endregion  LogDebug()

			}
			catch (Exception e)
			{
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + e.Message);
				}
				throw;
			}  
		}

		/// <summary>
		/// Declares the output that Run produces. It returns a single Guid definition named Result,
		/// nullable per CanReturnNull, or an empty array when Result is null or "".
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> itemsAdded = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
			if (this.Result != null && this.Result != "")
			{
				itemsAdded.Add(new DataDefinition(this.Result, typeof(Guid), false, this.CanReturnNull));
			}
			return itemsAdded.ToArray();
		}

	}

}
