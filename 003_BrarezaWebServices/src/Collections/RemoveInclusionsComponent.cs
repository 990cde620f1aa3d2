/*
 * Removes inclusions from a collection item through one call to a collection management web
 * service, as a workflow component configured in a designer. Its properties hold the override
 * flag, the address, the timeout, a Guid-typed collection item input and a text input. The setters
 * other than the flag rerun validation, and RunValidation reports empty inputs and a missing
 * address when the override is on. WriteToStream and ReadFromStream persist these fields under
 * matching keys. At run time, Run resolves each value, requires a security token, points the proxy
 * at the chosen address and calls RemoveInclusions.
 */
using Brareza.WebServices.Collections;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Brareza.WebServices.Collections
{
    /// <summary>
    /// The PropertyPageJoin attributes map the Category names used below, such as "relative url",
    /// "inputs" and "Others", onto the Configuration and Advanced pages, and PropertyPageOrder
    /// orders those pages.
    /// </summary>
    [Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("RemoveInclusion")]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    [PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    [ComponentCategory("Brareza.Web Services.Collections")]
    public class RemoveInclusionsComponent : BaseBrarezaSinglePathWSComponent, IStorable
    {
        // True sends the resolved Url as the service address unchanged. False, the default, builds
        // the address with ASDKServiceHelper.GetServiceUrl from Url, the notification server name
        // and the HTTPS flag.
        bool overrideDefaultUrl = false;
        #region Properties
        [DefaultValue(false)]
        [PropertyIndex(0)]
        [Category("relative url")]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set
            {
                overrideDefaultUrl = value;
            }
        }

        // A string variable or literal: the full address when overrideDefaultUrl is set, otherwise
        // one input to the helper-built address.
        VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));


        // Set the url of the service in the new on this place.
        public RemoveInclusionsComponent()
        {
            // The default address is set only in the designer, so the saved process carries it.
            if (DesignMode.IsInDesignMode)
            {
                // Example: keeping this default with the override on makes Run call exactly this
                // address; with the override off it is passed to GetServiceUrl instead.
                this.Url.DefaultValue = "http://localhost/brareza/asdk.ns/CollectionManagementService.asmx";
            }
        }


        // Hidden in the designer while OverrideDefaultUrl is false, but Run still resolves it and
        // hands it to the helper in that case.
        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set
            {
                _Url = value;
                // IsValid(true) makes the checks in RunValidation run again after the new value is
                // stored.
                IsValid(true);
            }

        }
        #endregion

        #region Input Parameters
                
    
        // inputs 
        VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // Usage of collectionItemGuid, Input by default; RunValidation and Run branch on it.
        WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.Input;
            
        // The not-empty rule covers Timeout, so RunValidation does not check it; Run casts the
        // resolved value to int, default literal 10000.
        [Category("Others")]
        [VariableType(typeof(int), false, false)]
        [VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value;
                IsValid(true);
            }
        }
            
        // inputs 
        VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(System.Guid));
        // Usage of itemGuids, Input by default, used the same way as the collectionItemGuid usage.
        WebParamUsageType _usage_Input_itemGuids = WebParamUsageType.Input;
            
        // Typed System.Guid, so the variable or literal must resolve to a boxed Guid for the cast
        // in Run to succeed.
        [Category("inputs")]
        [VariableType(typeof(System.Guid), false, false)]
        public VariableOrValueDataType collectionItemGuid
        {
            get { return _collectionItemGuid; }
            set
            {
                _collectionItemGuid = value;
                IsValid(true);
            }
        }
            
        // inputs 
        VariableOrValueDataType _itemGuids = new VariableOrValueDataType(typeof(string));
            
        // itemGuids stays one string and is passed to RemoveInclusions without being split or
        // checked.
        [Category("inputs")]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType itemGuids
        {
            get { return _itemGuids; }
            set
            {
                _itemGuids = value;
                IsValid(true);
            }
        }
        #endregion




        

            
        // Reports empty inputs according to their usage. Required gives an error and Input gives
        // a FixError. Any other usage accepts an empty value.
        protected override InvalidReason[] RunValidation()
        {
            // All failing checks are gathered into one list and returned together rather than
            // stopping at the first.
            InvalidReasonsList ret = new InvalidReasonsList();
            if (!_collectionItemGuid.IsFilledIn())
            {
                if (this._usage_Input_collectionItemGuid == WebParamUsageType.Required)
                {
                    ret.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", new string[] { "collectionItemGuid" }));
                }
                else if (this._usage_Input_collectionItemGuid == WebParamUsageType.Input)
                {                   
                    ret.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.FixError, new string[] { "collectionItemGuid" }));
                }
            }
                
                
            if (!_itemGuids.IsFilledIn())
            {
                if (this._usage_Input_itemGuids == WebParamUsageType.Required)
                {
                    ret.Add(new InvalidReason(this, "'itemGuids' must be filled in", new string[] { "itemGuids" }));
                }
                else if (this._usage_Input_itemGuids == WebParamUsageType.Input)
                {                   
                    ret.Add(new InvalidReason(this, "'itemGuids' is empty", BreakLevel.FixError, new string[] { "itemGuids" }));
                }
            }
                
                
                
            // Url is required only while the override is on; otherwise an empty Url passes and
            // still reaches the helper in Run.
            if (overrideDefaultUrl && !_Url.IsFilledIn())
            {
                ret.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.FixError, new string[] { "Url" }));
            }

            return ret.GetInvalidReasons();
        }

        #region Save / Load Component Values
        /// <summary>
        /// Save all property on the SnapIn
        /// </summary>
        /// <param name="stream"></param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state is written before this class's keys, matching the read order in
            // ReadFromStream.
            base.WriteToStream(stream);
            // These key strings must match the lookups in ReadFromStream exactly, or a saved value
            // is silently left at its default on load.
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
            stream.AddValue("_collectionItemGuid", _collectionItemGuid);
            stream.AddValue("_usage_Input_itemGuids", _usage_Input_itemGuids);
            stream.AddValue("_itemGuids", _itemGuids);
        }

        /// <summary>
        /// Read a saved snapin from stream
        /// </summary>
        /// <param name="stream"></param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Guarded keys keep the field-initializer default when missing; a stream without
            // "_Url" loads an empty string Url.
            if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // Read without a ContainsValue check, so the stream must contain "_Timeout".
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
            {
                _usage_Input_collectionItemGuid = WebParamUsageType.Input;
            }
            if (stream.ContainsValue("_collectionItemGuid"))
            {
                _collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_itemGuids"))
            {
                _usage_Input_itemGuids = WebParamUsageType.Input;
            }
            if (stream.ContainsValue("_itemGuids"))
            {
                _itemGuids = (VariableOrValueDataType)stream.GetValue("_itemGuids", typeof(VariableOrValueDataType));
            }
        }
        #endregion



        // Resolves inputs, applies their usage, builds the proxy and calls RemoveInclusions.
        // Exceptions are logged when error logging is on and rethrown with a bare throw, keeping
        // the stack trace.
        public override void Run(IData data)
        {
            try
            {
                // Casting null to a reference type gives null; for a value type such as Guid the
                // cast would throw, so the IsValueType checks below throw a clearer message first.
                object nullObj = null;
                
                
                // Unboxing cast: if the input resolves to null or to anything but a Guid, it
                // throws here and the catch logs and rethrows it. The local also shadows the field
                // of the same name.
                System.Guid _collectionItemGuid = (System.Guid)this.collectionItemGuid.GetValue(data);
                if(this._usage_Input_collectionItemGuid != WebParamUsageType.Ignored) 
                {
                    if (IsDebugEnabled)
                    {
                        // A Guid cannot be null, so unlike the string input there is no null
                        // branch for the log message.
                        LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.Guid), _collectionItemGuid));
                    }
                }
                else
                {
                    // Guid is a value type, so choosing Ignored for collectionItemGuid always
                    // makes Run throw at this point.
                    if (typeof(System.Guid).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _collectionItemGuid = (System.Guid)nullObj;
                }
                    
                    
                // Shadows the _itemGuids field; a null resolved value is allowed and logged as
                // NULL.
                string _itemGuids = (string)this.itemGuids.GetValue(data);
                if(this._usage_Input_itemGuids != WebParamUsageType.Ignored) 
                {
                    if (IsDebugEnabled)
                    {
                        if (_itemGuids != null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuids", typeof(string), _itemGuids));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "itemGuids", typeof(string)));
                        }
                    }
                }
                else
                {
                    // string is a reference type, so Ignored leaves this input null instead of
                    // throwing.
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _itemGuids = (string)nullObj;
                }
                    
                    

                // The as cast gives null rather than throwing for a non-string server name; the
                // null then reaches GetServiceUrl when the override is off.
                string nsName = NotificationServerName.GetValue(data) as string;
                       
                if(IsDebugEnabled)
                {
                    LogDebug(data, "nsName = "+ nsName);
                }
                    

                string url = (string)this.Url.GetValue(data);
                
                // Unboxing cast: a null or non-bool UseHTTPS value throws here and is logged and
                // rethrown.
                bool useHttps = (bool)this.UseHTTPS.GetValue(data);
                
                if(IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                
                if(IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + url);
                }

                // A null or non-int resolved timeout throws at this unboxing cast.
                int _timeout = (int)Timeout.GetValue(data);

                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + _timeout.ToString());
                }

                

                // A token must come from earlier in the process; with none the component fails
                // before any proxy is created.
                ProxySecurityToken token = GetSecurityToken(data);
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                CollectionManagementService ws = new CollectionManagementService();
                token.SetAuthentication(ws);

                if (overrideDefaultUrl)
                {
                    ws.Url = url;
                }
                else
                {
                    ws.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHttps);
                }
                   
                ws.Timeout = _timeout;
                if(IsDebugEnabled)
                {
                    // Logs the address after assignment, which can differ from the raw Url logged
                    // before.
                    LogDebug(data, "Actual Url = " + ws.Url);
                }
                    
                // Nothing is taken from the call; the component has no outputs and finishes when
                // the call returns.
                ws.RemoveInclusions(_collectionItemGuid, _itemGuids);
                    
                if(IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
                
                
            }
            catch (Exception ex)
            {
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }                

                throw;
            }
        }
    }
    
}
