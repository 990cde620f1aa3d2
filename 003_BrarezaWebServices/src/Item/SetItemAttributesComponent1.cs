/*
 * Wraps the Set Item Attributes web method as a configurable workflow component. Designers fill in
 * the item GUID, attribute name, add/remove flag, timeout and optional URL, and each is a
 * VariableOrValueDataType resolved against the process data at run time. Property setters
 * revalidate through RunValidation, which reports empty inputs and a missing override URL.
 * WriteToStream and ReadFromStream persist the same keys so a saved component gets its settings
 * back. Run resolves every value, gets a security token, points a new ItemManagementService proxy
 * at either the overridden URL or one built from the notification server name, and then calls
 * SetItemAttributes.
 */
using System;
using System.ComponentModel;
using Brareza.WebServices.Item;
using System.Xml.Serialization;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using JalteZa.Core;
using Alvovio.Workflow.Core;
using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Logging;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Brareza.ASDKGenerator7;
using System.Web.Services.Protocols;

namespace Brareza.WebServices.Item
{
    /// <summary>
    /// Implements web method Set Item Attributes.
    /// </summary>
    [ComponentCategory("Brareza.Web Services.Item")]
    [Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[]{ "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageJoin("Advanced",new string[] {"Others"})]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    public class SetItemAttributesComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
    {
        
		// Defaults to 10000; Run casts the resolved value to Int32 and assigns it unchanged to the
		// proxy's Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		// The usage settings decide how RunValidation and Run treat each input:
		// AlwaysHasValueUsage and ConditionalIgnoreIfEmptyUsage both report an empty value, and
		// IgnoreUsage makes Run pass null instead of the resolved value.
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.ConditionalIgnoreIfEmptyUsage;
        /// <summary>
        /// input param: itemGuid
        /// </summary>
        private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(String));
		private WebParamUsageType _usage_Input_attribute = WebParamUsageType.ConditionalIgnoreIfEmptyUsage;
        /// <summary>
        /// input param: attribute
        /// </summary>
        private VariableOrValueDataType _attribute = new VariableOrValueDataType(typeof(String));
		private WebParamUsageType _usage_Input_AddRemove = WebParamUsageType.ConditionalIgnoreIfEmptyUsage;
        /// <summary>
        /// input param: AddRemove
        /// </summary>
        private VariableOrValueDataType _AddRemove = new VariableOrValueDataType(typeof(bool));
        /// <summary>
        /// Notification Server IP or NetBios name
        /// </summary>
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));
        // When true, Run uses Url verbatim as the service address and RunValidation requires Url
        // to be filled in; when false, Url is passed to ASDKServiceHelper.GetServiceUrl together
        // with the server name and the HTTPS flag.
        private bool overrideDefaultUrl = false;

        /// <summary>
        /// Initializes a new instance of the SetItemAttributesComponent1 component
        /// with the default settings.
        /// </summary>
        public SetItemAttributesComponent1()
        {
            // The default URL is only filled in in the designer, so the saved process carries it.
            if(DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue="http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
                // replace client machine name with localhost for remote debugging
                string initialUrl = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
                string[] pathElements =  initialUrl.Split('/');
                for(int i=0;i<pathElements.Length ;i++)
                    if(i==2)
                        pathElements[i] = "localhost";
                string localUrl = string.Join("/",pathElements);
                this.Url.DefaultValue=localUrl;
            }
        }


        #region Properties
        // Grouped under Others, which the class-level PropertyPageJoin places on the Advanced
        // page.
        [Category("Others")]
        [VariableType(typeof(int), false, false)]
        [VariableOrValueNotEmptyRule]
		public VariableOrValueDataType Timeout 
		{
			get 
			{
				return this._Timeout;
			}
			set 
			{
				this._Timeout = value;
				// Each setter re-runs validation through IsValid(true), so the list of invalid
				// reasons follows every change.
				IsValid(true);
			}
		}


        /// <summary>
        /// web method input param 'itemGuid'
        /// </summary>
        /// <value></value>
        [VariableType(typeof(String), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType itemGuid
        {
            get
            {
                return this._itemGuid;
            }
            set
            {
                this._itemGuid = value;
                IsValid(true);
            }

        }
		[Category("inputs")]
        /// <summary>
        /// web method input param 'attribute'
        /// </summary>
        /// <value></value>
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType attribute
        {
            get
            {
                return this._attribute;
            }
            set
            {
                this._attribute = value;
                IsValid(true);
            }

        }

        /// <summary>
        /// web method input param 'AddRemove'
        /// </summary>
        /// <value></value>
        [VariableType(typeof(bool), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType AddRemove
        {
            get
            {
                return this._AddRemove;
            }
            set
            {
                this._AddRemove = value;
                IsValid(true);
            }

        }

        /// <summary>
        /// If I am checked then an overridden Url will be used to locate
        /// the web service rather than the one generated by the design tool.
        /// </summary>
        [DefaultValue(false)]
        [PropertyIndex(0)]
        [Category("relative url")]
        public bool OverrideDefaultUrl 
        {
            get{return this.overrideDefaultUrl;}
            // Unlike the other setters this one does not call IsValid, so the Url rule in
            // RunValidation is only rechecked on the next validation.
            set{this.overrideDefaultUrl=value;}
        }

        /// <summary>
        /// URL of the notification server
        /// </summary>
        [PropertyIndex(1)]
        [VariableType(typeof(String), false, false)]
        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl",false)]
        public VariableOrValueDataType Url 
        {
			get 
			{
				return this._Url;
			}
			set 
			{
				this._Url = value;
				IsValid(true);
			}
        }
        #endregion

        #region IsValid

        /// <summary>
        /// Checks whether the component has all of the needed properties
        /// filled in.
        /// Is called from the base this.IsValid() method if the valid
        /// parameter is set to true like this:
        /// public bool IsValid() {return this.IsValid(true);}.
        /// </summary>
        /// <returns>An array of InvalidReason objects. The array should
        /// be empty if the component is valid.</returns>
        protected override InvalidReason[] RunValidation()
        {
            // All three inputs follow one pattern: an input that is not filled in gives a plain
            // reason under AlwaysHasValueUsage, a HardBreak reason under
            // ConditionalIgnoreIfEmptyUsage, and nothing under any other usage such as
            // IgnoreUsage. Timeout is not checked here.
            InvalidReasonsList reasons = new InvalidReasonsList();

			//Validate parameter itemGuid
			if(!this._itemGuid.IsFilledIn())
			{
				if(this._usage_Input_itemGuid==WebParamUsageType.AlwaysHasValueUsage)
					reasons.Add(new InvalidReason(this,"'itemGuid' must be filled in","itemGuid"));
				else if(this._usage_Input_itemGuid==WebParamUsageType.ConditionalIgnoreIfEmptyUsage)		
					reasons.Add(new InvalidReason(this,"'itemGuid' is empty", BreakLevel.HardBreak, "itemGuid" ));
			}

			//Validate parameter attribute
			if(!this._attribute.IsFilledIn())
			{
				if(this._usage_Input_attribute==WebParamUsageType.AlwaysHasValueUsage)
					reasons.Add(new InvalidReason(this,"'attribute' must be filled in","attribute"));
				else if(this._usage_Input_attribute==WebParamUsageType.ConditionalIgnoreIfEmptyUsage)		
					reasons.Add(new InvalidReason(this,"'attribute' is empty", BreakLevel.HardBreak, "attribute" ));
			}

			//Validate parameter AddRemove
			if(!this._AddRemove.IsFilledIn())
			{
				if(this._usage_Input_AddRemove==WebParamUsageType.AlwaysHasValueUsage)
					reasons.Add(new InvalidReason(this,"'AddRemove' must be filled in","AddRemove"));
				else if(this._usage_Input_AddRemove==WebParamUsageType.ConditionalIgnoreIfEmptyUsage)		
					reasons.Add(new InvalidReason(this,"'AddRemove' is empty", BreakLevel.HardBreak, "AddRemove" ));
			}
            // Url is only required while the override is on; with it off, an empty Url is accepted
            // and handed to GetServiceUrl as it is.
            if (overrideDefaultUrl && (!this._Url.IsFilledIn()))
                reasons.Add(new InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.HardBreak, "Url" ));
            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Storable

        public override void WriteToStream(ObjectWriteStream stream)
        {
			// The base state is written first here and read first in ReadFromStream, and the key
			// strings here must match the ones read there, or the saved values are not restored on
			// load.
			base.WriteToStream(stream);
			stream.AddValue("_Url",this._Url);
			stream.AddValue("overrideDefaultUrl",this.overrideDefaultUrl);
			stream.AddValue("_Timeout",this._Timeout);
			stream.AddValue("_usage_Input_itemGuid",this._usage_Input_itemGuid);
			stream.AddValue("_itemGuid" ,this._itemGuid);
			stream.AddValue("_usage_Input_attribute",this._usage_Input_attribute);
			stream.AddValue("_attribute" ,this._attribute);
			stream.AddValue("_usage_Input_AddRemove",this._usage_Input_AddRemove);
			stream.AddValue("_AddRemove" ,this._AddRemove);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
			// Every key except _Timeout is read only when present, so a stream lacking a key
			// leaves that field at its initializer value; _Timeout is read without that check, so
			// the stream is expected to contain it.
			if(stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url",typeof(VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout",typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_usage_Input_itemGuid")) 
			{
				this._usage_Input_itemGuid = WebParamUsageType.ConditionalIgnoreIfEmptyUsage;
			}
			if(stream.ContainsValue("_itemGuid")) 
			{
				this._itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid",typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_attribute")) 
			{
				this._usage_Input_attribute = WebParamUsageType.ConditionalIgnoreIfEmptyUsage;
			}
			if(stream.ContainsValue("_attribute")) 
			{
				this._attribute = (VariableOrValueDataType)stream.GetValue("_attribute",typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_AddRemove")) 
			{
				this._usage_Input_AddRemove = WebParamUsageType.ConditionalIgnoreIfEmptyUsage;
			}
			if(stream.ContainsValue("_AddRemove")) 
			{
				this._AddRemove = (VariableOrValueDataType)stream.GetValue("_AddRemove",typeof(VariableOrValueDataType));
			}
		}
        #endregion

        #region Run

        // All the work runs inside one try block, so any failure, from a bad cast to a web service
        // fault, is logged once at error level and then rethrown.
        public override void Run(IData data)
        {
            try
            {
                Object nullObject = null;
				// GetValue resolves the setting against the process data; the cast accepts a
				// string or null.
				String itemGuid_Param = (String)this.itemGuid.GetValue(data);
					if(this._usage_Input_itemGuid!=WebParamUsageType.IgnoreUsage)
					{
						if(base.IsDebugEnabled)
						{
							// Only the String inputs get a null branch; AddRemove has already been
							// unboxed to bool and cannot be null at that point.
							if(itemGuid_Param!=null)							
								base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(String), itemGuid_Param));
							else
								base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(String)));
						}
					}
					else
					{
					    // For a reference type like String this check is false, so an ignored
					    // input simply becomes null; the check only throws for value types.
					    if(typeof(String).IsValueType)
					        throw new Exception("ValueType webparam cannot be ignored");			
						itemGuid_Param = (String)nullObject;
					}
				String attribute_Param = (String)this.attribute.GetValue(data);
					if(this._usage_Input_attribute!=WebParamUsageType.IgnoreUsage)
					{
						if(base.IsDebugEnabled)
						{
							if(attribute_Param!=null)							
								base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "attribute", typeof(String), attribute_Param));
							else
								base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "attribute", typeof(String)));
						}
					}
					else
					{
					    if(typeof(String).IsValueType)
					        throw new Exception("ValueType webparam cannot be ignored");			
						attribute_Param = (String)nullObject;
					}
				// Unboxing to bool throws if GetValue returns null, and that exception is logged
				// and rethrown by the catch below.
				bool addRemove_Param = (bool)this.AddRemove.GetValue(data);
					if(this._usage_Input_AddRemove!=WebParamUsageType.IgnoreUsage)
					{
						if(base.IsDebugEnabled)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "AddRemove", typeof(bool), addRemove_Param));
						}
					}
					else
					{
					    // bool is a value type, so choosing IgnoreUsage for AddRemove makes Run
					    // throw here.
					    if(typeof(bool).IsValueType)
					        throw new Exception("ValueType webparam cannot be ignored");			
						addRemove_Param = (bool)nullObject;
					}
                // The server name only affects the address when the URL is not overridden, where
                // it is passed to GetServiceUrl.
                string nsName = base.NotificationServerName.GetValue(data) as String;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "nsName = " + nsName);
                }
                // Url is resolved even when the override is off, because GetServiceUrl then takes
                // it as the relative part of the address.
                string localUrlParam = (String)Url.GetValue(data);
                bool useHTTPS = (bool)base.UseHTTPS.GetValue(data);
                    if (base.IsDebugEnabled)
                        base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);                
                   if (base.IsDebugEnabled)
                        base.LogDebug(data, "Url = " + localUrlParam);
                Int32 Timeout_Param = (Int32)this.Timeout.GetValue(data);
                	if (base.IsDebugEnabled)
                        base.LogDebug(data, "Timeout = " + Timeout_Param.ToString());
                // When GetSecurityToken yields null, Run stops here, before any proxy is created
                // or any call is made.
                ProxySecurityToken token = base.GetSecurityToken(data);
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                    Brareza.WebServices.Item.ItemManagementService itemManagementServiceWebService = new Brareza.WebServices.Item.ItemManagementService();
                // Authentication is applied to the new proxy first, and Url and Timeout follow, so
                // all three are in place before SetItemAttributes is called.
                token.SetAuthentication(itemManagementServiceWebService);
                if (overrideDefaultUrl)
                {
                    itemManagementServiceWebService.Url = localUrlParam;
                }
                else
                {
                    // ASDKServiceHelper combines the relative URL, the server name and the HTTPS
                    // flag into the full address, which is logged as Actual Url when debug logging
                    // is on.
                    itemManagementServiceWebService.Url = ASDKServiceHelper.GetServiceUrl(localUrlParam, nsName, useHTTPS);
                }
                    itemManagementServiceWebService.Timeout = Timeout_Param;
                    if (base.IsDebugEnabled)
                        base.LogDebug(data, "Actual Url = " + itemManagementServiceWebService.Url);
                    // The call's result is not used; a successful call is recorded only by the
                    // debug line that follows.
                    itemManagementServiceWebService.SetItemAttributes(itemGuid_Param,attribute_Param,addRemove_Param);
                    if (base.IsDebugEnabled)
                        base.LogDebug(data, "done!");
           }
            catch (Exception ex)
            {
                if (base.IsErrorEnabled)
                { base.LogError(data, "Exception at Run method with message :" + ex.Message);}
                // A bare throw keeps the original exception and its stack trace, so the caller
                // sees it unchanged after it has been logged.
                throw;
            }
}
        #endregion           
    }
}
