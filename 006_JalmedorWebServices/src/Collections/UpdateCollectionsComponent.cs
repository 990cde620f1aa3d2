/*
 * Updates collections through a web service, passing it a string of collection item guids taken
 * from the process data. Design-time settings (timeout, guid input, URL and an override flag)
 * appear on property pages, are checked by RunValidation, and are saved and restored by
 * WriteToStream and ReadFromStream under fixed key names. At run time, Run resolves each setting
 * against the data and requires a security token. It builds the endpoint either from the raw Url
 * or from the notification server name via ASDKServiceHelper, then calls UpdateCollections. Any
 * exception is logged and rethrown.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Core.Utilities;
using JalteZa.Core.Logging;

namespace Jalmedor.WebServices.Collections
{
    /// <summary>
    /// The PropertyPageJoin attributes below merge the Category names used on the properties into
    /// these pages, so 'relative url' and 'inputs' show under Configuration and 'Others' under
    /// Advanced.
    /// </summary>
    [JalteZa.Core.PropertySheets.PropertyPageOrder(new string[]
	{
		"Configuration", 
		"Advanced", 
		"Params Usage", 
		"Notification Server", 
		"Settings"
	})]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ComponentName("UpdateCollectionsComponent (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]
    [PropertyPageJoin("Params Usage", new string[]
    {
        "input params", 
        "output params"
    })]
    [PropertyPageJoin("Advanced", new string[]
    {
        "Others"
    })]
    [PropertyPageJoin("Configuration", new string[]
    {
        "relative url", 
        "headers", 
        "inputs", 
        "outputs"
    })]
    public class UpdateCollectionsComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable
    {
		
		// instance variables
		private bool overrideDefaultUrl;
		
		// instance properties
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout				= new VariableOrValueDataType(typeof(int), 10000);
		
		// Usage flag for the guid input: RunValidation uses it to choose the validation message,
		// and Run uses it to decide whether to send the value or null. It has no public property
		// and starts as Used.
		private WebParamUsageType _usage_Input_collectionItemGuids = WebParamUsageType.Used;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _collectionItemGuids	= new VariableOrValueDataType(typeof(string));
		
		// Holds a full endpoint when overrideDefaultUrl is set, and otherwise a relative path
		// handed to ASDKServiceHelper.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));	
		
		
		public UpdateCollectionsComponent()
		{
			// The default URL is only assigned in design mode, so at run time Url keeps whatever
			// was deserialized or set.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
				string[] parts = ((string)Url.DefaultValue).Split( new char[] {'/'});

                for (int i = 0; i < parts.Length; i++)
                {
                    // Only the host segment is replaced, so the rejoined default keeps the scheme
                    // and path but points at localhost.
                    if (i == 2)
                    {
                        parts[i] = "localhost";
                    }
                }

                string newUrl = string.Join("/", parts);
                Url.DefaultValue = newUrl;
			}
		}

		[Category("Others")]
	    [JalteZa.Core.VariableType(typeof(int), false, false)]
	    [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule]
	    public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set 
			{ 
				// Assignment comes before IsValid(true), so any validation it triggers sees the
				// new value.
				this._Timeout = value; 
				this.IsValid( true ); 
			}
		}

        [DisplayName("Filter Item Guid")]
		[Category("inputs")]
		
    [JalteZa.Core.VariableType(typeof(string), false, false)]
	    
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType collectionItemGuids
		{
			get 
			{ 
				return this._collectionItemGuids; 
			}
			set 
			{ 
				this._collectionItemGuids = value; 
				this.IsValid( true ); 
			}
		}
		[DefaultValue(false)]
		[JalteZa.Core.PropertySheets.PropertyIndex(0)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get{ return overrideDefaultUrl; }
			// Unlike the other setters, this one does not call IsValid, although RunValidation's
			// Url check depends on this flag.
			set{ overrideDefaultUrl = value;}
		}
		
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		
	[JalteZa.Core.VariableType(typeof(string), false, false)]
	    
		
		[Category("relative url")]
		
	[HideIfValueIs("OverrideDefaultUrl", false)]
	    
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url
		{
			get 
			{ 
				return this._Url; 
			}
			set 
			{ 
				this._Url = value; 
				this.IsValid( true ); 
			}
		}
		
		
		
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			
			// Validate whether we have an input for the 'Filter Item Guid' param. This param is required if the
			// WebParamUsageType is 'UsedRequired' and is reported as empty if it is 'Used'.
			if ( _collectionItemGuids.IsFilledIn() == false )
			{
				// Worked cases for an empty value: UsedRequired adds a reason with the default
				// break level, Used adds a Critical "is empty" reason, and any other usage adds
				// nothing.
				if ( _usage_Input_collectionItemGuids == WebParamUsageType.UsedRequired )
				{
					invalidReasons.Add(new InvalidReason(this, "'collectionItemGuids' must be filled in", new string[] {"collectionItemGuids"}));
				}
				else if ( _usage_Input_collectionItemGuids == WebParamUsageType.Used )
				{
					invalidReasons.Add(new InvalidReason(this, "'collectionItemGuids' is empty", BreakLevel.Critical, new string[] {"collectionItemGuids"}));
				}
			}
			

			// Here we are checking to see if the OverRideDefaultUrl flag and if we don't have an
			// input for the Url Property
			if(this.overrideDefaultUrl && this._Url.IsFilledIn()==false)
			{
				// An empty Url only counts as an error when the override is on. Otherwise an empty
				// value just goes to ASDKServiceHelper as the relative path.
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Critical, new string[] {"Url"}));
			}

			return invalidReasons.GetInvalidReasons();
		}
		
        
		// The base state is written first. The key strings must stay identical to those checked in
		// ReadFromStream, or saved values will not load.
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_usage_Input_collectionItemGuids", this._usage_Input_collectionItemGuids);
			stream.AddValue("_collectionItemGuids", this._collectionItemGuids);
		}
		
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{

            base.ReadFromStream(stream);

			// Each optional key is read only if present, so a field whose key is absent keeps its
			// initializer value.
			if(stream.ContainsValue("_Url"))
				this._Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
			if(stream.ContainsValue("overrideDefaultUrl"))
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			this._Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
			if (stream.ContainsValue("_usage_Input_collectionItemGuids"))
				_usage_Input_collectionItemGuids = WebParamUsageType.Used;
			if (stream.ContainsValue("_collectionItemGuids"))
				_collectionItemGuids = ((VariableOrValueDataType)(stream.GetValue("_collectionItemGuids", typeof(VariableOrValueDataType))));

		}


        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                #region WebParams

                //---Inputs-----------------------------------------------------------
                object input_collectionItemGuids = (string) this.collectionItemGuids.GetValue(data);

                // When the input is Ignored, the resolved value is dropped and null is sent to the
                // service instead.
                if (_usage_Input_collectionItemGuids != WebParamUsageType.Ignored)
                {
                    if (IsDebugEnabled)
                    {
                        if (input_collectionItemGuids != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuids", typeof(string), input_collectionItemGuids));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuids", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    input_collectionItemGuids = null;
                }
                
                #endregion

                // nsName and useHTTPS only affect the endpoint when overrideDefaultUrl is false.
                string nsName = (NotificationServerName.GetValue(data) as string);

                if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);

				string relativeUrl = (string)Url.GetValue(data);
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				
				if (IsDebugEnabled)
				{
					LogDebug(data,"overrideDefaultUrl = " + overrideDefaultUrl);
				}
				
				if (IsDebugEnabled)
				{
					LogDebug(data,"Url = " + relativeUrl);
				}
                
				
				int timeout = (int)Timeout.GetValue(data);
				
				if (IsDebugEnabled)
				{
					LogDebug(data,"Timeout = " + timeout);
				}
                
                #region WebService Block
                ProxySecurityToken securityToken = this.GetSecurityToken(data);
                // The token check happens before the proxy is created, so a process without a
                // token fails here without any network call.
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                CollectionManagementService collectionManagementService = new CollectionManagementService();
                // Credentials are attached first; the endpoint and timeout are set afterwards on
                // the same proxy instance.
                securityToken.SetAuthentication(collectionManagementService);
                
                // Example: with the override on, a Url of a full service address is used as is.
                // With it off, the same field is treated as relative and combined with nsName and
                // the HTTPS flag by ASDKServiceHelper.
                if (overrideDefaultUrl == true)
				{
					collectionManagementService.Url = relativeUrl;
				}
				else
				{
					collectionManagementService.Url = ASDKServiceHelper.GetServiceUrl(relativeUrl, nsName, useHTTPS);
				}
				// The resolved Timeout value is passed straight through; the field initializer
				// supplies 10000 when nothing else is configured.
				collectionManagementService.Timeout = timeout;

				if (IsDebugEnabled)
				{
					LogDebug(data,"Actual Url = " + collectionManagementService.Url);
				}
                // The value is cast back to string; it is null when the input is Ignored or
                // resolved to null.
                string items = (string)input_collectionItemGuids;
       
                collectionManagementService.UpdateCollections(items);
                if (IsDebugEnabled)
				{
                    LogDebug(data, "done!");
				}
                #endregion


            }
            catch (Exception exception)
            {
                #region ExceptionHandler
                if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + exception.Message);
                // Only the message is logged, and the bare throw rethrows the original exception
                // with its stack trace for the caller to handle.
                throw;
                #endregion
            }
        }
        
    }
}
