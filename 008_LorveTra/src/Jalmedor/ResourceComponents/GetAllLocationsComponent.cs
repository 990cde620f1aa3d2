/*
 * Wraps one call to LorveTra.ResourceService.GetAllLocations as a workflow component. Its settings
 * are edited as properties and persisted through WriteToStream and ReadFromStream. Run resolves
 * each setting against the IData it is given, calls the service once, and stores the returned
 * value under the variable named by ResultVariableName. GetAddedData declares that same variable
 * as a Location array. The connection and token getters fill in global-variable defaults when
 * read, so reading a property can change the field behind it.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.Services;
using System.Xml.Schema;
using System.Xml.Serialization;

using LorveTra;

using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;

using Alvovio.Workflow.Core;

namespace Jalmedor.ResourceComponents
{
    /// <summary>
    /// These attributes refer by name to the categories the properties below use ("NS Config",
    /// "Authentication", "Input", "Output"), so renaming a Category string on a property needs the
    /// matching change here.
    /// </summary>
    [PropertyPageJoinAttribute("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoinAttribute("Notification Server", "NS Config", "Authentication")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.ONESEVENTHSP)]
    [PropertyPageOrderAttribute("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoinAttribute("Advanced", "Others")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Location")]
    [ComponentName("GetAllLocations (SMP 7)")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetAllLocationsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid
    {
        /// <summary>
        /// Holds either a constant or a variable reference for the server address. The global
        /// default comes from the property getter, not from this initializer.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        /// <summary>
        /// Array of LocationDataClasses values built in the designer. Run casts what it yields to
        /// LocationDataClasses[] and passes it unchanged to the service.
        /// </summary>
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(LocationDataClasses));

        #region Output Parameters

        /// <summary>
        /// Name of the IData slot that Run writes and GetAddedData declares. It starts as
        /// "GetAllLocations_Result" and can be renamed.
        /// </summary>
        private string _resultName = "GetAllLocations_Result";

        /// <summary>
        /// Name of the IData entry that holds the ProxySecurityToken, not the token itself. When
        /// null or empty, the getter falls back to the global token variable.
        /// </summary>
        private string _securityToken;

        /// <summary>
        /// When false, a null service result makes Run throw. When true, the null is stored and Run
        /// returns normally.
        /// </summary>
        private bool _canReturnNull;

        #endregion

        #region NS Config Parameters
        [PropertyIndex(1), Category("NS Config"), VariableType(typeof(String), false), DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (null == notificationServerName)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                // The global variable is added only when nothing is filled in, so a value or
                // variable the user chose is left alone. The addition stays in the field, so later
                // reads find it filled in.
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

        [PropertyIndex(2), Category("NS Config"), VariableType(typeof(bool), false), DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (null == useHttps)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }

                // Same rule as the server address, using "[Global].NSUsesHTTPS" as the fallback
                // variable.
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
        #endregion

        #region Authentication
        [PropertyIndex(1), Category("Authentication"), VariableType(typeof(ProxySecurityToken)),
        Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // An empty string counts the same as null here, so clearing the property in the
                // editor restores the global token variable on the next read.
                if (String.IsNullOrEmpty(_securityToken))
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
        #endregion

        #region Input Parameters

        [Category("Input"), ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(LorveTra.LocationDataClasses), true, false)]
        public ArrayBuilderDataType fetchDataWith
        {
            get
            {
                return _fetchDataWith;
            }
            set
            {
                _fetchDataWith = value;
                this.IsValid(true);
            }
        }
        #endregion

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

        #region Output Parameters
        [Category("Output"), StringNotEmptyRule]
        [VariableType(typeof(LorveTra.Location), true, true), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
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
        /// Nothing is added to the fresh list, so this component reports no invalid reasons of its
        /// own.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();

            return invalidReasonsList.GetInvalidReasons();
        }

        /// <summary>
        /// Writes the fields directly rather than through the getters, so a default the getters
        /// supply is stored only if a getter has already run. Each key must match the one read back
        /// in ReadFromStream. The HTTPS setting goes under "_NSuseHTTPS", not its field name.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);

            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_fetchDataWith", _fetchDataWith);

        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failure reading the token is swallowed and leaves _securityToken unchanged. If
            // that value is null or empty, the getter supplies the global token variable.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                // default
            }

            // A stream without this key keeps the field initializer's value, and the getter then
            // adds the global HTTPS variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read without a presence check. If this yields null, the NotificationServerName
            // getter builds a new instance with the global default.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");

            _resultName = stream.GetString("_resultName");

            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));

        }


        /// <summary>
        /// Every input is resolved and cast before the service is created, so a wrongly typed value
        /// fails at its cast and no call is made.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                LorveTra.LocationDataClasses[] fetchDataWith = (LorveTra.LocationDataClasses[])this.fetchDataWith.GetValue(data);

                // The `as string` yields null for a non-string value instead of throwing. The
                // (bool) cast below throws if the value is null or not a bool.
                string nsName = NotificationServerName.GetValue(data) as string;

                bool useHttps = (bool)UseHTTPS.GetValue(data);

                // SecurityToken names the data entry (by default
                // "[Global].NSAuthenticationToken"), and that entry's value is cast to
                // ProxySecurityToken.
                ProxySecurityToken token = (ProxySecurityToken)data[this.SecurityToken];

                LorveTra.ResourceService service = new LorveTra.ResourceService();

                string result = ResultVariableName;
                // The result is written before the null checks, so a null result leaves the output
                // variable set to null whichever way MethodCanReturnNull is set.
                data[result] = service.GetAllLocations(fetchDataWith, nsName, token,
                    useHttps);

                if ((data[result] == null) && (MethodCanReturnNull))
                {
                    return;
                }

                // Reached only when the first check did not return. The exception is logged at
                // error level if enabled, then passes through the catch below, which logs its
                // message at debug level and rethrows it.
                if ((data[result] == null) && !(MethodCanReturnNull))
                {
                    Exception exception = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled)
                    {
                        base.LogError(data, exception);
                    }

                    throw exception;
                }
            }
            catch (Exception e)
            {
                // A bare `throw;` rethrows the same exception with its stack trace intact, after
                // the message has been written to the debug log.
                base.LogDebug(data, e.Message);
                throw;
            }
        }

        /// <summary>
        /// Declares the one variable Run writes: its name follows ResultVariableName and its type
        /// is Location[]. The four-argument form with an extra true is used only when
        /// MethodCanReturnNull is set.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            var ddList = new List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                ddList.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Location[]), true, true));
            }
            else
            {
                ddList.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Location[]), true));
            }
            return ddList.ToArray();
        }
    }
}
