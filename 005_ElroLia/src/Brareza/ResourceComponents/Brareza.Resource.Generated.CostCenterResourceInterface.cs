/*
 * Wraps three ElroLia.ResourceService calls as workflow components: cost centers by a list of Guid
 * ids, all cost centers, and the manager of one cost center. Each class holds designer-set
 * properties for the notification server, the HTTPS flag, the name of the variable holding the
 * security token, its inputs and the output variable name. WriteToStream and ReadFromStream
 * persist these settings under string keys that must match between the two methods. Run resolves
 * every input against the workflow data, calls the service and stores the result under
 * ResultVariableName, which GetAddedData declares with its type. The three classes share no state.
 */
namespace Brareza.ResourceComponents
{
    
    
    /// <summary>
    /// GetCostCenterByIdsComponent
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [global::JalteZa.Core.ComponentImageAttribute("AlvovioComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [global::JalteZa.Core.ComponentCategoryAttribute("Brareza.CMDB.Cost Center")]
    public class GetCostCenterByIdsComponent : global::JalteZa.Core.AbstractSinglePathProcessComponent, global::JalteZa.Framework.IStorable, global::JalteZa.Core.ISinglePathDataAdded, global::JalteZa.Core.ISinglePathComponent, global::JalteZa.Core.IOrchestrationComponent, global::JalteZa.Framework.IValidWithNofication, global::JalteZa.Framework.IValid
    {
        
        // Holder for the notification server, typed as string. It can carry a constant or variable
        // names, and the NotificationServerName getter adds a default variable when it is empty.
        private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        // Holder for the HTTPS flag, typed as bool. Run unboxes its resolved value straight to
        // bool.
        private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));

        // Holds the name of a data variable, not the token itself: Run reads data[SecurityToken]
        // and casts that entry to ProxySecurityToken. It stays null until it is set or read from a
        // stream.
        private string _securityToken;

        /// <summary>
        /// the NotificationServerName property
        ///  the Notification Server Name to connect to. If not specified, the default Notification server will be used
        ///  (this is available at [Global].NotificationServer variable)
        /// </summary>
        [global::JalteZa.Core.VariableTypeAttribute(typeof(string))]
        [global::System.ComponentModel.Category("NS Config")]
        [global::JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [global::System.ComponentModel.DisplayName("Notification Server Address")]
        public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            // The getter is not read-only. It may replace a null holder and may add a variable to
            // it, so the first read after construction or after ReadFromStream changes the stored
            // state.
            get
            {
                if ((this.notificationServerName == null))
                {
                    this.notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                // When the holder has neither a constant nor a variable,
                // [Global].NotificationServer is added so that Run resolves the global server.
                // WriteToStream writes the field, not this property, so the default is persisted
                // only if this getter ran before saving.
                if ((this.notificationServerName.IsFilledIn() == false))
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            // Unlike the input setters, this one does not call IsValid. A null value is accepted
            // because the getter rebuilds the holder on the next read.
            set
            {
                this.notificationServerName = value;
            }
        }

        /// <summary>
        /// the UseHTTPS property
        /// Communicate with NS using HTTPS
        // if not specified, this will default to the value in the [Global].NSUsesHTTPS variable</summary>
        [global::JalteZa.Core.VariableTypeAttribute(typeof(bool))]
        [global::System.ComponentModel.Category("NS Config")]
        [global::JalteZa.Core.PropertySheets.PropertyIndex(2)]
        [global::System.ComponentModel.DisplayName("Use HTTPS")]
        public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                if ((this.useHttps == null))
                {
                    this.useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                // This uses the same defaulting as the server name: an unfilled holder gets
                // [Global].NSUsesHTTPS. Run's cast to bool therefore depends on that variable
                // resolving to a bool in the data.
                if ((this.useHttps.IsFilledIn() == false))
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }

                return this.useHttps;
            }
            set
            {
                this.useHttps = value;
            }
        }
        /// <summary>
        /// the securityToken property
        /// Security Token. This variable should be supplied as the third parametr on generated proxy object. In most cases it should see the authenticavtion Token receiveed from authentication component
        ///  (this is avaliable as [Global].NSAuthenticationToken variable)
        ///  
        /// </summary>
        [global::System.ComponentModel.Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::JalteZa.Core.VariableType(typeof(global::JalteZa.Components.Default.Security.ProxySecurityToken))]
        [global::System.ComponentModel.Category("Authentication")]
        [global::JalteZa.Core.PropertySheets.PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Null and empty both fall back to the [Global].NSAuthenticationToken variable
                // name, and the fallback is stored. For example, setting "" and then reading the
                // property yields the global name.
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                // The setter stores the value first and then calls IsValid(true). Every setter of
                // an input, the token or the result name in these classes follows this pattern.
                this.IsValid(true);
            }
        }

        // Builds an array of Guid. Run casts the resolved value to Guid[] and passes the whole
        // array as-is to GetCostCenterByIds, so each element must be a Guid.
        private global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _ids = new global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(global::System.Guid));
        /// <summary>
        /// the ids property
        ///  The GUIDs of the Cost Centers to return
        /// </summary>
        [global::System.ComponentModel.Category("Input")]
        [global::JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; " +
            "resources may not be returned without specifying the Id.")]
        [global::JalteZa.Core.VariableType(typeof(global::System.Guid), true)]
        public global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType ids
        {
            get
            {
                return this._ids;
            }
            set
            {
                this._ids = value;
                this.IsValid(true);
            }
        }

        // Array of CostCenterDataClasses values passed to the service with each request. Run casts
        // the resolved value to CostCenterDataClasses[] and hands it over unchanged.
        private global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = new global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(global::ElroLia.CostCenterDataClasses));
        /// <summary>
        /// the fetchDataWith property
        ///  Which data classes of the returned object should be retrieved. At a minimum, Id is required in order to return values.
        /// </summary>
        [global::System.ComponentModel.Category("Input")]
        [global::JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; " +
            "resources may not be returned without specifying the Id.")]
        [global::JalteZa.Core.VariableType(typeof(global::ElroLia.CostCenterDataClasses), true)]
        public global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith
        {
            get
            {
                return this._fetchDataWith;
            }
            set
            {
                this._fetchDataWith = value;
                this.IsValid(true);
            }
        }

        // Defaults to false, so a null service result makes Run throw unless the designer turns
        // this on.
        private bool _canReturnNull = false;

        /// <summary>
        /// CanReturnNull property
        /// if true, the returned variable can be null; otherwise null return value is not allowed
        /// </summary>
        [global::System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
            }
        }

        // Default output variable name. GetAddedData declares it and Run writes the result under
        // it, so renaming it renames the variable seen by later steps.
        private string _resultName = "GetCostCenterByIds_Result";

        /// <summary>
        /// the ResultVariableName property
        /// </summary>
        [global::JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [global::System.ComponentModel.Category("Output")]
        [global::System.ComponentModel.Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::JalteZa.Core.VariableType(typeof(global::ElroLia.CostCenter), true, true)]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                this._resultName = value;
                this.IsValid(true);
            }
        }

        // Builds a fresh InvalidReasonsList and returns its reasons with nothing added, so this
        // override contributes no checks of its own.
        protected override global::JalteZa.Framework.InvalidReason[] RunValidation()
        {
            global::JalteZa.Framework.InvalidReasonsList reasonsList = new global::JalteZa.Framework.InvalidReasonsList();
            return reasonsList.GetInvalidReasons();
        }

        /// <summary>
        /// Serialize data for this component
        /// </summary>
        /// <param name="stream"> stream to write the serialized data to</param>
        public override void WriteToStream(global::JalteZa.Framework.ObjectWriteStream stream)
        {
            // The base state is written first, and ReadFromStream also reads the base first, which
            // keeps the two in step. Each key below must match the key read back, or that value is
            // lost on load.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            // The key is "_NSuseHTTPS", not the field name. ReadFromStream looks for this exact
            // key and checks that it exists before reading.
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_ids", this._ids);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
        }

        /// <summary>
        /// Reads serialized data and populates object with it
        /// </summary>
        /// <param name="stream"></param>
        public override void ReadFromStream(global::JalteZa.Framework.ObjectReadStream stream)
        {
            // The base is read first, mirroring the order in WriteToStream.
            base.ReadFromStream(stream);

            // Any exception from reading the token is swallowed, and the field keeps its previous
            // value. For a fresh instance that value is null, which the SecurityToken getter turns
            // into the global default.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }

            // This is the only key whose presence is checked. When it is absent, useHttps keeps
            // its field-initialized empty holder, and the UseHTTPS getter later fills in the
            // global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }

            // This value is read without a presence check. If GetValue yields null, the
            // NotificationServerName getter rebuilds an empty holder and defaults it.
            this.notificationServerName = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            // These reads have no guard or fallback. Unlike the server and HTTPS holders, _ids and
            // _fetchDataWith have no getter that rebuilds them.
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._ids = ((global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_ids", typeof(global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
            this._fetchDataWith = ((global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }

        /// <summary>
        /// Main body of the component. Called when it is time for the component to run
        /// </summary>
        /// <param name="data">data to pull variables from and store new variables in</param>
        public override void Run(global::JalteZa.Core.Data.IData data)
        {
            // The locals are filled in order inside the try, so any conversion or service failure
            // is logged at debug level by the catch and then rethrown.
            global::System.Guid[] tempids;
            global::ElroLia.CostCenterDataClasses[] tempfetchDataWith;
            string tempNotificationServerName;
            bool tempUseHTTPS;
            global::JalteZa.Components.Default.Security.ProxySecurityToken tempsecurityToken;
            global::ElroLia.ResourceService ws;
            string resultVariableName;

            try
            {
                // GetValue resolves the configured constant or variables against data. The cast to
                // Guid[] throws InvalidCastException for any other non-null type.
                tempids = ((global::System.Guid[])(ids.GetValue(data)));
                tempfetchDataWith = ((global::ElroLia.CostCenterDataClasses[])(fetchDataWith.GetValue(data)));
                // The as-cast yields null instead of throwing when the resolved value is not a
                // string, and that null is passed on to the service.
                tempNotificationServerName = this.NotificationServerName.GetValue(data) as string;
                // This is an unboxing cast. A null resolved value throws NullReferenceException
                // and a non-bool throws InvalidCastException, and both end in the catch below.
                tempUseHTTPS = ((bool)(UseHTTPS.GetValue(data)));
                // The property supplies the variable name, by default
                // [Global].NSAuthenticationToken. The data entry under that name is then cast to
                // ProxySecurityToken.
                tempsecurityToken = ((global::JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                // A new service proxy is created on every run; no instance is kept on the
                // component.
                ws = new global::ElroLia.ResourceService();
                resultVariableName = ResultVariableName;

                // The result is written into data before the null check. A null result is
                // therefore stored in the variable even when Run then throws.
                data[resultVariableName] = ws.GetCostCenterByIds(tempids, tempfetchDataWith, tempNotificationServerName, tempsecurityToken, tempUseHTTPS);

                // check if null return is allowd
                if ((data[resultVariableName] == null) && this.MethodCanReturnNull)
                {
                    // Null is allowed here, so Run ends with the variable holding null. A non-null
                    // result fails both conditions, and Run ends normally after them.
                    return;
                }

                // check if exception needs to be thrown
                if ((data[resultVariableName] == null) && (!this.MethodCanReturnNull))
                {
                    global::System.Exception e = new global::System.Exception("Null return is not allowed");
                    // The error is logged only when IsErrorEnabled is true. The throw then passes
                    // through the catch below, which also logs the message at debug level.
                    if (this.IsErrorEnabled)
                    {
                        base.LogError(data, e);
                    }
                    throw e;
                }
            }
            catch (global::System.Exception ex)
            {
                base.LogDebug(data, ex.Message);
                // A bare throw rethrows the same exception with its stack trace, so the caller
                // sees the original failure after the debug log.
                throw;
            }
        }

        /// <summary>
        /// GetAddedData method
        /// </summary>
        public global::JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            // Reports one DataDefinition for the output variable, matching what Run writes. With
            // the default name and MethodCanReturnNull false, it yields GetCostCenterByIds_Result
            // typed CostCenter[] with true as the third argument. Turning null returns on adds a
            // fourth argument, true.
            global::System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition> dataDefinitionList = new global::System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition>();

            if (this.MethodCanReturnNull)
            {
                dataDefinitionList.Add(new global::JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(global::ElroLia.CostCenter[]), true, true));
            }
            else
            {
                dataDefinitionList.Add(new global::JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(global::ElroLia.CostCenter[]), true));
            }

            return dataDefinitionList.ToArray();
        }
    }

    /// <summary>
    /// GetAllCostCentersComponent
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [global::JalteZa.Core.ComponentImageAttribute("AlvovioComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [global::JalteZa.Core.ShowMessageOnInitialCreate("This component may timeout if used with requests for extremely large numbers of CIs.")]
    [global::JalteZa.Core.ComponentCategoryAttribute("Brareza.CMDB.Cost Center")]
    public class GetAllCostCentersComponent : global::JalteZa.Core.AbstractSinglePathProcessComponent, global::JalteZa.Framework.IStorable, global::JalteZa.Core.ISinglePathDataAdded, global::JalteZa.Core.ISinglePathComponent, global::JalteZa.Core.IOrchestrationComponent, global::JalteZa.Framework.IValidWithNofication, global::JalteZa.Framework.IValid
    {
        
        private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));

        // As in the other components, this stores a variable name that is looked up in data at run
        // time, not the token object itself.
        private string _securityToken;

        /// <summary>
        /// the NotificationServerName property
        ///  the Notification Server Name to connect to. If not specified, the default Notification server will be used
        ///  (this is available at [Global].NotificationServer variable)
        /// </summary>
        [global::JalteZa.Core.VariableTypeAttribute(typeof(string))]
        [global::System.ComponentModel.Category("NS Config")]
        [global::JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [global::System.ComponentModel.DisplayName("Notification Server Address")]
        public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            // The same lazy behavior as the by-ids component: a null holder is replaced, and an
            // empty one gets [Global].NotificationServer.
            get
            {
                if ((this.notificationServerName == null))
                {
                    this.notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                if ((this.notificationServerName.IsFilledIn() == false))
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
        }

        /// <summary>
        /// the UseHTTPS property
        /// Communicate with NS using HTTPS
        // if not specified, this will default to the value in the [Global].NSUsesHTTPS variable</summary>
        [global::JalteZa.Core.VariableTypeAttribute(typeof(bool))]
        [global::System.ComponentModel.Category("NS Config")]
        [global::JalteZa.Core.PropertySheets.PropertyIndex(2)]
        [global::System.ComponentModel.DisplayName("Use HTTPS")]
        public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                if ((this.useHttps == null))
                {
                    this.useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                // An unfilled holder receives [Global].NSUsesHTTPS, which must resolve to a bool
                // when Run unboxes it.
                if ((this.useHttps.IsFilledIn() == false))
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }

                return this.useHttps;
            }
            set
            {
                this.useHttps = value;
            }
        }
        /// <summary>
        /// the securityToken property
        /// Security Token. This variable should be supplied as the third parametr on generated proxy object. In most cases it should see the authenticavtion Token receiveed from authentication component
        ///  (this is avaliable as [Global].NSAuthenticationToken variable)
        ///  
        /// </summary>
        [global::System.ComponentModel.Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::JalteZa.Core.VariableType(typeof(global::JalteZa.Components.Default.Security.ProxySecurityToken))]
        [global::System.ComponentModel.Category("Authentication")]
        [global::JalteZa.Core.PropertySheets.PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    // The fallback name is written back into the field, so later reads and the
                    // next WriteToStream both see it.
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                this.IsValid(true);
            }
        }

        // This is the only input besides the connection settings. There is no id list, so
        // GetAllCostCenters receives only these data classes, the server, the token and the HTTPS
        // flag.
        private global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = new global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(global::ElroLia.CostCenterDataClasses));
        /// <summary>
        /// the fetchDataWith property
        ///  Which data classes of the returned object should be retrieved. At a minimum, Id is required in order to return values.
        /// </summary>
        [global::System.ComponentModel.Category("Input")]
        [global::JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; " +
            "resources may not be returned without specifying the Id.")]
        [global::JalteZa.Core.VariableType(typeof(global::ElroLia.CostCenterDataClasses), true)]
        public global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith
        {
            get
            {
                return this._fetchDataWith;
            }
            set
            {
                this._fetchDataWith = value;
                this.IsValid(true);
            }
        }

        // False by default, so a null from GetAllCostCenters raises an exception in Run.
        private bool _canReturnNull = false;

        /// <summary>
        /// CanReturnNull property
        /// if true, the returned variable can be null; otherwise null return value is not allowed
        /// </summary>
        [global::System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
            }
        }

        // Default output name. Run stores the service result in data under whatever name this
        // field holds.
        private string _resultName = "GetAllCostCenters_Result";

        /// <summary>
        /// the ResultVariableName property
        /// </summary>
        [global::JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [global::System.ComponentModel.Category("Output")]
        [global::System.ComponentModel.Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::JalteZa.Core.VariableType(typeof(global::ElroLia.CostCenter), true, true)]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                this._resultName = value;
                this.IsValid(true);
            }
        }

        // There are no component-specific checks; an empty reasons array is returned.
        protected override global::JalteZa.Framework.InvalidReason[] RunValidation()
        {
            global::JalteZa.Framework.InvalidReasonsList reasonsList = new global::JalteZa.Framework.InvalidReasonsList();
            return reasonsList.GetInvalidReasons();
        }

        /// <summary>
        /// Serialize data for this component
        /// </summary>
        /// <param name="stream"> stream to write the serialized data to</param>
        public override void WriteToStream(global::JalteZa.Framework.ObjectWriteStream stream)
        {
            // Writes the same key set as the by-ids component minus "_ids". ReadFromStream below
            // reads exactly these keys.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
        }

        /// <summary>
        /// Reads serialized data and populates object with it
        /// </summary>
        /// <param name="stream"></param>
        public override void ReadFromStream(global::JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Failures while reading the token are ignored, which leaves the field for the getter
            // to default.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }

            // Streams without "_NSuseHTTPS" leave the initialized holder in place.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }

            this.notificationServerName = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            // This value is read unconditionally, like the result name and data classes below.
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._fetchDataWith = ((global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }

        /// <summary>
        /// Main body of the component. Called when it is time for the component to run
        /// </summary>
        /// <param name="data">data to pull variables from and store new variables in</param>
        public override void Run(global::JalteZa.Core.Data.IData data)
        {
            global::ElroLia.CostCenterDataClasses[] tempfetchDataWith;
            string tempNotificationServerName;
            bool tempUseHTTPS;
            global::JalteZa.Components.Default.Security.ProxySecurityToken tempsecurityToken;
            global::ElroLia.ResourceService ws;
            string resultVariableName;

            // Every step sits inside the try, so each failure gets a debug log before it
            // propagates.
            try
            {
                // The value is resolved against data and cast to CostCenterDataClasses[]; a
                // mismatched type throws InvalidCastException.
                tempfetchDataWith = ((global::ElroLia.CostCenterDataClasses[])(fetchDataWith.GetValue(data)));
                tempNotificationServerName = this.NotificationServerName.GetValue(data) as string;
                tempUseHTTPS = ((bool)(UseHTTPS.GetValue(data)));
                // Indexes data by the variable name from SecurityToken, then casts the entry to
                // ProxySecurityToken.
                tempsecurityToken = ((global::JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                ws = new global::ElroLia.ResourceService();
                resultVariableName = ResultVariableName;

                // Passes four arguments, in the same order as the by-ids call minus the id array.
                // The result is stored before it is checked for null.
                data[resultVariableName] = ws.GetAllCostCenters(tempfetchDataWith, tempNotificationServerName, tempsecurityToken, tempUseHTTPS);

                // check if null return is allowd
                if ((data[resultVariableName] == null) && this.MethodCanReturnNull)
                {
                    // Null is allowed, so Run exits with the variable set to null.
                    return;
                }

                // check if exception needs to be thrown
                if ((data[resultVariableName] == null) && (!this.MethodCanReturnNull))
                {
                    // The exception is built here and thrown below, so the same object is logged
                    // by LogError and then again by the debug log in the catch.
                    global::System.Exception e = new global::System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                    {
                        base.LogError(data, e);
                    }
                    throw e;
                }
            }
            catch (global::System.Exception ex)
            {
                // Logs only the message text at debug level, then rethrows the original exception
                // unchanged.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// GetAddedData method
        /// </summary>
        public global::JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            // Declares the output variable as CostCenter[] with true as the third argument, and
            // adds a fourth true only when null is allowed. For example, with MethodCanReturnNull
            // true it gives GetAllCostCenters_Result, CostCenter[], true, true.
            global::System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition> dataDefinitionList = new global::System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition>();

            if (this.MethodCanReturnNull)
            {
                dataDefinitionList.Add(new global::JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(global::ElroLia.CostCenter[]), true, true));
            }
            else
            {
                dataDefinitionList.Add(new global::JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(global::ElroLia.CostCenter[]), true));
            }

            return dataDefinitionList.ToArray();
        }
    }

    /// <summary>
    /// GetManagerForCostCenterComponent
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [global::JalteZa.Core.ComponentImageAttribute("AlvovioComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [global::JalteZa.Core.ComponentCategoryAttribute("Brareza.CMDB.Cost Center")]
    public class GetManagerForCostCenterComponent : global::JalteZa.Core.AbstractSinglePathProcessComponent, global::JalteZa.Framework.IStorable, global::JalteZa.Core.ISinglePathDataAdded, global::JalteZa.Core.ISinglePathComponent, global::JalteZa.Core.IOrchestrationComponent, global::JalteZa.Framework.IValidWithNofication, global::JalteZa.Framework.IValid
    {
        
        private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));

        // Name of the token entry in data, which the getter below defaults to
        // [Global].NSAuthenticationToken.
        private string _securityToken;

        /// <summary>
        /// the NotificationServerName property
        ///  the Notification Server Name to connect to. If not specified, the default Notification server will be used
        ///  (this is available at [Global].NotificationServer variable)
        /// </summary>
        [global::JalteZa.Core.VariableTypeAttribute(typeof(string))]
        [global::System.ComponentModel.Category("NS Config")]
        [global::JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [global::System.ComponentModel.DisplayName("Notification Server Address")]
        public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            // A null holder is replaced and an empty one is given the global server variable, so
            // reading this property can change the stored state.
            get
            {
                if ((this.notificationServerName == null))
                {
                    this.notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                if ((this.notificationServerName.IsFilledIn() == false))
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
        }

        /// <summary>
        /// the UseHTTPS property
        /// Communicate with NS using HTTPS
        // if not specified, this will default to the value in the [Global].NSUsesHTTPS variable</summary>
        [global::JalteZa.Core.VariableTypeAttribute(typeof(bool))]
        [global::System.ComponentModel.Category("NS Config")]
        [global::JalteZa.Core.PropertySheets.PropertyIndex(2)]
        [global::System.ComponentModel.DisplayName("Use HTTPS")]
        public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            // Defaults to [Global].NSUsesHTTPS when nothing is filled in, and the added variable
            // stays in the holder.
            get
            {
                if ((this.useHttps == null))
                {
                    this.useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                if ((this.useHttps.IsFilledIn() == false))
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }

                return this.useHttps;
            }
            set
            {
                this.useHttps = value;
            }
        }
        /// <summary>
        /// the securityToken property
        /// Security Token. This variable should be supplied as the third parametr on generated proxy object. In most cases it should see the authenticavtion Token receiveed from authentication component
        ///  (this is avaliable as [Global].NSAuthenticationToken variable)
        ///  
        /// </summary>
        [global::System.ComponentModel.Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::JalteZa.Core.VariableType(typeof(global::JalteZa.Components.Default.Security.ProxySecurityToken))]
        [global::System.ComponentModel.Category("Authentication")]
        [global::JalteZa.Core.PropertySheets.PropertyIndex(1)]
        public string SecurityToken
        {
            // Returns [Global].NSAuthenticationToken when the field is null or empty, and stores
            // that name in the field.
            get
            {
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                this.IsValid(true);
            }
        }

        // Holds a single CostCenter rather than an array. Run casts its resolved value to
        // CostCenter and passes it as the first argument of GetManagerForCostCenter.
        private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _costCenter = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::ElroLia.CostCenter));
        /// <summary>
        /// the costCenter property
        ///  The Cost Center for which to determine the manager.
        /// </summary>
        [global::System.ComponentModel.Category("Input")]
        [global::JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; " +
            "resources may not be returned without specifying the Id.")]
        [global::JalteZa.Core.VariableType(typeof(global::ElroLia.CostCenter))]
        public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType costCenter
        {
            get
            {
                return this._costCenter;
            }
            set
            {
                this._costCenter = value;
                this.IsValid(true);
            }
        }

        // Off by default, so a null manager result makes Run throw.
        private bool _canReturnNull = false;

        /// <summary>
        /// CanReturnNull property
        /// if true, the returned variable can be null; otherwise null return value is not allowed
        /// </summary>
        [global::System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
            }
        }

        // The result here is typed User, not CostCenter, matching both the VariableType attribute
        // below and GetAddedData.
        private string _resultName = "GetManagerForCostCenter_Result";

        /// <summary>
        /// the ResultVariableName property
        /// </summary>
        [global::JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [global::System.ComponentModel.Category("Output")]
        [global::System.ComponentModel.Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::JalteZa.Core.VariableType(typeof(global::ElroLia.User), false, true)]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                this._resultName = value;
                this.IsValid(true);
            }
        }

        // Returns an empty reasons list, adding no checks of its own.
        protected override global::JalteZa.Framework.InvalidReason[] RunValidation()
        {
            global::JalteZa.Framework.InvalidReasonsList reasonsList = new global::JalteZa.Framework.InvalidReasonsList();
            return reasonsList.GetInvalidReasons();
        }

        /// <summary>
        /// Serialize data for this component
        /// </summary>
        /// <param name="stream"> stream to write the serialized data to</param>
        public override void WriteToStream(global::JalteZa.Framework.ObjectWriteStream stream)
        {
            // Writes "_costCenter" where the other components write their array inputs. The key
            // must match the one read in ReadFromStream.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_costCenter", this._costCenter);
        }

        /// <summary>
        /// Reads serialized data and populates object with it
        /// </summary>
        /// <param name="stream"></param>
        public override void ReadFromStream(global::JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Swallows any exception from reading the token.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }

            // The HTTPS setting is restored only when its key exists in the stream.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }

            this.notificationServerName = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            // The single cost center holder is read with no presence check.
            this._costCenter = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_costCenter", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }

        /// <summary>
        /// Main body of the component. Called when it is time for the component to run
        /// </summary>
        /// <param name="data">data to pull variables from and store new variables in</param>
        public override void Run(global::JalteZa.Core.Data.IData data)
        {
            global::ElroLia.CostCenter tempcostCenter;
            string tempNotificationServerName;
            bool tempUseHTTPS;
            global::JalteZa.Components.Default.Security.ProxySecurityToken tempsecurityToken;
            global::ElroLia.ResourceService ws;
            string resultVariableName;

            try
            {
                // The cast to CostCenter throws InvalidCastException for another type. A null
                // resolved value passes the cast and reaches the service as null.
                tempcostCenter = ((global::ElroLia.CostCenter)(costCenter.GetValue(data)));
                tempNotificationServerName = this.NotificationServerName.GetValue(data) as string;
                tempUseHTTPS = ((bool)(UseHTTPS.GetValue(data)));
                // Uses the same token lookup: the SecurityToken name selects the data entry that
                // is cast to ProxySecurityToken.
                tempsecurityToken = ((global::JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                ws = new global::ElroLia.ResourceService();
                resultVariableName = ResultVariableName;

                // Stores the returned User under ResultVariableName before any null check.
                data[resultVariableName] = ws.GetManagerForCostCenter(tempcostCenter, tempNotificationServerName, tempsecurityToken, tempUseHTTPS);

                // check if null return is allowd
                if ((data[resultVariableName] == null) && this.MethodCanReturnNull)
                {
                    // Null is allowed, so Run stops with the variable holding null.
                    return;
                }

                // check if exception needs to be thrown
                if ((data[resultVariableName] == null) && (!this.MethodCanReturnNull))
                {
                    // Thrown only for a null result when null returns are disallowed.
                    global::System.Exception e = new global::System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                    {
                        base.LogError(data, e);
                    }
                    throw e;
                }
            }
            catch (global::System.Exception ex)
            {
                // Writes a debug log of the message, then rethrows with the original stack trace.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// GetAddedData method
        /// </summary>
        public global::JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            global::System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition> dataDefinitionList = new global::System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition>();

            // Declares one User variable with false as the third argument, unlike the CostCenter[]
            // declarations of the other components. With the default name and null disallowed,
            // this gives GetManagerForCostCenter_Result, User, false.
            if (this.MethodCanReturnNull)
            {
                dataDefinitionList.Add(new global::JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(global::ElroLia.User), false, true));
            }
            else
            {
                dataDefinitionList.Add(new global::JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(global::ElroLia.User), false));
            }

            return dataDefinitionList.ToArray();
        }
    }
}
