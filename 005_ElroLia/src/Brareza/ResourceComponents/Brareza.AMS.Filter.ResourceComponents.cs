/*
 * Three workflow components call an ElroLia.ResourceService: one reads a user's department, one
 * sets it, and one reads a user's manager. Each exposes designer properties for the notification
 * server address, an HTTPS flag and a security token. The address and flag default to "[Global]"
 * variable references, and the token property holds the name of a data entry, not the token
 * itself. Run resolves these properties against the running IData and calls the service. The two
 * getters store the result under a configurable variable name. WriteToStream and ReadFromStream
 * persist the fields under matching keys, and GetAddedData declares what a component adds to the
 * data.
 */
using System;
using JalteZa.Core;
using JalteZa.Framework;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using System.Drawing.Design;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Default.Security.Components;
using Alvovio.Workflow.Core;
using PropertySheets = JalteZa.Core.PropertySheets;

namespace Brareza.ResourceComponents
{
    #region Generated Component Code
    /// <summary>
    /// Workflow component that resolves a user and the server settings from the running data,
    /// fetches that user's department, and stores it in the data entry named by ResultVariableName.
    /// </summary>
    [Serializable]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertySheets.PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertySheets.PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertySheets.PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [ComponentCategory("Brareza.CMDB.User")]
    public class GetDepartmentForUserComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {

        // Can become null after ReadFromStream, because the value is read with an "as" cast; the
        // property getter recreates it in that case.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        #region Properties Source from GetDepartmentForUser

        [DisplayName("Notification Server Address")]
        [PropertySheets.PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // The getter changes state: if nothing has been filled in, it adds the
                // "[Global].NotificationServer" variable reference, so an unconfigured component
                // reads the global setting. WriteToStream writes the field, not this property, so
                // the default only reaches the saved data if this getter has run before saving.
                if (notificationServerName == null) notificationServerName =  new VariableOrValueDataType(typeof(string));
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add(System.Convert.ToString("[Global].NotificationServer"));

                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }
        // Works the same way as NotificationServerName, falling back to the "[Global].NSUsesHTTPS"
        // variable when no value or variable is filled in; Run unboxes the resolved value to bool.
        [DisplayName("Use HTTPS")]
        [PropertySheets.PropertyIndex(2)]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null) useHttps =  new VariableOrValueDataType(typeof(bool));
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add(System.Convert.ToString("[Global].NSUsesHTTPS"));

                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        // Persisted under the key "_NSuseHTTPS", not under its field name; WriteToStream and
        // ReadFromStream must keep using that key.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        // Holds the name of a data entry; Run looks the ProxySecurityToken up in the data under
        // this name.
        private string _securityToken;
        [VariableType(typeof(ProxySecurityToken))]
        [PropertySheets.PropertyIndex(1)]
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // A null or empty value is replaced and stored as
                // "[Global].NSAuthenticationToken". Assigning an empty string therefore reverts to
                // the global token variable on the next read.
                if (string.IsNullOrEmpty(_securityToken))
                    {
                        _securityToken = System.Convert.ToString("[Global].NSAuthenticationToken");
                    }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                this.IsValid(true);
            }
        }
        // Input user, given as a variable or a constant. Run resolves it and casts it to
        // ElroLia.User, so a resolved value of any other type makes the cast throw.
        private VariableOrValueDataType _user = new VariableOrValueDataType(typeof(ElroLia.User));
        [ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(ElroLia.User))]
        [Category("Input")]
        public VariableOrValueDataType user
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
                this.IsValid(true);
            }
        }
        // Defaults to false. It decides whether Run accepts a null service result, and which
        // DataDefinition overload GetAddedData uses.
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }

        // Default name of the data entry that Run writes the department into and that GetAddedData
        // declares.
        private string _resultName = "GetDepartmentForUser_Result";
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ElroLia.Department), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                this.IsValid(true);
            }
        }



        #endregion

        /// <summary>
        /// Method to validate properties that have required fields
        /// </summary>
        /// <returns>An array of invalidreasons</returns>
        protected override InvalidReason[] RunValidation()
        {
            // No reasons are added here, so this method itself reports the component as valid;
            // StringNotEmptyRule on ResultVariableName is declared as an attribute.
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Each key written here must match the key ReadFromStream reads, or the value is lost
            // when the component is loaded.
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_user", this._user);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
            // If reading the token fails, the exception is swallowed and the field keeps its
            // current value; an empty value later falls back to the global token variable through
            // the getter.
            _securityToken = stream.GetString("_securityToken");
            }catch{}
            // When the key is absent, useHttps keeps its field initializer, an empty
            // VariableOrValueDataType, and the UseHTTPS getter then fills in the global variable.
            if (stream.ContainsValue("_NSuseHTTPS")) useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            // The "as" cast yields null when the stored value is not a VariableOrValueDataType;
            // the NotificationServerName getter recreates the object in that case.
            notificationServerName = stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)) as VariableOrValueDataType;

            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._user = stream.GetValue("_user", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
        }
        /// <summary>
        /// Will be called when the component is run
        /// </summary>
        public override void Run(IData data)
        {
            try{

            // Resolves the user against the current data; the local _user shadows the field of the
            // same name inside Run.
            ElroLia.User _user = (ElroLia.User)this.user.GetValue(data);

            string _NotificationServerName = NotificationServerName.GetValue(data)as string;
            // Unboxing to bool throws if the resolved value is null or not a bool; the catch block
            // below logs the message and rethrows.
            bool _UseHTTPS = (bool)UseHTTPS.GetValue(data);
            // Indexes the data by the token variable name, by default
            // "[Global].NSAuthenticationToken", and casts the entry to ProxySecurityToken.
            ProxySecurityToken _securityToken = (ProxySecurityToken)data[this.SecurityToken];
            
            ElroLia.ResourceService ns = new ElroLia.ResourceService();
            string returnVariable = this.ResultVariableName;
            // The result is written to the data before the null check, so the entry is set even
            // when a null result is rejected next.
            data[returnVariable] = ns.GetDepartmentForUser(_user, _NotificationServerName, _securityToken, _UseHTTPS);
            // Example: with MethodCanReturnNull true and a null result, Run returns quietly and
            // leaves the entry null. With it false, the next branch builds an exception, logs it
            // if error logging is enabled, and throws.
            if(data[returnVariable]==null && MethodCanReturnNull) return;
            if(data[returnVariable]==null && !MethodCanReturnNull)
			{
				// This exception is caught by the surrounding catch, so it is logged again at
				// debug level before being rethrown to the caller.
				Exception ex = new Exception("Null return is not allowed");
                if(this.IsErrorEnabled) this.LogError(data,ex);
				throw ex;
			}
			}
			catch(Exception ex)
			{
                // Every failure in Run, including invalid casts and service errors, is logged by
                // message only. The bare "throw" then rethrows the original exception with its
                // stack trace intact.
                LogDebug(data, ex.Message);
                
				throw;
			}
        }

        // Declares one entry named ResultVariableName of type ElroLia.Department. Example: with
        // the default name and MethodCanReturnNull true, this yields
        // DataDefinition("GetDepartmentForUser_Result", typeof(ElroLia.Department), false, true).
        // With it false, the three-argument form is used instead. Renaming ResultVariableName
        // changes the declared entry too.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                list.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Department), false,true));
            }
            else
            {
                
            list.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Department), false));
            }
            return list.ToArray();
        }
    }


    /// <summary>
    /// Component that resolves a user and a department from the data and sends them to the resource
    /// service's SetDepartmentForUser. It shares the server, HTTPS and token plumbing of the getter
    /// components but writes nothing back to the data.
    /// </summary>
    [Serializable]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertySheets.PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertySheets.PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertySheets.PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [ComponentCategory("Brareza.CMDB.User")]
    public class SetDepartmentForUserComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {

        #region Properties Source from SetDepartmentForUser
        // Same lazy default as in the getter components: a null field is recreated by the getter,
        // and an unfilled value gets the "[Global].NotificationServer" reference.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [DisplayName("Notification Server Address")]
        [PropertySheets.PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null) notificationServerName =  new VariableOrValueDataType(typeof(string));
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add(System.Convert.ToString("[Global].NotificationServer"));

                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }
        // Falls back to "[Global].NSUsesHTTPS" when nothing is filled in; Run unboxes the resolved
        // value to bool, which throws on null.
        [DisplayName("Use HTTPS")]
        [PropertySheets.PropertyIndex(2)]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null) useHttps =  new VariableOrValueDataType(typeof(bool));
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add(System.Convert.ToString("[Global].NSUsesHTTPS"));

                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        // Name of the data entry holding the ProxySecurityToken, not the token itself; empty
        // values revert to "[Global].NSAuthenticationToken" in the getter.
        private string _securityToken;
        [VariableType(typeof(ProxySecurityToken))]
        [PropertySheets.PropertyIndex(1)]
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                    {
                        _securityToken = System.Convert.ToString("[Global].NSAuthenticationToken");
                    }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                this.IsValid(true);
            }
        }
        // Input user, resolved in Run and cast to ElroLia.User.
        private VariableOrValueDataType _user = new VariableOrValueDataType(typeof(ElroLia.User));
        [ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(ElroLia.User))]
        [Category("Input")]
        public VariableOrValueDataType user
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
                this.IsValid(true);
            }
        }
        // Input department to assign, resolved in Run and cast to ElroLia.Department; the same
        // note on constant values needing an Id applies.
        private VariableOrValueDataType _department = new VariableOrValueDataType(typeof(ElroLia.Department));
        [ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(ElroLia.Department))]
        [Category("Input")]
        public VariableOrValueDataType department
        {
            get
            {
                return _department;
            }
            set
            {
                _department = value;
                this.IsValid(true);
            }
        }

        #endregion

        /// <summary>
        /// Method to validate properties that have required fields
        /// </summary>
        /// <returns>An array of invalidreasons</returns>
        protected override InvalidReason[] RunValidation()
        {
            // Adds no reasons, so validation from this method always passes.
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // This component has no result name or null flag, so only the server settings, the
            // token and the two inputs are persisted; the keys must match ReadFromStream.
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_user", this._user);
            stream.AddValue("_department", this._department);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
            // A failure to read the token is swallowed, leaving the field unchanged.
            _securityToken = stream.GetString("_securityToken");
            }catch{}
            // When "_NSuseHTTPS" is absent, the empty initializer stays and the getter supplies
            // the global variable.
            if (stream.ContainsValue("_NSuseHTTPS")) useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)) as VariableOrValueDataType;

            // Either input can become null through the "as" cast if the stored value has another
            // type.
            this._user = stream.GetValue("_user", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
            this._department = stream.GetValue("_department", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
        }
        /// <summary>
        /// Will be called when the component is run
        /// </summary>
        public override void Run(IData data)
        {
            try{

            ElroLia.User _user = (ElroLia.User)this.user.GetValue(data);
            // Both inputs are resolved before any service call, so a bad cast on either one stops
            // the run before anything is sent.
            ElroLia.Department _department = (ElroLia.Department)this.department.GetValue(data);

            string _NotificationServerName = NotificationServerName.GetValue(data)as string;
            // Unboxing throws if the resolved HTTPS value is null or not a bool.
            bool _UseHTTPS = (bool)UseHTTPS.GetValue(data);
            ProxySecurityToken _securityToken = (ProxySecurityToken)data[this.SecurityToken];
            
            ElroLia.ResourceService ns = new ElroLia.ResourceService();
            // Nothing from this call is stored in the data; only an exception from the service
            // signals failure, and the catch block logs its message before rethrowing.
            ns.SetDepartmentForUser(_user, _department, _NotificationServerName, _securityToken, _UseHTTPS);
			}
			catch(Exception ex)
			{
                // Logs only the exception message at debug level, then rethrows the original
                // exception.
                LogDebug(data, ex.Message);
                
				throw;
			}
        }

        // Returns an empty array because Run adds no entries to the data.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<JalteZa.Core.Data.DataDefinition> list = new List<JalteZa.Core.Data.DataDefinition>();
            return list.ToArray();
        }
    }


    /// <summary>
    /// Same flow as GetDepartmentForUserComponent, but the service call is GetManagerForUser and
    /// the stored result is typed as ElroLia.User.
    /// </summary>
    [Serializable]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertySheets.PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertySheets.PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertySheets.PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [ComponentCategory("Brareza.CMDB.User")]
    public class GetManagerForUserComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {

        // Recreated by the property getter if ReadFromStream leaves it null.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        #region Properties Source from GetManagerForUser

        [DisplayName("Notification Server Address")]
        [PropertySheets.PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Lazily supplies the "[Global].NotificationServer" reference when the value is
            // unfilled; the getter is where this default is added.
            get
            {
                if (notificationServerName == null) notificationServerName =  new VariableOrValueDataType(typeof(string));
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add(System.Convert.ToString("[Global].NotificationServer"));

                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }
        [DisplayName("Use HTTPS")]
        [PropertySheets.PropertyIndex(2)]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // Adds "[Global].NSUsesHTTPS" when nothing is filled in, so Run reads the global HTTPS
            // setting by default.
            get
            {
                if (useHttps == null) useHttps =  new VariableOrValueDataType(typeof(bool));
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add(System.Convert.ToString("[Global].NSUsesHTTPS"));

                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private string _securityToken;
        [VariableType(typeof(ProxySecurityToken))]
        [PropertySheets.PropertyIndex(1)]
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // Empty or null values revert to the global token variable name.
                if (string.IsNullOrEmpty(_securityToken))
                    {
                        _securityToken = System.Convert.ToString("[Global].NSAuthenticationToken");
                    }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                this.IsValid(true);
            }
        }
        private VariableOrValueDataType _user = new VariableOrValueDataType(typeof(ElroLia.User));
        [ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(ElroLia.User))]
        [Category("Input")]
        public VariableOrValueDataType user
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
                this.IsValid(true);
            }
        }
        // When false, a null manager makes Run throw; it also picks the DataDefinition form in
        // GetAddedData.
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }

        // Default name of the entry that receives the manager.
        private string _resultName = "GetManagerForUser_Result";
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ElroLia.User), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                this.IsValid(true);
            }
        }



        #endregion

        /// <summary>
        /// Method to validate properties that have required fields
        /// </summary>
        /// <returns>An array of invalidreasons</returns>
        protected override InvalidReason[] RunValidation()
        {
            // Adds no reasons, so this method reports nothing invalid.
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Keys mirror those read in ReadFromStream; renaming one here without the other loses
            // that setting on load.
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_user", this._user);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
            // Read failures for the token are swallowed, keeping the prior value.
            _securityToken = stream.GetString("_securityToken");
            }catch{}
            // "_NSuseHTTPS" is optional in the stream; without it, the empty initializer remains
            // and the getter adds the global default.
            if (stream.ContainsValue("_NSuseHTTPS")) useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)) as VariableOrValueDataType;

            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._user = stream.GetValue("_user", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
        }
        /// <summary>
        /// Will be called when the component is run
        /// </summary>
        public override void Run(IData data)
        {
            try{

            // The resolved value must be an ElroLia.User, or the cast throws and the catch block
            // logs and rethrows.
            ElroLia.User _user = (ElroLia.User)this.user.GetValue(data);

            string _NotificationServerName = NotificationServerName.GetValue(data)as string;
            bool _UseHTTPS = (bool)UseHTTPS.GetValue(data);
            // Looks up the token in the data by the configured variable name.
            ProxySecurityToken _securityToken = (ProxySecurityToken)data[this.SecurityToken];
            
            ElroLia.ResourceService ns = new ElroLia.ResourceService();
            string returnVariable = this.ResultVariableName;
            // The manager, or null, is written to the data before the null check runs.
            data[returnVariable] = ns.GetManagerForUser(_user, _NotificationServerName, _securityToken, _UseHTTPS);
            // Example: with MethodCanReturnNull false and no manager returned, the entry is
            // already null. An exception is logged if error logging is enabled, logged again at
            // debug level by the catch, and rethrown.
            if(data[returnVariable]==null && MethodCanReturnNull) return;
            if(data[returnVariable]==null && !MethodCanReturnNull)
			{
				Exception ex = new Exception("Null return is not allowed");
                if(this.IsErrorEnabled) this.LogError(data,ex);
				throw ex;
			}
			}
			catch(Exception ex)
			{
                LogDebug(data, ex.Message);
                
				throw;
			}
        }

        // Declares ResultVariableName as an ElroLia.User entry; with MethodCanReturnNull true, the
        // four-argument overload is used with true as the last argument.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                list.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.User), false,true));
            }
            else
            {
                
            list.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.User), false));
            }
            return list.ToArray();
        }
    }
    #endregion
}
