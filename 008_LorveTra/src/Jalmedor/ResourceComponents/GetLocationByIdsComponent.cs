/*
 * Wraps one call to LorveTra.ResourceService.GetLocationByIds as a workflow component. The Guid
 * array and the LocationDataClasses array are configured in the designer, along with the server
 * address, HTTPS flag and token variable, and all are persisted through WriteToStream and
 * ReadFromStream. Run resolves these against the IData it is given, calls the service once, and
 * stores the reply under ResultVariableName. GetAddedData declares that variable as a Location
 * array. Reading the connection and token properties can add global-variable defaults to their
 * fields.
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
    /// The Category strings on the properties below must match the page names used in these
    /// attributes for the properties to land on those pages.
    /// </summary>
    [PropertyPageJoinAttribute("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoinAttribute("Notification Server", "NS Config", "Authentication")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.ONESEVENTHSP)]
    [PropertyPageOrderAttribute("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoinAttribute("Advanced", "Others")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Location")]
    [ComponentName("GetLocationByIds (SMP 7)")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetLocationByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid
    {
        /// <summary>
        /// Constant or variable reference for the server address. The getter adds
        /// "[Global].NotificationServer" when it is empty.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        /// <summary>
        /// Designer-built array of Guid values. Run casts what it yields to Guid[], so a value of
        /// another element type fails there.
        /// </summary>
        private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(System.Guid));

        /// <summary>
        /// Array of LocationDataClasses values passed alongside the ids to the service call.
        /// </summary>
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(LocationDataClasses));

        #region Output Parameters

        /// <summary>
        /// Output variable name, initially "GetLocationByIds_Result". Run and GetAddedData both
        /// read it through ResultVariableName.
        /// </summary>
        private string _resultName = "GetLocationByIds_Result";

        /// <summary>
        /// Holds the name of the data entry carrying the ProxySecurityToken. Null or empty means
        /// the getter substitutes the global token variable.
        /// </summary>
        private string _securityToken;

        /// <summary>
        /// Chooses whether a null service reply is stored and accepted, or turned into an exception
        /// by Run.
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

                // Adds the global variable only when nothing is filled in. The change persists in
                // the field, so it is made at most once per instance unless the value is cleared
                // again.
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

                // Same rule as the server address, with "[Global].NSUsesHTTPS" as the fallback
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
                // Treats empty like null, so clearing the token property brings back the global
                // token variable on the next read.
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
        [VariableType(typeof(System.Guid), true, false)]
        public ArrayBuilderDataType ids
        {
            get
            {
                return _ids;
            }
            set
            {
                _ids = value;
                this.IsValid(true);
            }
        }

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
        /// The list gets no entries, so this component adds no invalid reasons of its own.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();

            return invalidReasonsList.GetInvalidReasons();
        }

        /// <summary>
        /// Base state goes first, then each field under a fixed key that ReadFromStream must use as
        /// well. The fields are written as they are, so a getter default is saved only if a getter
        /// ran earlier.
        /// </summary>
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
            // Any failure reading the token is swallowed and the field keeps its prior value. The
            // getter fills in the global token variable if that value is null or empty.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                // default
            }

            // A stream without this key keeps the field initializer's value, and the getter then
            // supplies the global HTTPS variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // No presence check here. A null result is replaced by a fresh instance with the
            // global default the next time NotificationServerName is read.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");

            _resultName = stream.GetString("_resultName");

            // Read the same way as the other arrays; the key "_ids" must match the one in
            // WriteToStream.
            _ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));

            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));

        }


        /// <summary>
        /// The inputs are resolved in order (ids, data classes, server, HTTPS flag, token) before
        /// the service is created, so the first failing cast stops Run before any call is made.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                // The ids reach the service as they come out of the array builder; nothing here
                // checks for an empty or null array.
                Guid[] ids = (Guid[])this.ids.GetValue(data);

                LorveTra.LocationDataClasses[] fetchDataWith = (LorveTra.LocationDataClasses[])this.fetchDataWith.GetValue(data);


                // The `as string` turns a non-string value into null, whereas the (bool) cast
                // below throws on null or non-bool.
                string nsName = NotificationServerName.GetValue(data) as string;

                bool useHttps = (bool)UseHTTPS.GetValue(data);

                // The value stored under the variable named by SecurityToken, not the name itself,
                // is what reaches the service.
                ProxySecurityToken token = (ProxySecurityToken)data[this.SecurityToken];

                LorveTra.ResourceService service = new LorveTra.ResourceService();

                string result = ResultVariableName;
                // The reply is assigned before any null checks, so a null reply always clears the
                // output variable.
                data[result] = service.GetLocationByIds(ids, fetchDataWith, nsName, token,
                    useHttps);

                if ((data[result] == null) && (MethodCanReturnNull))
                {
                    return;
                }

                // Reached only when the first check did not return. After optional error logging,
                // the thrown exception also goes through the catch below, which logs its message
                // at debug level before rethrowing.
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
                // Every failure in the try block, including the null-return exception, is logged
                // at debug level and then rethrown with its original stack trace.
                base.LogDebug(data, e.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns exactly one definition, for the variable named by ResultVariableName and typed
        /// Location[]. The extra true argument is added only when MethodCanReturnNull is set.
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
