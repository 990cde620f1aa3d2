/*
 * Three workflow components each call one ResourceService method against a notification server.
 * One fetches a location's hierarchy, one sends a hierarchy for a location, and one fetches
 * fixed-asset catalog items by an array of Guids. Each component keeps its inputs as designer-set
 * constants or variable references and saves and loads them under fixed string keys in
 * WriteToStream and ReadFromStream. Run resolves those inputs against the workflow data, builds a
 * ResourceService and passes the server address, HTTPS flag and token to the call. The two
 * fetching components store the result in the variable named by ResultVariableName and report that
 * variable and its type from GetAddedData.
 */
namespace Brareza.ResourceComponents
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Components.Default.Security;
    using JalteZa.Framework;
    using JalteZa.Core.PropertySheets;

    using ElroLia;

    using Alvovio.Workflow.Core;

    #region HierarchyItemGetForLocation Service
    /// <summary>
    /// Fetches the hierarchy of one Location and stores it, typed as Location, under
    /// ResultVariableName, throwing if the result is null and MethodCanReturnNull is false.
    /// </summary>
    [JalteZa.Core.ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ComponentCategory("Brareza.CMDB.Location")]
    [JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]  
    [Serializable]
    public class GetHierarchyForLocationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region variables

        // Server address setting, resolved to a string in Run; a null field is tolerated because
        // the property getter recreates it.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        // HTTPS setting; Run unboxes its resolved value straight to bool.
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));

        // Stays null until the SecurityToken getter runs or ReadFromStream loads a value;
        // WriteToStream stores this raw field, so an unread property is saved as null and gets its
        // default again on the next get.
        private string _securityToken;
        private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(Location));
        // With the default false, a null service result makes Run log and throw instead of
        // returning quietly.
        private bool _canReturnNull = false;
        // Default output variable name; it is also the name GetAddedData reports.
        private string _resultName = "GetHierarchyForLocation_Result";

        #endregion

        #region public properties
        #region Notification Server Connection Information
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            // Adds the global variable only when nothing is filled in, so a chosen constant or
            // variable is left untouched. The getter changes the field itself, so once Run or the
            // designer has read it, WriteToStream saves the default too.
            get
            {
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }
        
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            // Same lazy default as the server address: if nothing is filled in, the global
            // variable is added on first read, and Run then unboxes whatever it resolves to.
            get
            {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return useHttps;
            }
            set { useHttps = value; }
        }

        // This holds the name of a workflow variable, not the token itself. Run looks it up in the
        // data with data[SecurityToken] and casts the result to ProxySecurityToken.
        [PropertyIndex(1)]
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // Treats null and empty alike, so assigning an empty string through the setter
                // still yields the global token variable on the next read.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        #region General parameter
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(Location))]
        [Category("Input")]
        public VariableOrValueDataType location
        {
            // Unlike the connection settings this has no lazy default; Run casts whatever it
            // resolves to into a Location.
            get { return _location; }
            set
            {
                _location = value;
                IsValid(true);
            }
        }
        #endregion


        #region Output
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        [VariableType(typeof(Location), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }
        #endregion
        #endregion
        #region protected methods

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonsList = new InvalidReasonsList();
            return reasonsList.GetInvalidReasons();
        }

        #endregion
        #region IData and IStorable Members
        // The keys are the contract with ReadFromStream: the HTTPS value goes under "_NSuseHTTPS"
        // rather than its field name, and a key changed on one side only would lose that value on
        // load. Base data is written first, matching the read order.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_location", _location);
        }

        // Reads base data first, then each key written by WriteToStream.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
           // If the token key cannot be read, the exception is swallowed and _securityToken keeps
           // its prior value, which the getter turns into the global default when null or empty.
           // The HTTPS value after the catch is optional too: it is replaced only when
           // "_NSuseHTTPS" is present and otherwise keeps the value the field already holds.
           try
             {
                this._securityToken = stream.GetString("_securityToken");
             }
            catch 
            {
               // older formats may not contain the token
            }                if (stream.ContainsValue("_NSuseHTTPS"))
                    useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");

            // The server address and the null-allowed flag are read with no presence check, unlike
            // the token and HTTPS values above.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));                _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));

        }
     
        #endregion

        #region Component methods
        // Resolves every input against data, calls the service and stores its result under
        // ResultVariableName. Any exception on the way, including the null-result one, is logged
        // at debug and rethrown to the caller.
        public override void Run(IData data)
        {
            try
            {


                // Each resolved value is cast directly: a value of the wrong type throws
                // InvalidCastException, and a null HTTPS value throws when unboxed to bool, both
                // ending in the catch below.
                Location Location = (Location)location.GetValue(data);
                string notificationServer = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue(data);
                // SecurityToken is a variable name, so the indexer fetches the token object stored
                // under that name in the workflow data.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                ResourceService s = new ResourceService();
                string methodVarName = ResultVariableName;
                // The result is written before the null check, so even when Run then throws, data
                // holds null under this name.
                data[methodVarName] = s.GetHierarchyForLocation(Location, notificationServer, securityToken, useHttps);

                // For example, a null result with MethodCanReturnNull true returns quietly. With
                // it false, the next block logs at error level if enabled, the catch logs the
                // message again at debug, and the exception propagates.
                if (data[methodVarName] == null && MethodCanReturnNull)
                    return;

                if (data[methodVarName] == null && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }


            }
            catch (Exception err)
            {

                // The bare throw rethrows the same exception with its original stack trace after
                // the debug log.
                LogDebug(data, err.Message);
                throw;
            }
        }


        #endregion
        #region ISinglePathDataAdded Members

        // Declares the single output variable Run writes, typed Location to match the cast result.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> items = new List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                // The extra true argument is passed only when null results are allowed, in step
                // with the third argument of the VariableType attribute on ResultVariableName.
                items.Add(new DataDefinition(ResultVariableName, typeof(Location), false, true));
            }
            else
            {
                items.Add(new DataDefinition(ResultVariableName, typeof(Location), false));
            }

            return items.ToArray();
        }


        #endregion
    }
    #endregion

    #region  SetHierarchyForLocation
    /// <summary>
    /// Sends a Location value as the hierarchy of another Location; it writes nothing to the
    /// workflow data, so it has no result name or null flag.
    /// </summary>
    [JalteZa.Core.ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ComponentCategory("Brareza.CMDB.Location")]
    [JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]  
    [Serializable]
    public class SetHierarchyForLocationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {

        #region variables

        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));

        private string _securityToken;
        private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(Location));
        // Configured like _location and resolved to a Location in Run, where it is passed as the
        // second argument after the target location.
        private VariableOrValueDataType _hierarchy = new VariableOrValueDataType(typeof(Location));


        #endregion

        #region public properties

        #region Notification Server Connection Information
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }

        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return useHttps;
            }
            set { useHttps = value; }
        }

        // This holds a variable name that Run resolves through data[SecurityToken], not the token
        // value itself.
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        #region General parameter
        [VariableType(typeof(Location))]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType location
        {
            get { return _location; }
            set
            {
                _location = value;
                IsValid(true);
            }
        }

        [VariableType(typeof(Location))]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType hierarchy
        {
            get { return _hierarchy; }
            set
            {
                _hierarchy = value;
                IsValid(true);
            }
        }
        #endregion


        #endregion
        #region protected methods

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonsList = new InvalidReasonsList();
            return reasonsList.GetInvalidReasons();
        }

        #endregion
        #region IData and IStorable Members
        // Saves the same connection keys as the other components plus both input locations; there
        // is no output state to save.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_location", _location);
            stream.AddValue("_hierarchy", _hierarchy);

        }

        // Mirrors WriteToStream: a missing token key is swallowed and a missing HTTPS key leaves
        // the field as it is, while the other keys are read unconditionally.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
          try
             {
                this._securityToken = stream.GetString("_securityToken");
             }
            catch 
            {
               // older formats may not contain the token
            }
                // Guarded because the HTTPS key may be absent; the field then keeps its current
                // value and the getter supplies the global default if it is unfilled.
                if (stream.ContainsValue("_NSuseHTTPS"))
                    useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");

            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
            _hierarchy = (VariableOrValueDataType)stream.GetValue("_hierarchy", typeof(VariableOrValueDataType));

        }
        #endregion

        #region Component methods

        // Resolves both locations and the connection settings and calls the service once. Success
        // is silent and failure shows only as an exception, logged at debug and rethrown.
        public override void Run(IData data)
        {
            try
            {


                // A wrong type in either location input throws InvalidCastException before any
                // service call is made.
                Location Location = (Location)location.GetValue(data);
                Location hierarchy = (Location)this.hierarchy.GetValue(data);
                string notificationServer = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue(data);
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];


                ResourceService s = new ResourceService();
                // The return value, if any, is not stored; nothing from this call reaches the
                // workflow data.
                s.SetHierarchyForLocation(Location, hierarchy, notificationServer, securityToken, useHttps);


            }
            catch (Exception err)
            {


                LogDebug(data, err.Message);
                throw;
            }
        }


        #endregion
        #region ISinglePathDataAdded Members

        // Returns an empty array because Run adds no variables to the data.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> items = new List<DataDefinition>();

            return items.ToArray();
        }


        #endregion
    }
    #endregion
    
    
    #region GetFixedAssetCatalogItemByIds
    /// <summary>
    /// Fetches fixed-asset catalog items for an array of Guids, choosing which data classes to
    /// fetch, and stores the resulting array under ResultVariableName.
    /// </summary>
    [JalteZa.Core.ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ComponentCategory("Brareza.CMDB.Catalog")]
    [JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]  
    [Serializable]
    public class GetFixedAssetCatalogItemByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region variables

        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));

        private string _securityToken;
        // Built as an array of Guid; Run casts its resolved value to Guid[].
        private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(Guid));
        // Array of the data classes to fetch with each item, cast to
        // FixedAssetCatalogItemDataClasses[] in Run.
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(FixedAssetCatalogItemDataClasses));
        private bool _canReturnNull = false;
        private string _resultName = "GetFixedAssetCatalogItemByIds_Result";

        #endregion

        #region public properties
        #region Notification Server Connection Information
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }
        
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return useHttps;
            }
            set { useHttps = value; }
        }

        // Holds the name of the variable with the token, not the token itself, and defaults to the
        // global token variable when null or empty.
        [PropertyIndex(1)]
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        #region General parameter
        // The array flag in VariableType sets this input apart from the single Location inputs of
        // the other components.
        [VariableType(typeof(Guid), true, false)]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType ids
        {
            get { return _ids; }
            set
            {
                _ids = value;
                IsValid(true);
            }
        }

        [VariableType(typeof(FixedAssetCatalogItemDataClasses), true, false)]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType fetchDataWith
        {
            get { return _fetchDataWith; }
            set
            {
                _fetchDataWith = value;
                IsValid(true);
            }
        }
        #endregion


        #region Output
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        // The second argument true goes with the array result that Run stores and GetAddedData
        // reports as FixedAssetCatalogItem[].
        [VariableType(typeof(FixedAssetCatalogItem), true, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }
        #endregion
        #endregion
        #region protected methods

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonsList = new InvalidReasonsList();
            return reasonsList.GetInvalidReasons();
        }

        #endregion
        #region IData and IStorable Members
        // Saves both array builders under their field names, besides the connection, null-flag and
        // result-name keys shared with the hierarchy fetch component.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_ids", _ids);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
          try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
           catch 
           {
              // older formats may not contain the token
           }
                if (stream.ContainsValue("_NSuseHTTPS"))
                    useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");

            // The server address and null flag are read without a presence check; the two arrays
            // below are cast back to ArrayBuilderDataType.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));                _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }
     
        #endregion

        #region Component methods
        public override void Run(IData data)
        {
            try
            {


                // Both arrays are resolved and cast directly, so for example two configured Guids
                // become a two-element Guid[] passed unchanged to the service.
                Guid[] ids = (Guid[])this.ids.GetValue(data);
                FixedAssetCatalogItemDataClasses[] fetchDataWith = (FixedAssetCatalogItemDataClasses[])this.fetchDataWith.GetValue(data);
                string notificationServer = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue(data);
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];


                ResourceService s = new ResourceService();
                string methodVarName = ResultVariableName;
                // As with the hierarchy fetch, the array is stored before the null check, so a
                // null result is left in data even when Run throws.
                data[methodVarName] = s.GetFixedAssetCatalogItemByIds(ids, fetchDataWith, notificationServer, securityToken, useHttps);

                // A null array is accepted only when MethodCanReturnNull is true; otherwise the
                // next block logs and throws.
                if (data[methodVarName] == null && MethodCanReturnNull)
                    return;

                if (data[methodVarName] == null && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }


            }
            catch (Exception err)
            {


                LogDebug(data, err.Message);
                throw;
            }
        }


        #endregion
        #region ISinglePathDataAdded Members

        // Reports the output as FixedAssetCatalogItem[], matching what Run stores.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> items = new List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                // The extra true argument appears only when null is allowed, the same rule as in
                // the hierarchy fetch component.
                items.Add(new DataDefinition(ResultVariableName, typeof(FixedAssetCatalogItem[]), true, true));
            }
            else
            {
                items.Add(new DataDefinition(ResultVariableName, typeof(FixedAssetCatalogItem[]), true));
            }

            return items.ToArray();
        }


        #endregion
    }
    #endregion
    
}
