/*
 * Defines a workflow component that calls GetCollectionMembership on a CollectionManagementService
 * proxy with a string filter value and stores the returned Guid array in process data under the
 * name held by Result. The design-time settings are the timeout, the input value, the URL and its
 * override flag, the null policy and the output name. RunValidation checks them, WriteToStream and
 * ReadFromStream persist them, and GetAddedData declares the output variable. Run resolves each
 * setting against the IData, gets a security token, sets the proxy's credentials, URL and timeout,
 * makes the call and handles a null reply according to CanReturnNull. Any exception inside Run is
 * logged when error logging is on and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Brareza.ASDKGenerator7;
using Alvovio.Workflow.Core;
using System.Drawing.Design;
using System.Web.Services;	
using JalteZa.Components.Default.Security;

namespace Jalmedor.WebServices.Collections
{
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]	
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[ComponentName("GetCollectionMembershipComponent1 (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS80)]
	public class GetCollectionMembershipComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// When true, the resolved Url is the endpoint verbatim; when false, Url, the server name
		/// and the HTTPS flag go to ASDKServiceHelper.GetServiceUrl.
		/// </summary>
		private bool overrideDefaultUrl;
		private bool _canReturnNull;
	    /// <summary>
	    /// Initial value is the literal 10000, cast to int in Run and assigned to the proxy's
	    /// Timeout.
	    /// </summary>
	    private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (object)10000);
		/// <summary>
		/// AlwaysUse turns an unfilled input into an error, WhenEmpty into a warning, and Ignore
		/// makes Run send null because string is a reference type.
		/// </summary>
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.WhenEmpty ;
		/// <summary>
		/// The filter input is a string, while the result is still declared and stored as a Guid
		/// array.
		/// </summary>
		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		/// <summary>
		/// Name of the process-data variable that receives the Guid array; GetAddedData declares it
		/// and Run writes to it.
		/// </summary>
		private string _Result = "GetCollectionMembershipComponent1Result";
		/// <summary>
		/// The URL default is computed only in design mode; otherwise the field keeps the value
		/// entered or read from the stream.
		/// </summary>
		public GetCollectionMembershipComponent1() : base()
		{
			if (DesignMode.IsInDesignMode)
			{
				// This value is overwritten a few lines below by the localhost form.
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
				
				// Split on '/' gives "http:", "", host, "brareza", ... so index 2 is always the
				// host segment, which is replaced with localhost for the design-time default.
				var tempurl = "http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
                var parts = tempurl.Split('/');
                for (int i = 0; i < parts.Length; i++)
                {
                    if (i == 2)
                    {
                        parts[i] = "localhost";
                    }
                }
                // Rejoining with '/' restores the layout, so only the host segment differs from
                // tempurl.
                var convertedUrl = string.Join("/", parts);
                Url.DefaultValue = convertedUrl;
			}
		}
		[Category("Others")]
		[VariableType(typeof(int))]
		[VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return this._Timeout;
			}
			set
			{
				this._Timeout = value;
				// Reruns validation after each change; the other setters do the same, except
				// OverrideDefaultUrl.
				this.IsValid(true);
			}
		}

			/// <summary>
			/// Shown as Filter Item Guid but holds a string; Run casts the resolved value to string
			/// without parsing it, so the text goes to the service as it is.
			/// </summary>
			[Category("inputs")]
		[VariableType(typeof(string))]
		[DisplayName("Filter Item Guid")]
		public VariableOrValueDataType collectionItemGuid
		{
			get
			{
				return this._collectionItemGuid ;
			}
			set
			{
				this._collectionItemGuid = value;
				this.IsValid(true);
			}
		}
		
		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get
			{
				return this.overrideDefaultUrl;
			}
			set
			{
				this.overrideDefaultUrl = value;
			}
		}
		[Category("relative url")]
		[PropertyIndex(1)]
		[VariableType(typeof(string))]
		[HideIfValueIs("OverrideDefaultUrl", new object[]{false})]
		public VariableOrValueDataType Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				this._Url = value;
				this.IsValid(true);
			}
		}
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get
			{
				return this._canReturnNull;
			}
			set
			{
				this._canReturnNull = value;
				this.IsValid(true);
			}
		}
		[Category("outputs")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(System.Guid), true, true)]
		[StringNotEmptyRule()]
		public string Result
		{
			get
			{
				return this._Result;
			}
			set
			{
				this._Result = value;
				this.IsValid(true);
			}
		}
			/// <summary>
			/// For example, an unfilled input under WhenEmpty yields one warning, and under Ignore
			/// yields none; a set override flag with an unfilled Url adds another warning.
			/// </summary>
			protected override InvalidReason[] RunValidation()
		{
			var vReasonList = new InvalidReasonsList();
			if (!_collectionItemGuid.IsFilledIn())
			{
				if (_usage_Input_collectionItemGuid== WebParamUsageType.AlwaysUse)
				{
					vReasonList.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", new[]{"collectionItemGuid"}));
				}
				else if (_usage_Input_collectionItemGuid== WebParamUsageType.WhenEmpty )
				{
					vReasonList.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.Warning, new[]{"collectionItemGuid"}));
				}
			}
        	if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
        	{
          		vReasonList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Warning, new[]{"Url"}));
        	}
			return vReasonList.GetInvalidReasons();
		}
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
			stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
			stream.AddValue("_collectionItemGuid", _collectionItemGuid);
		}
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Guarded keys keep the field's initial value when missing; _Timeout and _Result are
			// read without checking for presence.
			if (stream.ContainsValue("_Url"))
			{
				this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
			{
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			this._Result = (string)stream.GetValue("_Result", typeof(string));
			if ( stream.ContainsValue("_usage_Input_collectionItemGuid"))
			{
				_usage_Input_collectionItemGuid = WebParamUsageType.WhenEmpty ;
			}
			if (stream.ContainsValue("_collectionItemGuid"))
			{
				this._collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
			}
		}
		/// <summary>
		/// Declares the output only when Result is a non-empty name, typed as Guid with
		/// CanReturnNull as the last argument; otherwise it returns an empty array.
		/// </summary>
		public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> vReturnList = new List<DataDefinition>();
            if (this.Result != null && this.Result != "")
            {
                vReturnList.Add(new DataDefinition(this.Result, typeof(System.Guid), true, this.CanReturnNull));
            }
            return vReturnList.ToArray();
        }        
		
		/// <summary>
		/// Every setting is resolved before the token check, so the token is requested only after
		/// the input, server name, URL, HTTPS flag and timeout have been read.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
  				object vDefault = null;

				//filter param
				string collectionItemGuid = (string) this.collectionItemGuid.GetValue(data);

				if ( _usage_Input_collectionItemGuid == WebParamUsageType.Ignore)
				{
					//we don't care about this params so we'll send it to the WS as null
					//or empty if it is a primitive type valuetype
					if (typeof(string).IsValueType)
					{
						// typeof(string).IsValueType is false, so Ignore never reaches this throw;
						// it takes the else branch and passes null to the service.
						throw new Exception("ValueType webparam cannot be ignored");
					}
					else
					{
  						collectionItemGuid = (string )vDefault;	
					}
				}
				else
				{
					if (this.IsDebugEnabled)
					{
						// The resolved value can itself be null, so a separate message avoids
						// formatting a null value into the debug line.
						if(collectionItemGuid != null)
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(string), collectionItemGuid));
						else
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(string)));
					}
				}

			
                //read security component
                string nsName = NotificationServerName.GetValue(data) as String;
				if (this.IsDebugEnabled)
					this.LogDebug(data, "nsName = " + nsName);
                
                //define the service url
			    string url = (string)Url.GetValue(data);
                bool useHttps = (bool)UseHTTPS.GetValue(data);
				if (this.IsDebugEnabled)
					this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                if (this.IsDebugEnabled)
					this.LogDebug(data, "Url = " + url);

				int timeout = (int)Timeout.GetValue(data);
				if (this.IsDebugEnabled)
					this.LogDebug(data, "Timeout = " + timeout.ToString());

				// Get the security token from the proxy token component
				ProxySecurityToken creds = this.GetSecurityToken(data);
				// A null token stops the run before any proxy is created.
				if (creds == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");	
				}


				CollectionManagementService vProxy;				
				vProxy = new CollectionManagementService();
				// Populate the proxy with the Security token
                  creds.SetAuthentication(vProxy);
				// With the override on, the resolved url is the endpoint; with it off,
				// GetServiceUrl builds it from url, nsName and useHttps.
				if (this.overrideDefaultUrl)
				{
					vProxy.Url = url;
				}
				else
				{
				 vProxy.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHttps);
				}
				vProxy.Timeout = timeout;
				if (this.IsDebugEnabled)
					this.LogDebug(data, "Actual Url = " + vProxy.Url);



				// The string, possibly null under Ignore, is passed as is, and the reply is a Guid
				// array.
				System.Guid[] vReturn = vProxy.GetCollectionMembership( collectionItemGuid);

				// Process the output
				if ( vReturn != null)
				{
					data[this.Result] = vReturn ;				
				}
				else
				{
					// When CanReturnNull is true, a null reply is accepted and data is left
					// untouched; otherwise the error is logged here and again in the catch block
					// before it propagates.
					if ( !this.CanReturnNull)
					{
						Exception ex = new Exception("Null return is not allowed");
						if (this.IsErrorEnabled)
							this.LogError(data, ex);
						throw ex;
					}	
				}

				if (this.IsDebugEnabled)
					this.LogDebug(data, "done!");
			}
			catch (Exception e)
			{
				if (this.IsErrorEnabled)
					this.LogError(data, "Exception at Run method with message :" + e.Message );
				// A bare throw keeps the original exception and stack trace after the message is
				// logged.
				throw;
			}
		}
	}
}
