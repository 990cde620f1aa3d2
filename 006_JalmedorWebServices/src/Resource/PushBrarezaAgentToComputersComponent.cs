/*
 * Defines a workflow component that collects six input parameters, a timeout and a service URL,
 * then makes one PushBrarezaAgentToComputers call on a ResourceManagementService proxy. Each input
 * is held twice: a VariableOrValueDataType that resolves to a concrete value from the run-time
 * IData, and a WebParamUsageType that RunValidation and Run check to decide whether an empty or
 * ignored value matters. WriteToStream and ReadFromStream persist the same fields under matching
 * string keys, so the two must change together. At run time, Run resolves every input from data
 * and builds the proxy's URL either from the Url property or through ASDKServiceHelper. It then
 * applies credentials from a security token that must be present, and logs any failure before
 * rethrowing it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;



namespace Jalmedor.WebServices.Resource {
        //Workflow Properties
        [JalteZa.Core.ComponentName("PushBrarezaAgentToComputersComponent (SMP 7)")]
        [JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof( Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
        [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered( Alvovio.Workflow.Core.Version.SMP70)]
        
        //Property Sheet Configuration
        [JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
        [JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", "Others")]
        [JalteZa.Core.PropertySheets.PropertyPageOrder(  "Configuration", "Advanced", "Params Usage", "Notification Server","Settings")]
        [JalteZa.Core.PropertySheets.PropertyPageJoin("Params Usage", "input params", "output params")]
        
        public class PushBrarezaAgentToComputersComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable

        {
            /// <summary>
            /// Chooses at run time between sending to the Url value exactly as given and building
            /// the endpoint through ASDKServiceHelper. It is persisted under the key
            /// overrideDefaultUrl and checked in RunValidation, which warns when it is true and Url
            /// is empty.
            /// </summary>
            private bool overrideDefaultUrl = false;

            #region workflow properties
            #region Timeout
            /// <summary>
            /// Typed as int with a default of 10000. Run unboxes the resolved value with an int
            /// cast and assigns it to proxy.Timeout, so a variable bound here must resolve to a
            /// boxed int or the cast throws.
            /// </summary>
            private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof( int), 10000);
            
            /// <summary>
            /// Only Timeout carries VariableOrValueNotEmptyRule in this class; emptiness of the six
            /// inputs is checked by hand in RunValidation against their usage fields instead.
            /// </summary>
            [JalteZa.Core.VariableType(typeof( int), false, false)]
            [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule]
            [System.ComponentModel.Category("Others")]
            public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
            {
                get {
                    return _Timeout;
                }
                set {
                    _Timeout = value;
                    this.IsValid(true);
                }
            }
            #endregion
            #region computerNames
            #region computerNames  backing field (properties view)
            /// <summary>
            /// Usage flag for computerNames. In RunValidation an empty value becomes an error when
            /// this is IsRequired and a warning when it is Optional. In Run, Ignore means the
            /// resolved value is not passed on. The same field-per-input pattern repeats for each
            /// input below.
            /// </summary>
            private JalteZa.Framework.WebParamUsageType _usage_Input_computerNames = JalteZa.Framework.WebParamUsageType.Optional;
            #endregion
            #region computerNames  backing field (params view)
/// <summary>
/// Holds either a literal or a variable reference of type string. Run resolves it with
/// GetValue(data) and casts to String, so a variable that yields a non-string value fails with
/// InvalidCastException inside Run's try block.
/// </summary>
private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _computerNames = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof( string));
            #endregion
            
            /// <summary>
            /// This setter, and the setter of every input below, calls IsValid(true) right after
            /// storing the new value, so a replaced input goes straight back through the
            /// component's validity check.
            /// </summary>
            [System.ComponentModel.Category("inputs")]
            [JalteZa.Core.VariableType(typeof( string), false, false)]
            public JalteZa.Core.Data.DataTypes.VariableOrValueDataType computerNames
            {
                get {
                    return _computerNames;
                }
                set {
                    _computerNames = value;
                    this.IsValid(true);
                }
            }
            #endregion
            #region showInStartMenu
            #region showInStartMenu  backing field (properties view)
            private JalteZa.Framework.WebParamUsageType _usage_Input_showInStartMenu = JalteZa.Framework.WebParamUsageType.Optional;
            #endregion
            #region showInStartMenu  backing field (params view)
/// <summary>
/// Declared as bool. Run unboxes the resolved value with a bool cast, so a null result from
/// GetValue throws NullReferenceException rather than defaulting to false.
/// </summary>
private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _showInStartMenu = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof( bool));
            #endregion
            
            [System.ComponentModel.Category("inputs")]
            [JalteZa.Core.VariableType(typeof( bool), false, false)]
            public JalteZa.Core.Data.DataTypes.VariableOrValueDataType showInStartMenu
            {
                get {
                    return _showInStartMenu;
                }
                set {
                    _showInStartMenu = value;
                    this.IsValid(true);
                }
            }
            #endregion
            #region showInSysTray
            #region showInSysTray  backing field (properties view)
            private JalteZa.Framework.WebParamUsageType _usage_Input_showInSysTray = JalteZa.Framework.WebParamUsageType.Optional;
            #endregion
            #region showInSysTray  backing field (params view)
private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _showInSysTray = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof( bool));
            #endregion
            
            [JalteZa.Core.VariableType(typeof( bool), false, false)]
            [System.ComponentModel.Category("inputs")]
            public JalteZa.Core.Data.DataTypes.VariableOrValueDataType showInSysTray
            {
                get {
                    return _showInSysTray;
                }
                set {
                    _showInSysTray = value;
                    this.IsValid(true);
                }
            }
            #endregion
            #region useProxy
            #region useProxy  backing field (properties view)
            private JalteZa.Framework.WebParamUsageType _usage_Input_useProxy = JalteZa.Framework.WebParamUsageType.Optional;
            #endregion
            #region useProxy  backing field (params view)
private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _useProxy = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof( bool));
            #endregion
            
            [System.ComponentModel.Category("inputs")]
            [JalteZa.Core.VariableType(typeof( bool), false, false)]
            public JalteZa.Core.Data.DataTypes.VariableOrValueDataType useProxy
            {
                get {
                    return _useProxy;
                }
                set {
                    _useProxy = value;
                    this.IsValid(true);
                }
            }
            #endregion
            #region showInAddRemove
            #region showInAddRemove  backing field (properties view)
            private JalteZa.Framework.WebParamUsageType _usage_Input_showInAddRemove = JalteZa.Framework.WebParamUsageType.Optional;
            #endregion
            #region showInAddRemove  backing field (params view)
private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _showInAddRemove = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof( bool));
            #endregion
            
            [JalteZa.Core.VariableType(typeof( bool), false, false)]
            [System.ComponentModel.Category("inputs")]
            public JalteZa.Core.Data.DataTypes.VariableOrValueDataType showInAddRemove
            {
                get {
                    return _showInAddRemove;
                }
                set {
                    _showInAddRemove = value;
                    this.IsValid(true);
                }
            }
            #endregion
            #region overrideInstallPath
            #region overrideInstallPath  backing field (properties view)
            private JalteZa.Framework.WebParamUsageType _usage_Input_overrideInstallPath = JalteZa.Framework.WebParamUsageType.Optional;
            #endregion
            #region overrideInstallPath  backing field (params view)
/// <summary>
/// A string input handled like computerNames; it is the only other input whose debug log has a
/// separate message for a null value.
/// </summary>
private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _overrideInstallPath = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof( string));
            #endregion
            
            [System.ComponentModel.Category("inputs")]
            [JalteZa.Core.VariableType(typeof( string), false, false)]
            public JalteZa.Core.Data.DataTypes.VariableOrValueDataType overrideInstallPath
            {
                get {
                    return _overrideInstallPath;
                }
                set {
                    _overrideInstallPath = value;
                    this.IsValid(true);
                }
            }
            #endregion

            #endregion
            
            #region URL properties

            /// <summary>
            /// Used by Run whether or not the override is on. It is passed as the full endpoint
            /// when overrideDefaultUrl is true; otherwise it goes to
            /// ASDKServiceHelper.GetServiceUrl together with the server name and the HTTPS flag.
            /// </summary>
            private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof( string));
            
            #region OverrideDefaultUrl property


            /// <summary>
            /// A plain bool rather than a VariableOrValueDataType, so it is fixed at design time
            /// and cannot be bound to a workflow variable.
            /// </summary>
            [JalteZa.Core.PropertySheets.PropertyIndex(0)]
            [System.ComponentModel.DefaultValue(false)]
            [System.ComponentModel.Category("relative url")]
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
            #endregion OverrideDefaultUrl property


            #region Url property
            
            /// <summary>
            /// HideIfValueIs ties this property's visibility in the property sheet to
            /// OverrideDefaultUrl being false. PropertyIndex 1 places it after that flag inside the
            /// relative url category.
            /// </summary>
            [JalteZa.Core.VariableType(typeof(string), false, false)]
            [JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
            [JalteZa.Core.PropertySheets.PropertyIndex(1)]
            [System.ComponentModel.Category("relative url")]
            public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url
            {
                get {
                    return _Url;
                }
                set {
                    _Url = value;
                    this.IsValid(true);
                }
            }
            #endregion Url property
            
            
            #endregion URL properties

         


        #region Constructor
        /// <summary>
        /// Sets a design-time default for Url only when DesignMode.IsInDesignMode is true. Outside
        /// design mode, Url keeps the default its VariableOrValueDataType constructor gave it.
        /// </summary>
        public PushBrarezaAgentToComputersComponent()
        {

            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
            {
                // This first default is replaced a few lines below by the localhost form computed
                // from the same string.
                Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";

                // Splitting on '/' yields the scheme with its colon at index 0, an empty string at
                // index 1 from the double slash, the host at index 2, and then one entry per path
                // segment.
                String str = "http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";
                String[] parts = str.Split('/');

                for (int i = 0; i < parts.Length; i++)
                {
                    // Only index 2 is replaced, so the scheme and every path segment stay as they
                    // were. If the host segment carried a port, the whole host-and-port segment
                    // becomes localhost, so the port is dropped. A string with fewer than three
                    // parts would pass through unchanged.
                    if (i == 2)
                    {
                        parts[i] = "localhost";
                    }
                }

                // Rejoining with '/' restores the empty entry at index 1, so the result keeps the
                // double slash and reads as the scheme, then localhost, then the original path;
                // this is the value left in DefaultValue.
                String complete = String.Join("/", parts);

                Url.DefaultValue = complete;
            }

        }
        #endregion Constructor


        #region RunValidation
        /// <summary>
        /// Builds an InvalidReasonsList from checks on the six inputs and on the Url override, then
        /// returns the list's contents as an array. Each check adds at most one reason, so at most
        /// seven reasons can come back.
        /// </summary>
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {

            JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();
            // IsFilledIn decides emptiness, and a filled-in value adds nothing whatever its usage.
            // For an empty value, IsRequired adds a reason with no break level given, Optional
            // adds one with BreakLevel.Warning, and any other usage such as Ignore adds none.
            // Every input below follows this same shape.
            if (this._computerNames.IsFilledIn() == false)
            {
                if (_usage_Input_computerNames == JalteZa.Framework.WebParamUsageType.IsRequired)
                {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'computerNames' must be filled in",  new string[] { "computerNames" }));
                }
                else if (_usage_Input_computerNames == JalteZa.Framework.WebParamUsageType.Optional)
                {
                    // The string array names the property the reason refers to; it matches the
                    // public property name so the reason can be tied to that field.
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'computerNames' is empty",  JalteZa.Framework.BreakLevel.Warning, new string[] { "computerNames" }));
                }
            }

            if (this._showInStartMenu.IsFilledIn() == false)
            {
                if (_usage_Input_showInStartMenu == JalteZa.Framework.WebParamUsageType.IsRequired)
                {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'showInStartMenu' must be filled in",  new string[] { "showInStartMenu" }));
                }
                else if (_usage_Input_showInStartMenu == JalteZa.Framework.WebParamUsageType.Optional)
                {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'showInStartMenu' is empty",  JalteZa.Framework.BreakLevel.Warning, new string[] { "showInStartMenu" }));
                }
            }

            if (this._showInSysTray.IsFilledIn() == false)
            {
                if (_usage_Input_showInSysTray == JalteZa.Framework.WebParamUsageType.IsRequired)
                {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'showInSysTray' must be filled in",  new string[] { "showInSysTray" }));
                }
                else if (_usage_Input_showInSysTray == JalteZa.Framework.WebParamUsageType.Optional)
                {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'showInSysTray' is empty",  JalteZa.Framework.BreakLevel.Warning, new string[] { "showInSysTray" }));
                }
            }

            if (this._useProxy.IsFilledIn() == false)
            {
                if (_usage_Input_useProxy == JalteZa.Framework.WebParamUsageType.IsRequired)
                {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'useProxy' must be filled in",  new string[] { "useProxy" }));
                }
                else if (_usage_Input_useProxy == JalteZa.Framework.WebParamUsageType.Optional)
                {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'useProxy' is empty",  JalteZa.Framework.BreakLevel.Warning, new string[] { "useProxy" }));
                }
            }

            if (this._showInAddRemove.IsFilledIn() == false)
            {
                if (_usage_Input_showInAddRemove == JalteZa.Framework.WebParamUsageType.IsRequired)
                {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'showInAddRemove' must be filled in",  new string[] { "showInAddRemove" }));
                }
                else if (_usage_Input_showInAddRemove == JalteZa.Framework.WebParamUsageType.Optional)
                {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'showInAddRemove' is empty",  JalteZa.Framework.BreakLevel.Warning, new string[] { "showInAddRemove" }));
                }
            }

            if (this._overrideInstallPath.IsFilledIn() == false)
            {
                if (_usage_Input_overrideInstallPath == JalteZa.Framework.WebParamUsageType.IsRequired)
                {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'overrideInstallPath' must be filled in",  new string[] { "overrideInstallPath" }));
                }
                else if (_usage_Input_overrideInstallPath == JalteZa.Framework.WebParamUsageType.Optional)
                {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'overrideInstallPath' is empty",  JalteZa.Framework.BreakLevel.Warning, new string[] { "overrideInstallPath" }));
                }
            }

            // The Url check is only a warning, and it is skipped entirely when overrideDefaultUrl
            // is false, since Run then passes Url to the service helper rather than using it as
            // the endpoint.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set",  JalteZa.Framework.BreakLevel.Warning, new string[] { "Url" }));
            }
            return invalidReasons.GetInvalidReasons();
        }
        #endregion RunValidation

        #region WriteToStream
        /// <summary>
        /// Writes the base properties first, then this class's fields under keys named after the
        /// fields. ReadFromStream looks values up by these exact keys, so renaming a key here
        /// without renaming it there loses that value on load.
        /// </summary>
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);//basic ws component properties

            //Url only
            stream.AddValue("_Url", this._Url);

            // Stored as a plain bool and read back with GetValue<bool>.
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);

            //Timeout
            stream.AddValue("_Timeout", this._Timeout);

            //computerNames
            stream.AddValue("_usage_Input_computerNames", _usage_Input_computerNames);
            // Each input is stored as its usage flag followed by its VariableOrValueDataType, and
            // the pair is written together for each of the six inputs.
            stream.AddValue("_computerNames", this._computerNames);

            //showInStartMenu
            stream.AddValue("_usage_Input_showInStartMenu", _usage_Input_showInStartMenu);
            stream.AddValue("_showInStartMenu", this._showInStartMenu);

            //showInSysTray
            stream.AddValue("_usage_Input_showInSysTray", _usage_Input_showInSysTray);
            stream.AddValue("_showInSysTray", this._showInSysTray);

            //useProxy
            stream.AddValue("_usage_Input_useProxy", _usage_Input_useProxy);
            stream.AddValue("_useProxy", this._useProxy);

            //showInAddRemove
            stream.AddValue("_usage_Input_showInAddRemove", _usage_Input_showInAddRemove);
            stream.AddValue("_showInAddRemove", this._showInAddRemove);

            //overrideInstallPath
            stream.AddValue("_usage_Input_overrideInstallPath", _usage_Input_overrideInstallPath);
            stream.AddValue("_overrideInstallPath", this._overrideInstallPath);
        }
        #endregion WriteToStream

        #region ReadFromStream
        /// <summary>
        /// Mirrors WriteToStream: the base properties are read first, then this class's keys. Keys
        /// tested with ContainsValue keep the field's initialized value when absent, so a stream
        /// lacking one of them still loads with that field's default.
        /// </summary>
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);//basic ws component properties


            //Url only
            if (stream.ContainsValue("_Url"))
            {
                // The stored object replaces the field wholesale, so the instance the constructor
                // configured, with its design-time DefaultValue, is discarded whenever the stream
                // holds _Url.
                _Url = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            }

            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                // Read with the generic GetValue<bool>, matching the plain bool that WriteToStream
                // stored under this key.
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }

            //Timeout
             
            this._Timeout = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            //computerNames
            if (stream.ContainsValue("_usage_Input_computerNames"))
            {
                this._usage_Input_computerNames = JalteZa.Framework.WebParamUsageType.Optional;
            }

            if (stream.ContainsValue("_computerNames"))
            {
                // Cast back to VariableOrValueDataType, the type WriteToStream stored under this
                // key; the same cast is applied to each input below.
                this._computerNames = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_computerNames", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            }

            //showInStartMenu
            if (stream.ContainsValue("_usage_Input_showInStartMenu"))
            {
                this._usage_Input_showInStartMenu = JalteZa.Framework.WebParamUsageType.Optional;
            }

            if (stream.ContainsValue("_showInStartMenu"))
            {
                this._showInStartMenu = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_showInStartMenu", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            }

            //showInSysTray
            if (stream.ContainsValue("_usage_Input_showInSysTray"))
            {
                this._usage_Input_showInSysTray = JalteZa.Framework.WebParamUsageType.Optional;
            }

            if (stream.ContainsValue("_showInSysTray"))
            {
                this._showInSysTray = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_showInSysTray", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            }

            //useProxy
            if (stream.ContainsValue("_usage_Input_useProxy"))
            {
                this._usage_Input_useProxy = JalteZa.Framework.WebParamUsageType.Optional;
            }

            if (stream.ContainsValue("_useProxy"))
            {
                this._useProxy = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_useProxy", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            }

            //showInAddRemove
            if (stream.ContainsValue("_usage_Input_showInAddRemove"))
            {
                this._usage_Input_showInAddRemove = JalteZa.Framework.WebParamUsageType.Optional;
            }

            if (stream.ContainsValue("_showInAddRemove"))
            {
                this._showInAddRemove = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_showInAddRemove", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            }

            //overrideInstallPath
            if (stream.ContainsValue("_usage_Input_overrideInstallPath"))
            {
                this._usage_Input_overrideInstallPath = JalteZa.Framework.WebParamUsageType.Optional;
            }

            if (stream.ContainsValue("_overrideInstallPath"))
            {
                this._overrideInstallPath = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_overrideInstallPath", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            }
        }
        #endregion ReadFromStream


        #region Run
            /// <summary>
            /// Resolves each input against the run-time data in declaration order, logging each one
            /// when debug is on. It then resolves the connection settings, requires a security
            /// token, configures the proxy and makes one service call. Any return value of that
            /// call is not kept, so success shows only as the absence of an exception.
            /// </summary>
            public override void Run(JalteZa.Core.Data.IData data)
            {
                // The try wraps every step, so a failed cast, a missing token or a service error
                // is logged once by the catch and then rethrown.
                try
                {

                    
                    String computerNames_value=null;
                    // This local stays null and is read only in the Ignore branch, where it
                    // supplies the value used in place of the resolved one.
                    object computerNames_value_obj=null;
                                    computerNames_value = (String)computerNames.GetValue(data);

            // Under usage Ignore the resolved value is discarded. A reference type such as String
            // is replaced by the null held in the _obj local, while a value type throws because
            // null cannot stand in for it.
            if (this._usage_Input_computerNames == JalteZa.Framework.WebParamUsageType.Ignore)
                {

                    // typeof(String).IsValueType is false, so for this string input the Ignore
                    // path always takes the else branch and yields null.
                    if (typeof( String).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    else
                    {
                        computerNames_value = (String)computerNames_value_obj;
                    }


                }
                else
                {
                    if (this.IsDebugEnabled)
                    {
                        // The null check picks between two log formats, so the message says NULL
                        // explicitly rather than formatting a null argument as an empty string.
                        if (computerNames_value != null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "computerNames", typeof( System.String), computerNames_value));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "computerNames", typeof( System.String)));
                        }

                    }
                }
                // The local starts at false but is overwritten by the unboxed GetValue result
                // before any use. The debug log below needs no null check because a bool cannot be
                // null.
                bool  showInStartMenu_value=false;
            object showInStartMenu_value_obj=null;
                             showInStartMenu_value = (bool)showInStartMenu.GetValue(data);

            if (this._usage_Input_showInStartMenu == JalteZa.Framework.WebParamUsageType.Ignore)
                {

                    // typeof(bool).IsValueType is true, so usage Ignore on any bool input stops
                    // Run with an exception before the service is called.
                    if ( typeof( bool).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    else
                    {
                        showInStartMenu_value = (bool)showInStartMenu_value_obj;
                    }


                }
                else
                {
                    if (this.IsDebugEnabled)
                    {
                         LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "showInStartMenu", typeof( System.Boolean), showInStartMenu_value));
                       
                    }
                }
                // Same resolve, ignore and log sequence as showInStartMenu, applied to the
                // showInSysTray input.
                bool  showInSysTray_value=false;
            object showInSysTray_value_obj=null;
                             showInSysTray_value = (bool)showInSysTray.GetValue(data);

            if (this._usage_Input_showInSysTray == JalteZa.Framework.WebParamUsageType.Ignore)
                {

                    if ( typeof( bool).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    else
                    {
                        showInSysTray_value = (bool)showInSysTray_value_obj;
                    }


                }
                else
                {
                    if (this.IsDebugEnabled)
                    {
                         LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "showInSysTray", typeof( System.Boolean), showInSysTray_value));
                       
                    }
                }
                // Same sequence again for useProxy, including the exception under Ignore and the
                // unboxing cast that throws on a null result.
                bool  useProxy_value=false;
            object useProxy_value_obj=null;
                             useProxy_value = (bool)useProxy.GetValue(data);

            if (this._usage_Input_useProxy == JalteZa.Framework.WebParamUsageType.Ignore)
                {

                    if ( typeof( bool).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    else
                    {
                        useProxy_value = (bool)useProxy_value_obj;
                    }


                }
                else
                {
                    if (this.IsDebugEnabled)
                    {
                         LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "useProxy", typeof( System.Boolean), useProxy_value));
                       
                    }
                }
                // Same sequence for showInAddRemove, the last of the four bool inputs.
                bool  showInAddRemove_value=false;
            object showInAddRemove_value_obj=null;
                             showInAddRemove_value = (bool)showInAddRemove.GetValue(data);

            if (this._usage_Input_showInAddRemove == JalteZa.Framework.WebParamUsageType.Ignore)
                {

                    if ( typeof( bool).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    else
                    {
                        showInAddRemove_value = (bool)showInAddRemove_value_obj;
                    }


                }
                else
                {
                    if (this.IsDebugEnabled)
                    {
                         LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "showInAddRemove", typeof( System.Boolean), showInAddRemove_value));
                       
                    }
                }
                // Handled like computerNames: a String cast, separate null and non-null debug
                // messages, and null substituted under Ignore.
                String overrideInstallPath_value=null;
                object overrideInstallPath_value_obj=null;
                                overrideInstallPath_value = (String)overrideInstallPath.GetValue(data);

            if (this._usage_Input_overrideInstallPath == JalteZa.Framework.WebParamUsageType.Ignore)
                {

                    if (typeof( String).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    else
                    {
                        overrideInstallPath_value = (String)overrideInstallPath_value_obj;
                    }


                }
                else
                {
                    if (this.IsDebugEnabled)
                    {
                        if (overrideInstallPath_value != null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "overrideInstallPath", typeof( System.String), overrideInstallPath_value));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "overrideInstallPath", typeof( System.String)));
                        }

                    }
                }


                // The as cast yields null instead of throwing when the resolved value is not a
                // string. A null name is then logged and, when the override is off, passed to
                // GetServiceUrl.
                String NSName = NotificationServerName.GetValue(data) as String;

                if (this.IsDebugEnabled) { LogDebug(data, "nsName = " + NSName); }
                // Url is resolved even when overrideDefaultUrl is false, because GetServiceUrl
                // receives it in that case too.
                String url = (String)Url.GetValue(data);
                // UseHTTPS is not declared in this class; its resolved value is unboxed here, so a
                // non-bool or null result throws.
                bool useHTTPS_value = (bool)this.UseHTTPS.GetValue(data);

                if (this.IsDebugEnabled) { LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl); }
                if (this.IsDebugEnabled) { LogDebug(data, "Url = " + url); }

                // Unboxed to int; with nothing else configured, this is the field's initial 10000.
                int i_timeout = (int)Timeout.GetValue(data);
                if (this.IsDebugEnabled) { LogDebug(data, "Timeout = " + i_timeout.ToString()); }


                // GetSecurityToken is given the run-time data, and a null result stops Run on the
                // next line before any proxy is created.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = this.GetSecurityToken(data);

                // The message points the workflow author at the missing token source; the catch
                // below logs it and rethrows.
                if (securityToken == null) { throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server."); }

                ResourceManagementService proxy = new ResourceManagementService();
                // SetAuthentication receives the proxy itself, so the token configures it before
                // the endpoint and timeout are set and before the call is made.
                securityToken.SetAuthentication(proxy);

                // Override on: the Url value is the full endpoint. Override off: GetServiceUrl
                // combines Url, the server name and the HTTPS flag into the endpoint.
                if (overrideDefaultUrl)
                {
                    proxy.Url = url;
                }
                else
                {
                    proxy.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, NSName, useHTTPS_value);
                }

                // Set after the URL and before the call, so the single request uses the configured
                // timeout.
                proxy.Timeout = i_timeout;
                // Logs the final endpoint, which differs from the earlier Url log whenever
                // GetServiceUrl built it.
                if (this.IsDebugEnabled) { LogDebug(data, "Actual Url = " + proxy.Url); }

                // Arguments go in the order the service method declares. The casts restate types
                // the locals already have, and under Ignore the two string arguments arrive as
                // null.
                proxy.PushBrarezaAgentToComputers((string) computerNames_value,
                                                                          (bool) showInStartMenu_value,
                                                                          (bool) showInSysTray_value,
                                                                          (bool) useProxy_value,
                                                                          (bool) showInAddRemove_value,
                                                                          (string) overrideInstallPath_value);

                // Reached only when the service call returns without an exception.
                if (this.IsDebugEnabled) { LogDebug(data, "done!"); }


            }
            catch (Exception errorEx)
            {
                // Only the exception message is logged, and only when error logging is enabled.
                if (this.IsErrorEnabled) { LogError(data, "Exception at Run method with message :" + errorEx.Message); }
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller still sees the failure after it has been logged.
                throw;
            }
        } //Run

        #endregion Run
    }
}
