/*
 * Workflow component that calls the CreateResourceCollection operation of a
 * CollectionManagementService web service and stores the returned ItemDetails in the process data.
 * Properties shown in the designer hold the four call inputs (name, description, folderGuid,
 * autoUpdate), the timeout, the service URL and the name of the output variable. RunValidation
 * checks those properties, WriteToStream and ReadFromStream persist them under fixed keys, and
 * GetAddedData declares the output variable. At run time Run reads each property against the IData
 * instance and builds the service proxy with credentials from a security token. The proxy uses
 * either the explicit URL or one derived from the Notification Server name, and the result is
 * written under the key held in Result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using System.Web.Services;
using Alvovio.Workflow.Core;
using JalteZa.Brareza.ASDKGenerator7;

namespace Jalmedor.WebServices.Collections
{
	[ComponentNameAttribute("CreateResourceCollectionComponent1 (SMP 7)")]
[ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
[JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
        "Configuration",
        "Advanced",
        "Params Usage",
        "Notification Server",
        "Settings"})]
[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
        "relative url",
        "headers",
        "inputs",
        "outputs"})]
[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
        "Others"})]
[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", new string[] {
        "input params",
        "output params"})]
    public class CreateResourceCollectionComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathComponent, ISinglePathDataAdded
    {
        // The constructor only changes the Url default while in design mode; outside it, _Url
        // keeps the value it was constructed with.
        public CreateResourceCollectionComponent1() : base()
        {
                        if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
            {
                // set the default url to the Notification server URL that the generator was running on
                Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/CollectionManagementService.asmx";
                // The literal assigned just above is parsed again here so that its host can be
                // replaced.
                string defaultServiceUrl = "http://10.104.127.31/brareza/asdk.ns/CollectionManagementService.asmx";
                string[] defaultServiceUrlParts = defaultServiceUrl.Split(new char[]{'/'});
                for (int defaultServiceUrlIndex = 0; defaultServiceUrlIndex < defaultServiceUrlParts.Length; defaultServiceUrlIndex++)
                {
                    // Only index 2, the host, is replaced, so the scheme and path survive the Join
                    // unchanged; a string with fewer than three parts would come through as it
                    // was.
                    if (defaultServiceUrlIndex == 2)
                    {
                        defaultServiceUrlParts[defaultServiceUrlIndex] = "localhost";
                    }
                }
                string newDefaultServiceUrl = string.Join("/", defaultServiceUrlParts);
                // This overwrites the first assignment, so the default the designer ends up with
                // is the localhost form of the same path.
                Url.DefaultValue = newDefaultServiceUrl;
            }
        }

        // The not-empty rule makes Timeout required, with a default of 10000. Run reads it as an
        // int and assigns it to the proxy's Timeout before the call.
        [Category("Others")]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        [JalteZa.Core.VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);


        // Usage mode of the name input. Mandatory makes an empty value an error in RunValidation,
        // Optional makes it a Linked-level reason, and Ignore makes Run send null instead of the
        // configured value.
        private WebParamUsageType _usage_Input_name = WebParamUsageType.Optional;

        [Category("inputs")]
        [JalteZa.Core.VariableType(typeof(string), false, false)]
        public VariableOrValueDataType name
        {
            get { return _name; }
            set
            {
                _name = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_description = WebParamUsageType.Optional;

        [Category("inputs")]
        [JalteZa.Core.VariableType(typeof(string), false, false)]
        public VariableOrValueDataType description
        {
            get { return _description; }
            set
            {
                _description = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.Optional;

        [Category("inputs")]
        [JalteZa.Core.VariableType(typeof(string), false, false)]
        public VariableOrValueDataType folderGuid
        {
            get { return _folderGuid; }
            set
            {
                _folderGuid = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(string));

        // autoUpdate is a bool, a value type, so if this usage were Ignore, Run would throw
        // instead of sending a value.
        private WebParamUsageType _usage_Input_autoUpdate = WebParamUsageType.Optional;

        [Category("inputs")]
        [JalteZa.Core.VariableType(typeof(bool), false, false)]
        public VariableOrValueDataType autoUpdate
        {
            get { return _autoUpdate; }
            set
            {
                _autoUpdate = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _autoUpdate = new VariableOrValueDataType(typeof(bool));

        // When true, Url is used verbatim as the service endpoint. When false, Run passes Url to
        // ASDKServiceHelper.GetServiceUrl together with the Notification Server name and the HTTPS
        // flag.
        private bool overrideDefaultUrl = false;

        [Category("relative url")]
        [PropertyIndexAttribute(0)]
        [System.ComponentModel.DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            // Unlike the other setters, this one does not call IsValid, although RunValidation's
            // Url check depends on it.
            set { overrideDefaultUrl = value; }
        }

        // The HideIfValueIs attribute keeps Url out of the property sheet while OverrideDefaultUrl
        // is false, even though Run still reads it in that case.
        [Category("relative url")]
        [PropertyIndexAttribute(1)]
        [JalteZa.Core.VariableType(typeof(string), false, false)]
        [JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
    		get { return _Url; }
    		set {
                _Url = value;
                IsValid(true);
    		}
        }
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // This flag controls two things: whether Run accepts a null service result, and whether
        // GetAddedData declares the output variable as nullable.
        [JalteZa.Core.PropertySheets.PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get { return _canReturnNull;  }
            set
            {
                _canReturnNull = value;
                this.IsValid(true);
            }
        }
        private bool _canReturnNull = false;

        /// <summary>
        /// Retourne des informations sur la ressource correspondante.
        /// </summary>
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("outputs")]
        [JalteZa.Core.VariableType(typeof(ItemDetails), false, true)]
        [StringNotEmptyRule()]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; this.IsValid(true); }
        }
        // Default name of the process-data variable that receives the result. StringNotEmptyRule
        // flags an empty name, which would otherwise mean no variable is declared.
        private string _Result = "CreateResourceCollectionComponent1Result";

        // Reasons are collected rather than returned at the first one, so every empty input is
        // reported together. An input adds nothing when IsFilledIn is true or when its usage is
        // Ignore.
        protected override InvalidReason[] RunValidation()
        {
                  
            InvalidReasonsList invalidList = new InvalidReasonsList();

            if (!_name.IsFilledIn())
            {
                if (_usage_Input_name == WebParamUsageType.Mandatory)
                {
                    invalidList.Add(new InvalidReason(this, "'name' must be filled in", "name"));
                }
                else if (_usage_Input_name == WebParamUsageType.Optional)
                {
                    invalidList.Add(new InvalidReason(this, "'name' is empty", BreakLevel.Linked, "name"));
                }
            }

            if (!_description.IsFilledIn())
            {
                if (_usage_Input_description == WebParamUsageType.Mandatory)
                {
                    invalidList.Add(new InvalidReason(this, "'description' must be filled in", "description"));
                }
                else if (_usage_Input_description == WebParamUsageType.Optional)
                {
                    invalidList.Add(new InvalidReason(this, "'description' is empty", BreakLevel.Linked, "description"));
                }
            }

            if (!_folderGuid.IsFilledIn())
            {
                if (_usage_Input_folderGuid == WebParamUsageType.Mandatory)
                {
                    invalidList.Add(new InvalidReason(this, "'folderGuid' must be filled in", "folderGuid"));
                }
                else if (_usage_Input_folderGuid == WebParamUsageType.Optional)
                {
                    invalidList.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.Linked, "folderGuid"));
                }
            }

            if (!_autoUpdate.IsFilledIn())
            {
                if (_usage_Input_autoUpdate == WebParamUsageType.Mandatory)
                {
                    invalidList.Add(new InvalidReason(this, "'autoUpdate' must be filled in", "autoUpdate"));
                }
                else if (_usage_Input_autoUpdate == WebParamUsageType.Optional)
                {
                    invalidList.Add(new InvalidReason(this, "'autoUpdate' is empty", BreakLevel.Linked, "autoUpdate"));
                }
            }
          

           // Url is only required when it is used verbatim as the endpoint. The reason uses the
           // Linked level, like the optional inputs.
           if (overrideDefaultUrl && !_Url.IsFilledIn()) 
           { 
                invalidList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Linked, "Url")); 
           }

            return invalidList.GetInvalidReasons();
        }

        // Base state is written first, then each field under a key equal to its field name.
        // ReadFromStream looks up these same strings, so renaming a key here without changing it
        // there stops stored components from restoring that value.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);

            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);

            stream.AddValue ("_usage_Input_name", _usage_Input_name);
            stream.AddValue ("_name", _name);
            stream.AddValue ("_usage_Input_description", _usage_Input_description);
            stream.AddValue ("_description", _description);
            stream.AddValue ("_usage_Input_folderGuid", _usage_Input_folderGuid);
            stream.AddValue ("_folderGuid", _folderGuid);
            stream.AddValue ("_usage_Input_autoUpdate", _usage_Input_autoUpdate);
            stream.AddValue ("_autoUpdate", _autoUpdate);
        }

        // Base state is restored first, mirroring WriteToStream. Most keys are read only when
        // present, so data written without them keeps the field initialisers; _Timeout and _Result
        // are read without a presence check.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            if (stream.ContainsValue("_Url")) { _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType)); }
            if (stream.ContainsValue ("overrideDefaultUrl"))
            {
                        overrideDefaultUrl = stream.GetValue<bool> ("overrideDefaultUrl");
            }

            _Timeout = (VariableOrValueDataType) stream.GetValue ("_Timeout", typeof (VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
            {
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            _Result = (string) stream.GetValue ("_Result", typeof (string));

            if (stream.ContainsValue ("_usage_Input_name")) { _usage_Input_name = WebParamUsageType.Optional; }
            if (stream.ContainsValue ("_name")) { _name = (VariableOrValueDataType)stream.GetValue ("_name", typeof (VariableOrValueDataType)); }
            if (stream.ContainsValue ("_usage_Input_description")) { _usage_Input_description = WebParamUsageType.Optional; }
            if (stream.ContainsValue ("_description")) { _description = (VariableOrValueDataType)stream.GetValue ("_description", typeof (VariableOrValueDataType)); }
            if (stream.ContainsValue ("_usage_Input_folderGuid")) { _usage_Input_folderGuid = WebParamUsageType.Optional; }
            if (stream.ContainsValue ("_folderGuid")) { _folderGuid = (VariableOrValueDataType)stream.GetValue ("_folderGuid", typeof (VariableOrValueDataType)); }
            if (stream.ContainsValue ("_usage_Input_autoUpdate")) { _usage_Input_autoUpdate = WebParamUsageType.Optional; }
            if (stream.ContainsValue ("_autoUpdate")) { _autoUpdate = (VariableOrValueDataType)stream.GetValue ("_autoUpdate", typeof (VariableOrValueDataType)); }
        }
        /// <summary>
        /// Gets the added data in this component.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            // A null or empty Result name declares no variable, and an empty array is returned.
            if (Result != null && Result != "")
            {
                // The nullable flag comes from CanReturnNull, which keeps the declaration
                // consistent with whether Run may leave the variable unset.
                list.Add(new DataDefinition(Result, typeof(ItemDetails), false, CanReturnNull));
            }
            return list.ToArray();
        }


        public override void Run(IData data)
        {
            try
            {

                object o = null; // shared variable to reduce GC

                // Find param name
                string name_param = (string)name.GetValue (data); 
                // The null branch exists because string.Format renders a null argument as an empty
                // string, which would look the same as a real empty value in the log.
                if (_usage_Input_name != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (name_param != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), name_param));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
                        }
                    }
                }
                else
                {
                    //ignore usage set
                    if (typeof(string).IsValueType) { throw new Exception("ValueType webparam cannot be ignored"); }
                    // string is a reference type, so the IsValueType check above never throws
                    // here, and Ignore sends null for this input.
                    name_param = null;
                }
 
                // Find param description
                string description_param = (string)description.GetValue (data); 
                if (_usage_Input_description != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (description_param != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), description_param));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(string)));
                        }
                    }
                }
                else
                {
                    //ignore usage set
                    if (typeof(string).IsValueType) { throw new Exception("ValueType webparam cannot be ignored"); }
                    description_param = null;
                }
 
                // Find param folderGuid
                string folderGuid_param = (string)folderGuid.GetValue (data); 
                if (_usage_Input_folderGuid != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (folderGuid_param != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(string), folderGuid_param));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderGuid", typeof(string)));
                        }
                    }
                }
                else
                {
                    //ignore usage set
                    if (typeof(string).IsValueType) { throw new Exception("ValueType webparam cannot be ignored"); }
                    folderGuid_param = null;
                }
 
                // Find param autoUpdate
                bool autoUpdate_param = (bool)autoUpdate.GetValue (data); 
                if (_usage_Input_autoUpdate != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        LogDebug (data, string.Format("Param {0} of type = {1} and value = {2}", "autoUpdate", typeof(bool), autoUpdate_param));
                    }
                }
                else
                {
                    //ignore usage set
                    if (typeof(bool).IsValueType) { throw new Exception("ValueType webparam cannot be ignored"); }
                    autoUpdate_param = (bool)o;
                }
              

                // The as cast gives null rather than throwing when the value is not a string, so
                // nsName can reach the URL helper as null.
                string nsName = NotificationServerName.GetValue (data) as string;
                if (IsDebugEnabled) { LogDebug(data, "nsName = " + nsName); }
			    
                string modifiableUrl = (string)Url.GetValue (data);
                // UseHTTPS and NotificationServerName are only used below when the default URL is
                // not overridden, but both are read on every run.
                bool useHttps = (bool)UseHTTPS.GetValue (data);
                
                if (IsDebugEnabled) { LogDebug (data, "overrideDefaultUrl = " + overrideDefaultUrl); }
                if (IsDebugEnabled) { LogDebug (data, "Url = " + modifiableUrl); }

                // Unboxed directly to int, so a missing or non-int timeout value fails here before
                // any web call is attempted.
                int timeoutValue = (int) Timeout.GetValue (data); 
                if (IsDebugEnabled) { LogDebug (data, "Timeout = " + timeoutValue.ToString ()); }

                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
                // The token is checked before the proxy is created, so no request is made without
                // credentials.
                if (securityToken == null)
                {
                  throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                CollectionManagementService webService = new CollectionManagementService();
                // Authentication is applied to the proxy before its Url and Timeout are set and
                // before the call is made.
                securityToken.SetAuthentication(webService);
                if (overrideDefaultUrl)
                {                    
                    webService.Url = modifiableUrl;
                }
                else
                {
                    // In this mode the configured Url is not the endpoint itself; the helper
                    // builds the endpoint from it, the server name and the HTTPS flag.
                    webService.Url = ASDKServiceHelper.GetServiceUrl(modifiableUrl, nsName, useHttps);
                } // end if path substitute mode
                webService.Timeout = timeoutValue;
                if (IsDebugEnabled) { LogDebug (data, "Actual Url = " + webService.Url); }

                // The values are passed by position in the order name, description, folderGuid,
                // autoUpdate; reordering the inputs here would send them to the wrong service
                // parameters.
                ItemDetails _result = webService.CreateResourceCollection (name_param, description_param, folderGuid_param, autoUpdate_param);
                // Check return type
                if (_result != null)
                {
                    // The key is the current Result string, the same name that GetAddedData
                    // declares as an ItemDetails variable.
                    data [Result] = _result;
                }
                else
                {
                    // With CanReturnNull true, a null result leaves data[Result] untouched and the
                    // run completes normally.
                    if (!CanReturnNull)
                    {
                        Exception ex = new Exception ("Null return is not allowed");
                        if (IsErrorEnabled)
                        {
                            LogError (data, ex);
                        }

                        // Because this throw is inside the try, the catch below logs the same
                        // failure a second time, by its message.
                        throw ex;
                    }
                }

            if (IsDebugEnabled) { LogDebug (data, "done!"); }
            }
            catch (Exception e)
            {
                if (IsErrorEnabled) { LogError (data, "Exception at Run method with message :" + e.Message); }
                // The bare throw rethrows the original exception with its stack trace, after only
                // its message has been logged.
                throw;
            }
        }        
    }
}
