/*
 * Workflow component that fetches the assets belonging to a user by passing a whole LorveTra.User
 * object to the ResourceService. The result goes into a data variable named by ResultVariableName.
 * The notification server address, the HTTPS flag and the token variable name default to global
 * variables when left unset. The settings are saved and restored through paired WriteToStream and
 * ReadFromStream keys. Run resolves the inputs against the IData, calls the service, stores its
 * result and rejects a null result unless MethodCanReturnNull is set. GetAddedData declares that
 * output variable.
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
using LorveTra;







namespace Jalmedor.ResourceComponents
{
    /// <summary>
    /// Designer metadata: display name, image, grouping and order of property pages, the CMDB.User
    /// category path and a version condition for hiding.
    /// </summary>
    [ComponentNameAttribute("GetAssetsForUser (SMP 7)")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))] 
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v1)]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.User")]
    
    public class GetAssetsForUserComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Properties
        // May become null through the setter or deserialization; the getter recreates it before
        // use.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [DisplayName("Notification Server Address"), Category("NS Config"), VariableType(typeof(string), false), PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                // An unset value is bound to "[Global].NotificationServer" and stored in the
                // field, so the default becomes part of the component's state once this getter has
                // run.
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

        // Follows the server address pattern with "[Global].NSUsesHTTPS" as the default; Run
        // unboxes the result to bool, so a null or non-bool value throws there.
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

        // Stores a variable name that Run uses as a key into IData to fetch the
        // ProxySecurityToken.
        string _securityToken;
        
        [JalteZa.Core.VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), Category("Authentication"), PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Any null or empty value, including one left by ReadFromStream, becomes
                // "[Global].NSAuthenticationToken" on the next read.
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
        
        // Holds a User constant or a reference to a User variable; Run uses a reference cast, so a
        // null value is passed on to the service as null instead of throwing.
        VariableOrValueDataType _user = new VariableOrValueDataType(typeof(LorveTra.User));
        [JalteZa.Core.VariableType(typeof(LorveTra.User))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        public VariableOrValueDataType user
        {
            get{ return _user; }
            set
            {
                _user = value;
                IsValid(true);
            }
        }

        // Governs the null check in Run and which DataDefinition overload GetAddedData uses.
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

        // Default output name "GetAssetsForUser_Result"; Run assigns the service result to the
        // IData variable with this name.
        string _resultName = "GetAssetsForUser_Result";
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
            // Base state goes first, matching ReadFromStream's order; keys written here must be
            // read back under the same strings.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);

            stream.AddValue("notificationServerName", notificationServerName);

            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            // The user input is saved under "_user" and restored from the same key.
            stream.AddValue("_user", _user);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // A failure reading "_securityToken" is ignored and the field keeps its prior value,
            // leaving the SecurityToken getter to supply the global default if that value is
            // empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Older streams without "_NSuseHTTPS" keep the initial field, which the getter then
            // binds to the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // These keys are read unconditionally, unlike "_NSuseHTTPS".
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _user = (VariableOrValueDataType)stream.GetValue("_user", typeof(VariableOrValueDataType));
        }
        #endregion

        #region Execution

        // All inputs, including the token lookup, are resolved before the proxy is built, so any
        // bad input fails before the service is contacted.
        public override void Run(IData data)
        {
            try
            {
                //Define the input parameters
                LorveTra.User userResolved = (LorveTra.User)user.GetValue(data);
                string _NSName = NotificationServerName.GetValue(data) as string;
                bool NSUsesHTTPS = (bool)UseHTTPS.GetValue(data);
                // Throws InvalidCastException if the variable named by SecurityToken holds an
                // object that is not a ProxySecurityToken.
                ProxySecurityToken _NSSecurityToken = (ProxySecurityToken)data[SecurityToken];

                //Create the Server Proxy
                LorveTra.ResourceService serviceProxy = new global::LorveTra.ResourceService();

                //calling the webservice
                string outputVariable = ResultVariableName;
                // The variable is written before the null check, so a disallowed null is still
                // left in the data when the exception below is thrown.
                data[outputVariable] = serviceProxy.GetAssetsForUser(userResolved, _NSName, _NSSecurityToken, NSUsesHTTPS);

                // Case trace: null result with the flag true returns quietly; null with the flag
                // false falls into the throwing branch; a non-null result skips both.
                if (data[outputVariable] == null && MethodCanReturnNull)
                {
                    return;
                }

                if (data[outputVariable] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");

                    // Error logging depends on IsErrorEnabled; throwing does not.
                    if (IsErrorEnabled)
                    {
                        LogError(data, ex);
                    }

                    throw ex;
                }

            }
            catch(Exception ex)
            {
                // The catch sees every failure from this method, logs only its message at debug
                // level and rethrows it unchanged.
                LogDebug(data, ex.Message);
                throw;
            }
        }


        //NOTE: Use this method to define any variables which can be added
        //to the data space by the execution of this component
        //(e.g. from web service return values)
        public DataDefinition[] GetAddedData()
        {
            // The list is rebuilt on each call, so it always reflects the current
            // ResultVariableName and MethodCanReturnNull.
            List<DataDefinition> data = new List<DataDefinition>();
            // When nulls are allowed, an extra trailing true is passed; otherwise the
            // three-argument form is used; both declare an Asset array.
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
