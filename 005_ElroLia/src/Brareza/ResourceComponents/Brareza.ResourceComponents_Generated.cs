/*
 * Three workflow components that each call one method of a resource service and differ only in
 * their inputs and in whether they keep the result. Each class stores its settings in fields
 * behind properties, writes them to an ObjectWriteStream under fixed keys, and reads them back in
 * ReadFromStream, so the keys used in both methods must match. When Run executes, it resolves
 * every input against the workflow data, looks up the security token through the data item named
 * by SecurityToken, creates a new service object and passes the values to it. The two asset
 * components put the service result under ResultVariableName and declare that variable in
 * GetAddedData, while the system component adds no data. If the notification server address, HTTPS
 * flag or token name are left unset, they fall back to global variable references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Xml.Serialization;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeConverters;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.XmlUtility;
using JalteZa.Components;
using JalteZa.Components.Default;
using JalteZa.Components.Default.DataTypes;
using JalteZa.Components.Default.Security;
using JalteZa.Framework.SchedulerPrimitives;

namespace Brareza.ResourceComponents
{
    /// <summary>
    /// Sends a list of system Guids and one parent system Guid to the resource service's
    /// SetSystemsForSystemById; it has inputs only and adds no variables to the workflow data.
    /// </summary>
    [PropertyPageJoin( "Configuration" , new string[]{"headers" , "Input" , "Output" })]
    [PropertyPageOrder( new string[] { "Input" , "Output" , "Notification Server" , "Settings" })]
    [ComponentImage( "AlvovioComponent.png" , typeof (Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [Serializable]
    [ComponentCategory( "Brareza.CMDB.System" )]
    [PropertyPageJoin( "Notification Server" , new string[] { "NS Config" , "Authentication" })]
    [PropertyPageJoin( "Advanced" , new string[]{"Others"})]
    public class SetSystemsForSystemByIdComponent : AbstractSinglePathProcessComponent , IStorable , ISinglePathDataAdded , ISinglePathComponent , IOrchestrationComponent , IValidWithNofication , IValid
    {
        // Created here, but the property getter creates it again if a stream load has left it
        // null.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof (string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof (bool));
        
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof (string), false )]
        [PropertyIndex( 1)]
        public VariableOrValueDataType NotificationServerName
        {
            // Never returns null. On any read that finds the value not filled in, it adds the
            // "[Global].NotificationServer" variable reference, so the stored object changes when
            // the property is read.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof (string));
                }
                // WriteToStream writes the field directly, so this default is stored only if the
                // property was read before saving.
                if (notificationServerName.IsFilledIn() == false)
                {
                    notificationServerName.Variables.Add( "[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }
        [DisplayName("Use HTTPS")]
        [PropertyIndex( 2)]
        [VariableType(typeof (bool) , false )]
        [Category( "NS Config" )]
        public VariableOrValueDataType UseHTTPS
        {
            // Works like NotificationServerName: a null field is replaced, and an unfilled value
            // gets the "[Global].NSUsesHTTPS" reference added when it is read.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof (bool));
                }
                if (useHttps.IsFilledIn() == false)
                {
                    useHttps.Variables.Add( "[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        // Holds the name of a workflow variable, not the token itself; Run looks this name up in
        // the data to get the ProxySecurityToken.
        private string _securityToken = null;
        [Editor(typeof (VariableTypeEditor) , typeof (UITypeEditor))]
        [VariableType(typeof (ProxySecurityToken))]
        [PropertyIndex( 1)]
        [Category( "Authentication" )]
        public string SecurityToken
        {
            get
            {
                // A null and an empty string are both replaced, so setting "" reads back as
                // "[Global].NSAuthenticationToken", and the field keeps that value from then on.
                if (string.IsNullOrEmpty( _securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                // Validation runs again whenever the token name changes.
                IsValid( true);
            }
        }
        // An array builder over Guid; Run casts the resolved value to Guid[], so the configured
        // items must resolve to Guids.
        private ArrayBuilderDataType _systemIds = new ArrayBuilderDataType(typeof (System.Guid));
        [VariableType(typeof (System.Guid) , true , false )]
        [Category( "Input" )]
        [ComponentUsage( "When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id." )]
        public ArrayBuilderDataType systemIds
        {
            get
            {
                return this._systemIds;
            }
            set
            {
                this._systemIds = value;
                this.IsValid( true);
            }
        }
        // The single parent system Guid; Run unboxes it, so a value that resolves to null or to a
        // non-Guid throws inside Run.
        private VariableOrValueDataType _parentSystemId = new VariableOrValueDataType(typeof (System.Guid));
        [Category( "Input" )]
        [VariableType(typeof (System.Guid ))]
        [ComponentUsage( "When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id." )]
        public VariableOrValueDataType parentSystemId
        {
            get
            {
                return this._parentSystemId;
            }
            set
            {
                this._parentSystemId = value;
                this.IsValid( true);
            }
        }
        // Adds no reasons to the list, so this method always reports the component as having no
        // validation problems of its own.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // These keys must match the ones read in ReadFromStream. The HTTPS flag is stored
            // under "_NSuseHTTPS", not under its field name.
            stream.AddValue( "_securityToken" , _securityToken);
            stream.AddValue( "notificationServerName" , notificationServerName);
            stream.AddValue( "_NSuseHTTPS" , useHttps);
            stream.AddValue( "_systemIds" , _systemIds);
            stream.AddValue( "_parentSystemId" , _parentSystemId);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // If reading the token fails, the exception is swallowed and the field keeps its
            // current value; the SecurityToken getter then supplies the global default when that
            // value is null or empty.
            try
            {
                _securityToken = stream.GetString( "_securityToken" );
            }
            catch
            {
            }
            // The HTTPS flag is read only when the stream has the key. Otherwise the field keeps
            // its initializer value, and the getter later adds the "[Global].NSUsesHTTPS"
            // reference.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Unlike the token and HTTPS reads, these reads are not guarded, so any exception they
            // raise propagates out of ReadFromStream.
            notificationServerName = (VariableOrValueDataType)stream.GetValue( "notificationServerName" , typeof (VariableOrValueDataType));
            _systemIds = (ArrayBuilderDataType)stream.GetValue( "_systemIds" , typeof (ArrayBuilderDataType));
            _parentSystemId = (VariableOrValueDataType)stream.GetValue( "_parentSystemId" , typeof (VariableOrValueDataType));
        }
        public override void Run(IData data)
        {
            try
            {
                // All inputs are resolved and cast before the service object is created. A failure
                // in any cast therefore ends the run through the catch block before the service is
                // called.
                System.Guid[] systems = (System.Guid[])systemIds.GetValue(data);
                System.Guid systemId = (System.Guid)parentSystemId.GetValue(data);
                // The "as" cast gives null rather than throwing when the address does not resolve
                // to a string; that null is then passed to the service.
                string serviceAddress = this.NotificationServerName.GetValue(data) as string;
                // Unboxing to bool throws if the resolved value is null, and the exception goes to
                // the catch block below.
                bool useHTTPS = (bool)this.UseHTTPS.GetValue(data);
                // Indexes the data by the variable name from SecurityToken. With the default name,
                // this reads data["[Global].NSAuthenticationToken"] and casts it to
                // ProxySecurityToken.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
                // A new service object is created on each run; nothing is kept between runs.
                ElroLia.ResourceService resourceService = new ElroLia.ResourceService();
                resourceService.SetSystemsForSystemById( systems, systemId, serviceAddress, securityToken, useHTTPS);
            }
            catch (Exception ex)
            {
                // Only the message is logged, at debug level. The bare throw then rethrows the
                // same exception with its original stack trace to the caller.
                this.LogDebug(data, ex.Message);
                throw;
            }
        }
        // Returns an empty array, because this component writes no result variable into the data.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            return list.ToArray();
        }
    }
    /// <summary>
    /// Gets the assets of a user object from the resource service and stores the returned array in
    /// the workflow data under ResultVariableName.
    /// </summary>
    [PropertyPageOrder( new string[] { "Input" , "Output" , "Notification Server" , "Settings" })]
    [ComponentImage( "AlvovioComponent.png" , typeof (Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory( "Brareza.CMDB.User" )]
    [PropertyPageJoin( "Configuration" , new string[]{"headers" , "Input" , "Output" })]
    [Serializable]
    [PropertyPageJoin( "Notification Server" , new string[] { "NS Config" , "Authentication" })]
    [PropertyPageJoin( "Advanced" , new string[]{"Others"})]
    public class GetAssetsForUserComponent : AbstractSinglePathProcessComponent , IStorable , ISinglePathDataAdded , ISinglePathComponent , IOrchestrationComponent , IValidWithNofication , IValid
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof (string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof (bool));
        
        // Same behaviour as the address property of the other components: the getter replaces a
        // null field and adds the global reference to an unfilled value.
        [DisplayName("Notification Server Address")]
        [VariableType(typeof (string), false )]
        [PropertyIndex( 1)]
        [Category( "NS Config" )]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof (string));
                }
                if (notificationServerName.IsFilledIn() == false)
                {
                    notificationServerName.Variables.Add( "[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }
        [DisplayName("Use HTTPS")]
        [PropertyIndex( 2)]
        [Category( "NS Config" )]
        [VariableType(typeof (bool) , false )]
        public VariableOrValueDataType UseHTTPS
        {
            // Replaces a null field and adds the "[Global].NSUsesHTTPS" reference to an unfilled
            // value each time the property is read.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof (bool));
                }
                if (useHttps.IsFilledIn() == false)
                {
                    useHttps.Variables.Add( "[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        private string _securityToken = null;
        [Editor(typeof (VariableTypeEditor) , typeof (UITypeEditor))]
        [Category( "Authentication" )]
        [VariableType(typeof (ProxySecurityToken))]
        [PropertyIndex( 1)]
        public string SecurityToken
        {
            get
            {
                // If the name is null or empty, it is replaced with
                // "[Global].NSAuthenticationToken", and the field keeps that value.
                if (string.IsNullOrEmpty( _securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid( true);
            }
        }
        // The user input; Run casts its resolved value to the user type, so the value must be null
        // or of that type.
        private VariableOrValueDataType _user = new VariableOrValueDataType(typeof (ElroLia.User));
        [Category( "Input" )]
        [VariableType(typeof (ElroLia.User))]
        [ComponentUsage( "When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id." )]
        public VariableOrValueDataType user
        {
            get
            {
                return this._user;
            }
            set
            {
                this._user = value;
                this.IsValid( true);
            }
        }
        // When false, which is the default, Run treats a null service result as an error and
        // throws.
        private bool _canReturnNull = false;
        [Category( "output" )]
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
        // The default variable name. Unless it is changed, the assets are stored in
        // data["GetAssetsForUser_Result"].
        private string _resultName = "GetAssetsForUser_Result";
        [Editor(typeof (VariableTypeEditor) , typeof (UITypeEditor))]
        [StringNotEmptyRule( "\'Result Variable Name\' must be supplied" )]
        [Category( "Output" )]
        [VariableType(typeof (ElroLia.Asset), true , true )]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                this._resultName = value;
                this.IsValid( true);
            }
        }
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }
        // Writes the same keys that ReadFromStream reads, including the null flag, the result name
        // and the user input.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue( "_securityToken" , _securityToken);
            stream.AddValue( "notificationServerName" , notificationServerName);
            stream.AddValue( "_NSuseHTTPS" , useHttps);
            stream.AddValue( "_canReturnNull" , _canReturnNull);
            stream.AddValue( "_resultName" , _resultName);
            stream.AddValue( "_user" , _user);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString( "_securityToken" );
            }
            catch
            {
            }
            // Read only when the key is present; otherwise the field keeps its initializer value.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue( "notificationServerName" , typeof (VariableOrValueDataType));
            // The flag and the result name are read without a guard, so an exception from either
            // read propagates.
            _canReturnNull = stream.GetBoolean( "_canReturnNull" );
            _resultName = stream.GetString( "_resultName" );
            _user = (VariableOrValueDataType)stream.GetValue( "_user" , typeof (VariableOrValueDataType));
        }
        public override void Run(IData data)
        {
            try
            {
                // The user value is cast to ElroLia.User, so the variable must resolve to
                // that type.
                ElroLia.User _user_tmp1 = (ElroLia.User)user.GetValue(data);
                string serviceAddress = NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                // Looks up the token through the variable name held in SecurityToken. The cast
                // fails if that item is not a ProxySecurityToken.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
                ElroLia.ResourceService resourceService = new ElroLia.ResourceService();
                // The result name is read once, so the store and the null check below both use the
                // same key.
                string tempResultVariableName1 = ResultVariableName;
                // Stores the service result before it is checked, so a null is already written to
                // the data when the check throws.
                data[tempResultVariableName1] = resourceService.GetAssetsForUser(_user_tmp1, serviceAddress, securityToken, useHTTPS);

                // For example, if the service returns null while MethodCanReturnNull is false, the
                // result variable stays null and the exception below is raised. If the flag is
                // true, the null is kept and Run returns normally.
                if (data[tempResultVariableName1] == null && MethodCanReturnNull == false)
                {
                    // This exception is caught by the outer catch, so it is logged at error level
                    // when error logging is enabled, then logged again at debug level, and then
                    // rethrown.
                    Exception ex1 = new Exception("Null return is not allowed");
                    //log and throw
                    if (IsErrorEnabled) LogError(data, ex1);
                    throw ex1;
                }
            }
            catch (Exception ex)
            {
                this.LogDebug(data, ex.Message);
                throw;
            }
        }
        // Declares the result variable as an array of assets. The two branches differ only by the
        // extra true argument, which is passed when MethodCanReturnNull is set.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                list.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.Asset[]), true, true));
            }
            else
            {
                list.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.Asset[]), true));
            }
            return list.ToArray();
        }
    }
    /// <summary>
    /// Gets the assets of the user identified by a Guid and stores the returned array in the
    /// workflow data under ResultVariableName.
    /// </summary>
    [Serializable]
    [ComponentCategory( "Brareza.CMDB.User" )]
    [PropertyPageJoin( "Advanced" , new string[]{"Others"})]
    [PropertyPageOrder( new string[] { "Input" , "Output" , "Notification Server" , "Settings" })]
    [ComponentImage( "AlvovioComponent.png" , typeof (Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin( "Notification Server" , new string[] { "NS Config" , "Authentication" })]
    [PropertyPageJoin( "Configuration" , new string[]{"headers" , "Input" , "Output" })]
    public class GetAssetsForUserByIdComponent : AbstractSinglePathProcessComponent , IStorable , ISinglePathDataAdded , ISinglePathComponent , IOrchestrationComponent , IValidWithNofication , IValid
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof (string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof (bool));
        
        // Works like the other address properties: the getter replaces a null field and adds
        // "[Global].NotificationServer" to an unfilled value.
        [Category( "NS Config" )]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof (string), false )]
        [PropertyIndex( 1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof (string));
                }
                if (notificationServerName.IsFilledIn() == false)
                {
                    notificationServerName.Variables.Add( "[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }
        [DisplayName("Use HTTPS")]
        [PropertyIndex( 2)]
        [Category( "NS Config" )]
        [VariableType(typeof (bool) , false )]
        public VariableOrValueDataType UseHTTPS
        {
            // Replaces a null field and adds the "[Global].NSUsesHTTPS" reference to an unfilled
            // value when the property is read.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof (bool));
                }
                if (useHttps.IsFilledIn() == false)
                {
                    useHttps.Variables.Add( "[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        private string _securityToken = null;
        [Editor(typeof (VariableTypeEditor) , typeof (UITypeEditor))]
        [Category( "Authentication" )]
        [VariableType(typeof (JalteZa.Components.Default.Security.ProxySecurityToken))]
        [PropertyIndex( 1)]
        public string SecurityToken
        {
            get
            {
                // If the name is null or empty, it is replaced with the global token variable
                // name, and the field keeps the replacement.
                if (string.IsNullOrEmpty( _securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid( true);
            }
        }
        // The user Guid input; Run unboxes its resolved value, so a null or non-Guid value throws
        // there.
        private VariableOrValueDataType _userId = new VariableOrValueDataType(typeof (System.Guid));
        [Category( "Input" )]
        [ComponentUsage( "When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id." )]
        [VariableType(typeof (System.Guid ))]
        public VariableOrValueDataType userId
        {
            get
            {
                return this._userId;
            }
            set
            {
                this._userId = value;
                this.IsValid( true);
            }
        }
        // The default of false makes a null service result an error in Run.
        private bool _canReturnNull = false;
        [Category( "output" )]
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
        // The default variable name. Unless it is changed, the assets end up in
        // data["GetAssetsForUserById_Result"].
        private string _resultName = "GetAssetsForUserById_Result";
        [Category( "Output" )]
        [Editor(typeof (VariableTypeEditor) , typeof (UITypeEditor))]
        [StringNotEmptyRule( "\'Result Variable Name\' must be supplied" )]
        [VariableType(typeof (ElroLia.Asset), true , true )]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                this._resultName = value;
                this.IsValid( true);
            }
        }
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }
        // Writes the same keys that ReadFromStream reads; "_userId" holds the Guid input.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue( "_securityToken" , _securityToken);
            stream.AddValue( "notificationServerName" , notificationServerName);
            stream.AddValue( "_NSuseHTTPS" , useHttps);
            stream.AddValue( "_canReturnNull" , _canReturnNull);
            stream.AddValue( "_resultName" , _resultName);
            stream.AddValue( "_userId" , _userId);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed token read is ignored, and the SecurityToken getter later supplies the
            // default name.
            try
            {
                _securityToken = stream.GetString( "_securityToken" );
            }
            catch
            {
            }
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // These reads are not guarded, so a failure in any of them propagates out of
            // ReadFromStream.
            notificationServerName = (VariableOrValueDataType)stream.GetValue( "notificationServerName" , typeof (VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean( "_canReturnNull" );
            _resultName = stream.GetString( "_resultName" );
            _userId = (VariableOrValueDataType)stream.GetValue( "_userId" , typeof (VariableOrValueDataType));
        }
        public override void Run(IData data)
        {
            try
            {
                // The local variable has the same name as the property, so "this." is needed to
                // reach the property.
                System.Guid userId = (System.Guid)this.userId.GetValue(data);
                string serviceAddress = this.NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)this.UseHTTPS.GetValue(data);
                // Uses the fully qualified token type. It is the same ProxySecurityToken cast as
                // in the other components.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
                ElroLia.ResourceService resourceService = new ElroLia.ResourceService();
                // The result name is read once, so the store and the null check below use the same
                // key.
                string tempResultVariableName1 = ResultVariableName;
                data[tempResultVariableName1] = resourceService.GetAssetsForUserById(userId, serviceAddress, securityToken, useHTTPS);

                // A null result with MethodCanReturnNull false raises the exception below, which
                // is logged and rethrown by the outer catch. With the flag set, the null is left
                // in the data.
                if (data[tempResultVariableName1] == null && MethodCanReturnNull == false)
                {
                    Exception ex1 = new Exception("Null return is not allowed");
                    //log and throw
                    if (IsErrorEnabled) LogError(data, ex1);
                    throw ex1;
                }
            }
            catch (Exception ex)
            {
                // Logs only the message at debug level, then rethrows the original exception
                // unchanged.
                this.LogDebug(data, ex.Message);
                throw;
            }
        }
        // Declares the result variable as an asset array; the extra true argument is added only
        // when MethodCanReturnNull is set.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                list.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.Asset[]), true, true));
            }
            else
            {
                list.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.Asset[]), true));
            }
            return list.ToArray();
        }
    }
}
