/*
 * Workflow component that asks a LorveTra.ResourceService for the assets of one user, identified
 * by a Guid, and stores the returned value in a named data variable. Each input holds either a
 * constant or a variable reference. The notification server address, the HTTPS flag and the token
 * name fall back to global variable names when left blank. WriteToStream and ReadFromStream
 * persist these settings under fixed keys that must stay paired. At run time, Run resolves each
 * input against the IData, calls the service and applies MethodCanReturnNull. GetAddedData reports
 * the same result variable and type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using JalteZa.Core.PropertySheets;







namespace Jalmedor.ResourceComponents
{
    /// <summary>
    /// The attributes give the designer its display name, image, property page grouping and order,
    /// category path and a version condition for hiding the component.
    /// </summary>
    [ComponentNameAttribute("GetAssetsForUserById (SMP 7)")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))] 
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v1)]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.User")]
    
    public class GetAssetsForUserByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Properties
        // Backing field for the server address; the setter or ReadFromStream can leave it null,
        // which is why the getter rebuilds it.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [DisplayName("Notification Server Address"), Category("NS Config"), VariableType(typeof(string), false), PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null field is replaced with an empty string-typed holder, so Run never
                // dereferences null here.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                // When neither a constant nor a variable is set, the getter binds
                // "[Global].NotificationServer" and keeps it in the field, so reading the property
                // changes state; WriteToStream writes the field directly, so this default is only
                // persisted if the getter ran first.
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }

                return notificationServerName;
            }

            set
            {
                notificationServerName = value;
            }
        }

        // Same pattern as the server address, with "[Global].NSUsesHTTPS" as the fallback; Run
        // casts the resolved value to bool, so whatever it names must hold a bool at run time.
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [DisplayName("Use HTTPS"), Category("NS Config"), VariableType(typeof(bool), false), PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }

                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }

                return useHttps;
            }

            set
            {
                useHttps = value;
            }
        }

        // Holds the name of a data variable, not the token itself; Run looks this name up in IData
        // and casts the result to ProxySecurityToken.
        string _securityToken;
        
        [JalteZa.Core.VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), Category("Authentication"), PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Null and empty both fall back to "[Global].NSAuthenticationToken", so clearing
                // the property restores the default on the next read.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }

            set
            {
                _securityToken = value;
                // This setter and the Input and Output setters call IsValid(true) after each
                // change; the two NS Config setters do not.
                IsValid(true);
            }
        }
        
        // Run unboxes the resolved value straight to Guid, so a null or non-Guid value throws
        // there and is rethrown after debug logging.
        VariableOrValueDataType _userId = new VariableOrValueDataType(typeof(System.Guid));
        [JalteZa.Core.VariableType(typeof(System.Guid))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        public VariableOrValueDataType userId
        {
            get{ return _userId; }
            set
            {
                _userId = value;
                IsValid(true);
            }
        }

        // Read by both Run and GetAddedData: false makes a null service result an error, true lets
        // it pass.
        bool _canReturnNull = false;
        //Provide a way to insure that results can be null.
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

        // Name of the IData variable that Run writes the service result into; it is persisted
        // under "_resultName".
        string _resultName = "GetAssetsForUserById_Result";
        [JalteZa.Core.VariableType(typeof(LorveTra.Asset), true, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [StringNotEmptyRule]
        [Category("Output")]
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
        #region Validation
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();

        }
        #endregion

        #region Serialization

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state is written first, as ReadFromStream reads it first; every key string
            // below must match the one read there.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);

            stream.AddValue("notificationServerName", notificationServerName);

            // The HTTPS setting is stored under "_NSuseHTTPS" rather than its field name;
            // ReadFromStream uses the same key.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_userId", _userId);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Any failure reading the token is swallowed and the field keeps its prior value; a
            // null or empty value is then replaced by the SecurityToken getter's global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // This key is read only if present, so a stream without it keeps the field
            // initializer, which the getter then fills with the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining keys are read without a presence check.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _userId = (VariableOrValueDataType)stream.GetValue("_userId", typeof(VariableOrValueDataType));
        }
        #endregion

        #region Execution

        // Resolves every input before creating the proxy, so a cast failure stops the component
        // before any service call.
        public override void Run(IData data)
        {
            try
            {
                //Define the input parameters
                System.Guid userIdResolved = (System.Guid)userId.GetValue(data);
                string _NSName = NotificationServerName.GetValue(data) as string;
                bool NSUsesHTTPS = (bool)UseHTTPS.GetValue(data);
                // The indexer is given the variable name held in SecurityToken; the cast throws if
                // the stored object is not a ProxySecurityToken.
                ProxySecurityToken _NSSecurityToken = (ProxySecurityToken)data[SecurityToken];

                //Create the Server Proxy
                LorveTra.ResourceService serviceProxy = new global::LorveTra.ResourceService();

                //calling the webservice
                string outputVariable = ResultVariableName;
                // The result is stored before the null check, so a null result stays in the
                // variable even when the component then throws.
                data[outputVariable] = serviceProxy.GetAssetsForUserById(userIdResolved, _NSName, _NSSecurityToken, NSUsesHTTPS);

                // Example: if the service returns null with MethodCanReturnNull true, Run returns
                // here; with it false, the next block throws.
                if (data[outputVariable] == null && MethodCanReturnNull)
                {
                    return;
                }

                if (data[outputVariable] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");

                    // The error is logged only when IsErrorEnabled, but the exception is thrown
                    // either way and reaches the catch below.
                    if (IsErrorEnabled)
                    {
                        LogError(data, ex);
                    }

                    throw ex;
                }

            }
            catch(Exception ex)
            {
                // Every exception, including the null-result one and input cast failures, is
                // logged at debug level by its message and rethrown with throw, which keeps the
                // stack trace.
                LogDebug(data, ex.Message);
                throw;
            }
        }
    
    
    
    
    
        //NOTE: Use this method to define any variables which can be added
        //to the data space by the execution of this component
        //(e.g. from web service return values)
        public DataDefinition[] GetAddedData()
        {
            // Built fresh on each call from the current ResultVariableName and
            // MethodCanReturnNull, so renaming the result or toggling the flag changes what is
            // reported.
            List<DataDefinition> data = new List<DataDefinition>();

            // The two branches differ only in the trailing true passed when nulls are allowed;
            // both declare the type as an Asset array.
            if (MethodCanReturnNull)
            {
                data.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Asset[]), true, true));
            }
            else
            {
                data.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Asset[]), true));
            }

            return data.ToArray();
        }
    
        #endregion
    
    }
}
