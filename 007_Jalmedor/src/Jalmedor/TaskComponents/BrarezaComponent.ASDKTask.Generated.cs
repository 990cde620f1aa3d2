/*
 * Wraps three operations of LorveTra.TasksService as workflow components. Two of them start a task
 * from a run name and an array of Guid filters or targets, and the third fetches the results of
 * one task instance for one resource. All three classes work the same way. Their settings are held
 * in VariableOrValueDataType and ArrayBuilderDataType fields, and WriteToStream and ReadFromStream
 * save and restore those fields under matching keys. Run resolves each setting against the IData
 * passed in, calls the service, stores the answer under ResultVariableName, and then applies the
 * null-result policy. GetAddedData declares that same result variable and its type, so the
 * settings must be in place, through setters or ReadFromStream, before Run is called.
 */
namespace Jalmedor.TaskComponents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Xml.Serialization;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Components.Default.Security;
    using LorveTra;
    using Alvovio.Workflow.Core;

    /// <summary>
    /// Component that calls TasksService.ExecuteStartDhcpservice with a run name and a Guid array,
    /// and stores the returned value, declared as Guid, in the workflow data.
    /// </summary>
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered((Alvovio.Workflow.Core.Version)1) ]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)) ]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "headers", "Input", "Output"}) ]
    [JalteZa.Core.ComponentNameAttribute("ExecuteStartDhcpserviceComponent (SMP 7)") ]
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks") ]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"}) ]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] {
            "NS Config", "Authentication"}) ]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Configuration", "Input", "Output", "Notification Server", "Settings"}) ]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.") ]
    public class ExecuteStartDhcpserviceComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid
    {
        
        // Holds the name of a workflow variable, not a token. Run looks this name up in the data
        // to find the ProxySecurityToken.
        private string _securityToken;
        
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false) ]
        [System.ComponentModel.DisplayName("Notification Server Address") ]
        [System.ComponentModel.Category("NS Config") ]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1) ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            // Creates the value holder if it is null, which can happen after ReadFromStream. If
            // nothing is filled in, it adds the "[Global].NotificationServer" variable reference.
            // Reading the property therefore changes the field, and WriteToStream, which reads the
            // field directly, only saves that default if this getter ran first.
            get
            {
                if ((notificationServerName == null))
                {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                if ((notificationServerName.IsFilledIn() == false))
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
        
        [JalteZa.Core.VariableTypeAttribute(typeof(bool), false) ]
        [System.ComponentModel.DisplayName("Use HTTPS") ]
        [System.ComponentModel.Category("NS Config") ]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(2) ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            // Same lazy default as NotificationServerName, but with the "[Global].NSUsesHTTPS"
            // reference on a bool holder. Run unboxes the resolved value to bool.
            get
            {
                if ((useHttps == null))
                {
                    this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                if ((useHttps.IsFilledIn() == false))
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
        
        [JalteZa.Core.VariableTypeAttribute(typeof(JalteZa.Components.Default.Security.ProxySecurityToken)) ]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)) ]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1) ]
        [System.ComponentModel.Category("Authentication") ]
        public string SecurityToken
        {
            // When the stored name is null or empty, the default "[Global].NSAuthenticationToken"
            // is written into the field and returned. Run always reads through this getter, so an
            // unset field still resolves to that variable.
            get
            {
                if ((string.IsNullOrEmpty(_securityToken) == true))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                // Setting null or an empty string is accepted here, and the getter turns it back
                // into the default the next time it is read.
                _securityToken = value;
                this.IsValid(true);
            }
        }
        
        // Run name passed as the first service argument. Its attribute declares a not-empty rule,
        // and the setter calls IsValid(true) from the base class after storing the value.
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in") ]
        [System.ComponentModel.DisplayName("Run Name") ]
        [JalteZa.Core.VariableTypeAttribute(typeof(string)) ]
        [System.ComponentModel.Category("Input") ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName
        {
            get
            {
                return this._instanceName;
            }
            set
            {
                this._instanceName = value;
                this.IsValid(true);
            }
        }
        
        // Builder for the Guid array passed to the service. Run casts the resolved value straight
        // to Guid[], so it must produce that array type.
        [JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Filters/Targets must be filled in") ]
        [System.ComponentModel.DisplayName("Assigned Filters/Targets") ]
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid), true, false) ]
        [System.ComponentModel.Category("Input") ]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources
        {
            get
            {
                return this._AssignedResources;
            }
            set
            {
                this._AssignedResources = value;
                this.IsValid(true);
            }
        }
        
        // Chooses what happens when the service returns null. True makes Run return quietly, and
        // false, the default from the field, makes Run throw.
        [System.ComponentModel.Category("output") ]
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
        
        // Name of the data entry that Run writes and GetAddedData declares. Its default is set in
        // the field initializer at the end of the class.
        [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied") ]
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid), false, true) ]
        [System.ComponentModel.Category("Output") ]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)) ]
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
        
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }
        
        // Saves each setting under a string key. ReadFromStream must read the same keys, so
        // renaming one here without the reader loses that setting on load.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            // The base state is written first, and ReadFromStream also restores the base first, so
            // the two stay in the same order.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            // The key is "_NSuseHTTPS" and not the field name. ReadFromStream checks for this
            // exact key before reading it.
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_AssignedResources", this._AssignedResources);
        }
        
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            // Restores the base state before the fields of this class, mirroring the order in
            // WriteToStream.
            base.ReadFromStream(stream);
            // Any exception from reading the token name is swallowed, so _securityToken keeps its
            // earlier value. If that value is null or empty, the SecurityToken getter supplies the
            // global default.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Read only when the key is present. Otherwise useHttps keeps the bool holder from its
            // field initializer, and the getter fills in the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining values are read without presence checks. If the stream yields null
            // here, the NotificationServerName getter rebuilds an empty holder with the default
            // variable.
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._AssignedResources = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }
        
        // Resolves the inputs against data, calls the service once, and stores the answer under
        // ResultVariableName. Every exception, including the null-result one thrown inside, passes
        // through the outer catch, which logs its message at debug level and rethrows it with its
        // stack intact.
        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // The string cast lets a null run name through to the service, but a value of any
                // other type throws InvalidCastException.
                string __instanceName = ((string)(this.instanceName.GetValue(data)));
                System.Guid[] __AssignedResources = ((System.Guid[])(this.AssignedResources.GetValue(data)));
                // Uses "as", so a resolved value that is not a string becomes null instead of
                // throwing.
                string __notificationServerName = (this.NotificationServerName.GetValue(data) as string);
                // Unboxing to bool throws if the resolved value is null, for example
                // NullReferenceException, or InvalidCastException if it is another type.
                bool __useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                // The token is looked up in the workflow data by the stored variable name. The cast throws
                // InvalidCastException if that variable holds something other than a
                // ProxySecurityToken.
                ProxySecurityToken __token = ((ProxySecurityToken)(data[this.SecurityToken]));
                // A new TasksService is built on every run, so no client state carries over
                // between runs.
                TasksService tasksService = new LorveTra.TasksService();
                string resultDataName = this.ResultVariableName;
                // The result is written into data before the null check. When the service returns
                // null, the entry is set to null even on the path that then throws.
                data[resultDataName] = tasksService.ExecuteStartDhcpservice(__instanceName, __AssignedResources, __notificationServerName, __token, __useHttps);
                // Example: with MethodCanReturnNull true and a null result, Run returns here, and
                // the result variable is left holding null.
                if (((data[resultDataName] == null) 
                            && (this.MethodCanReturnNull == true)))
                {
                    return;
                }
                // With the default false and a null result, this branch logs at error level when
                // error logging is on. The throw is then caught below, so the same message is also
                // logged at debug level before it leaves Run.
                if (((data[resultDataName] == null) 
                            && (this.MethodCanReturnNull == false)))
                {
                    System.Exception exception = new System.Exception("Null return is not allowed");
                    if ((this.IsErrorEnabled == true))
                    {
                        this.LogError(data, exception);
                    }
                    throw exception;
                }
            }
            catch (System.Exception exception)
            {
                // Debug logging happens for every failure, whether it came from the casts, the
                // token lookup, the service call or the null check.
                this.LogDebug(data, exception.Message);
                throw;
            }
        }
        
        // Declares the result variable as Guid so later workflow steps can see it. It uses the
        // current ResultVariableName, so renaming that property changes the declared name.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> data = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            data.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            return data.ToArray();
        }

        // Field initializers give every holder a value, so instanceName and AssignedResources are
        // not null before ReadFromStream or a setter replaces them.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof (string));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof (bool));
        VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof (string));
        ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof (System.Guid));
        // False by default, so a null service result makes Run throw unless the property is
        // changed.
        bool _canReturnNull = false;
        // Default result variable name. Run writes to it and GetAddedData declares it unless
        // ResultVariableName is changed.
        String _resultName = "ExecuteStartDhcpservice_Result";
    }
    
    /// <summary>
    /// Component with the same inputs, persistence and null handling as the DHCP one above, but it
    /// calls TasksService.ExecuteStartdnscacheservice and uses its own default result name.
    /// </summary>
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "headers", "Input", "Output"}) ]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered((Alvovio.Workflow.Core.Version)1) ]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)) ]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"}) ]
    [JalteZa.Core.ComponentNameAttribute("ExecuteStartdnscacheserviceComponent (SMP 7)") ]
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks") ]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] {
            "NS Config", "Authentication"}) ]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Configuration", "Input", "Output", "Notification Server", "Settings"}) ]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.") ]
    public class ExecuteStartdnscacheserviceComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid
    {
        
        // Stores a variable name that Run resolves to a ProxySecurityToken. It is not the token
        // itself.
        private string _securityToken;
        
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false) ]
        [System.ComponentModel.DisplayName("Notification Server Address") ]
        [System.ComponentModel.Category("NS Config") ]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1) ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            // Reading the property may create the holder and add the "[Global].NotificationServer"
            // reference, so a getter call can change what WriteToStream later saves.
            get
            {
                if ((notificationServerName == null))
                {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                if ((notificationServerName.IsFilledIn() == false))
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
        
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(2) ]
        [JalteZa.Core.VariableTypeAttribute(typeof(bool), false) ]
        [System.ComponentModel.DisplayName("Use HTTPS") ]
        [System.ComponentModel.Category("NS Config") ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            // Supplies the "[Global].NSUsesHTTPS" reference when the holder is empty. Run needs
            // that value to resolve to a non-null bool.
            get
            {
                if ((useHttps == null))
                {
                    this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                if ((useHttps.IsFilledIn() == false))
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
        
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)) ]
        [System.ComponentModel.Category("Authentication") ]
        [JalteZa.Core.VariableTypeAttribute(typeof(JalteZa.Components.Default.Security.ProxySecurityToken)) ]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1) ]
        public string SecurityToken
        {
            // A null or empty name is replaced in the field by "[Global].NSAuthenticationToken" on
            // first read.
            get
            {
                if ((string.IsNullOrEmpty(_securityToken) == true))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                this.IsValid(true);
            }
        }
        
        // Run name given to the service. The setter stores the holder and then calls
        // IsValid(true).
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in") ]
        [System.ComponentModel.DisplayName("Run Name") ]
        [JalteZa.Core.VariableTypeAttribute(typeof(string)) ]
        [System.ComponentModel.Category("Input") ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName
        {
            get
            {
                return this._instanceName;
            }
            set
            {
                this._instanceName = value;
                this.IsValid(true);
            }
        }
        
        // Source of the Guid[] filters or targets. Run casts its resolved value directly to that
        // array type.
        [JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Filters/Targets must be filled in") ]
        [System.ComponentModel.DisplayName("Assigned Filters/Targets") ]
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid), true, false) ]
        [System.ComponentModel.Category("Input") ]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources
        {
            get
            {
                return this._AssignedResources;
            }
            set
            {
                this._AssignedResources = value;
                this.IsValid(true);
            }
        }
        
        // With the default false, a null service result ends Run with an exception. With true, Run
        // returns normally.
        [System.ComponentModel.Category("output") ]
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
        
        // Data entry that receives the value the service returns, declared as Guid here and in
        // GetAddedData.
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid), false, true) ]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)) ]
        [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied") ]
        [System.ComponentModel.Category("Output") ]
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
        
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }
        
        // The keys must match those read in ReadFromStream, including the "_NSuseHTTPS" key used
        // for the useHttps field.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_AssignedResources", this._AssignedResources);
        }
        
        // Restores the token name inside a catch-all, restores HTTPS only when its key exists, and
        // reads the other keys unconditionally.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._AssignedResources = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }
        
        // Same flow as the DHCP component. It resolves inputs, calls ExecuteStartdnscacheservice,
        // stores the result, then either accepts a null result or throws, and every exception is
        // logged at debug level and rethrown.
        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // A non-string run name throws InvalidCastException here, while null passes
                // through. A null HTTPS value fails at the bool unboxing two lines below.
                string __instanceName = ((string)(this.instanceName.GetValue(data)));
                System.Guid[] __AssignedResources = ((System.Guid[])(this.AssignedResources.GetValue(data)));
                string __notificationServerName = (this.NotificationServerName.GetValue(data) as string);
                bool __useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                // Resolved from the workflow data by the stored name. The cast
                // throws if the variable is of another type.
                ProxySecurityToken __token = ((ProxySecurityToken)(data[this.SecurityToken]));
                // A fresh service instance is created for each call.
                TasksService tasksService = new LorveTra.TasksService();
                string resultDataName = this.ResultVariableName;
                // The assignment happens before any check, so the data entry exists after this
                // line even when its value is null.
                data[resultDataName] = tasksService.ExecuteStartdnscacheservice(__instanceName, __AssignedResources, __notificationServerName, __token, __useHttps);
                if (((data[resultDataName] == null) 
                            && (this.MethodCanReturnNull == true)))
                {
                    return;
                }
                // The exception is created here and logged at error level only when IsErrorEnabled
                // is true. It is thrown into the catch below, which logs it again at debug level.
                if (((data[resultDataName] == null) 
                            && (this.MethodCanReturnNull == false)))
                {
                    System.Exception exception = new System.Exception("Null return is not allowed");
                    if ((this.IsErrorEnabled == true))
                    {
                        this.LogError(data, exception);
                    }
                    throw exception;
                }
            }
            catch (System.Exception exception)
            {
                // Rethrowing with "throw;" keeps the original stack trace for callers.
                this.LogDebug(data, exception.Message);
                throw;
            }
        }
        
        // Declares the current ResultVariableName with type Guid, matching the
        // VariableTypeAttribute on that property.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> data = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            data.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            return data.ToArray();
        }

        // Initializers give the holders their value types: string, bool, string, and a Guid array
        // builder.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof (string));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof (bool));
        VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof (string));
        ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof (System.Guid));
        bool _canReturnNull = false;
        // Default name of the result variable for this component.
        String _resultName = "ExecuteStartdnscacheservice_Result";
    }
    
    /// <summary>
    /// Component that calls TasksService.GetStartdnscacheserviceResults with an instance Guid and a
    /// resource Guid, and stores the returned StartdnscacheserviceOutput.
    /// </summary>
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.") ]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered((Alvovio.Workflow.Core.Version)1) ]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)) ]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "headers", "Input", "Output"}) ]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"}) ]
    [JalteZa.Core.ComponentNameAttribute("GetStartdnscacheserviceResultsComponent (SMP 7)") ]
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks") ]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] {
            "NS Config", "Authentication"}) ]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Configuration", "Input", "Output", "Notification Server", "Settings"}) ]
    public class GetStartdnscacheserviceResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid
    {
        
        // Holds the name of the workflow variable that contains the ProxySecurityToken, with the
        // same default as in the other components.
        private string _securityToken;
        
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false) ]
        [System.ComponentModel.DisplayName("Notification Server Address") ]
        [System.ComponentModel.Category("NS Config") ]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1) ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            // Lazily creates the string holder and, when it is empty, adds the
            // "[Global].NotificationServer" reference, changing the field as it reads.
            get
            {
                if ((notificationServerName == null))
                {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                if ((notificationServerName.IsFilledIn() == false))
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
        
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(2) ]
        [JalteZa.Core.VariableTypeAttribute(typeof(bool), false) ]
        [System.ComponentModel.DisplayName("Use HTTPS") ]
        [System.ComponentModel.Category("NS Config") ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            // Ensures a bool holder exists and defaults it to the "[Global].NSUsesHTTPS" reference
            // when nothing is filled in.
            get
            {
                if ((useHttps == null))
                {
                    this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                if ((useHttps.IsFilledIn() == false))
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
        
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1) ]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)) ]
        [System.ComponentModel.Category("Authentication") ]
        [JalteZa.Core.VariableTypeAttribute(typeof(JalteZa.Components.Default.Security.ProxySecurityToken)) ]
        public string SecurityToken
        {
            // An empty or null name falls back to "[Global].NSAuthenticationToken" and is stored
            // in the field.
            get
            {
                if ((string.IsNullOrEmpty(_securityToken) == true))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                this.IsValid(true);
            }
        }
        
        // First Guid input. Run unboxes its resolved value to Guid, so a null or non-Guid value
        // makes Run throw. Unlike the run name in the other components, no not-empty rule is
        // declared on it.
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid)) ]
        [System.ComponentModel.Category("Input") ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid
        {
            get
            {
                return this._instanceGuid;
            }
            set
            {
                this._instanceGuid = value;
                this.IsValid(true);
            }
        }
        
        // Second Guid input, passed to the service after instanceGuid and with the same unboxing
        // requirement in Run.
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid)) ]
        [System.ComponentModel.Category("Input") ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid
        {
            get
            {
                return this._resourceGuid;
            }
            set
            {
                this._resourceGuid = value;
                this.IsValid(true);
            }
        }
        
        // Default false, so a null result from GetStartdnscacheserviceResults throws unless this
        // property is set.
        [System.ComponentModel.Category("output") ]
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
        
        // The declared type is StartdnscacheserviceOutput, not Guid, and GetAddedData declares the
        // same type.
        [JalteZa.Core.VariableTypeAttribute(typeof(LorveTra.StartdnscacheserviceOutput), false, true) ]
        [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied") ]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)) ]
        [System.ComponentModel.Category("Output") ]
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
        
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }
        
        // Persists the two Guid holders under "_instanceGuid" and "_resourceGuid" in place of the
        // run-name and filter keys, and the reader below uses the same keys.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }
        
        // Restore order and tolerance are the same as in the other components: token name inside a
        // catch-all, HTTPS only if its key is present, everything else read directly.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._resourceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }
        
        // Resolves two Guids, the server settings and the token, calls
        // GetStartdnscacheserviceResults, and applies the same null-result policy and
        // debug-log-and-rethrow handling.
        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // Both Guid unboxings throw if their holders resolve to null or to a value that is
                // not a Guid, before any service call is made.
                System.Guid __instanceGuid = ((System.Guid)(this.instanceGuid.GetValue(data)));
                System.Guid __resourceGuid = ((System.Guid)(this.resourceGuid.GetValue(data)));
                string __notificationServerName = (this.NotificationServerName.GetValue(data) as string);
                bool __useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                // The token variable is found by the name from SecurityToken. A value that is not
                // a ProxySecurityToken makes this cast throw InvalidCastException.
                ProxySecurityToken __token = ((ProxySecurityToken)(data[this.SecurityToken]));
                TasksService tasksService = new LorveTra.TasksService();
                string resultDataName = this.ResultVariableName;
                // The output object is stored under the result name before the null checks run.
                data[resultDataName] = tasksService.GetStartdnscacheserviceResults(__instanceGuid, __resourceGuid, __notificationServerName, __token, __useHttps);
                if (((data[resultDataName] == null) 
                            && (this.MethodCanReturnNull == true)))
                {
                    return;
                }
                // A null output with MethodCanReturnNull false is logged at error level when
                // enabled, then thrown and logged again at debug level by the catch below.
                if (((data[resultDataName] == null) 
                            && (this.MethodCanReturnNull == false)))
                {
                    System.Exception exception = new System.Exception("Null return is not allowed");
                    if ((this.IsErrorEnabled == true))
                    {
                        this.LogError(data, exception);
                    }
                    throw exception;
                }
            }
            catch (System.Exception exception)
            {
                // Every failure in Run is logged at debug level with only its message, then
                // rethrown unchanged.
                this.LogDebug(data, exception.Message);
                throw;
            }
        }
        
        // Advertises the result variable with type StartdnscacheserviceOutput so downstream steps
        // can bind to it.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> data = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            data.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(LorveTra.StartdnscacheserviceOutput), false));
            return data.ToArray();
        }

        // Initializers create both Guid holders, so the Input properties return a value before any
        // setter or load.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof (string));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof (bool));
        VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof (System.Guid));
        VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof (System.Guid));
        bool _canReturnNull = false;
        // Default result variable name for this component.
        String _resultName = "GetStartdnscacheserviceResults_Result";
    }
}
