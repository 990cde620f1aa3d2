/*
 * Wraps one call to LorveTra.ResourceService.SetHierarchyForLocation as a workflow component that
 * writes no output variable. Two Location inputs, the server address, HTTPS flag and token
 * variable are configured in the designer and persisted through WriteToStream and ReadFromStream.
 * Run resolves them against the IData it is given and calls the service once, discarding nothing
 * because the call returns nothing to store. GetAddedData accordingly declares no variables.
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
    /// attributes.
    /// </summary>
    [PropertyPageJoinAttribute("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoinAttribute("Notification Server", "NS Config", "Authentication")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.ONESEVENTHSP)]
    [PropertyPageOrderAttribute("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoinAttribute("Advanced", "Others")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Location")]
    [ComponentName("SetHierarchyForLocation (SMP 7)")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class SetHierarchyForLocationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid
    {
        /// <summary>
        /// Constant or variable reference for the server address. The getter adds
        /// "[Global].NotificationServer" while it is not filled in.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        /// <summary>
        /// First Location argument to the service call, resolved per run from a constant or a
        /// variable.
        /// </summary>
        private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(Location));

        /// <summary>
        /// Second Location argument, passed to the service after the first.
        /// </summary>
        private VariableOrValueDataType _hierarchy = new VariableOrValueDataType(typeof(Location));

        /// <summary>
        /// Name of the data entry holding the ProxySecurityToken. Null or empty makes the getter
        /// substitute the global token variable.
        /// </summary>
        private string _securityToken;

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

                // The global variable is added only while nothing is filled in, and stays in the
                // field afterwards.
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
                // Empty counts the same as null, so clearing the property restores the global
                // token variable.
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
        [VariableType(typeof(LorveTra.Location))]
        public VariableOrValueDataType location
        {
            get
            {
                return _location;
            }
            set
            {
                _location = value;
                this.IsValid(true);
            }
        }

        [Category("Input"), ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(LorveTra.Location))]
        public VariableOrValueDataType hierarchy
        {
            get
            {
                return _hierarchy;
            }
            set
            {
                _hierarchy = value;
                this.IsValid(true);
            }
        }


        #endregion

        /// <summary>
        /// The fresh list has nothing added, so no invalid reasons come from this component.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();

            return invalidReasonsList.GetInvalidReasons();
        }

        /// <summary>
        /// Stores the raw fields, so a getter default is saved only if a getter has already run.
        /// The keys must match those used in ReadFromStream, including "_NSuseHTTPS" for the HTTPS
        /// setting.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

            stream.AddValue("_location", _location);

            stream.AddValue("_hierarchy", _hierarchy);

        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failure reading the token is swallowed. The getter then supplies the global token
            // variable if the field is null or empty.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                // default
            }

            // A stream without this key keeps the initializer's value, which the getter later
            // fills with the global HTTPS variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Unlike the HTTPS setting this is read unconditionally. A null result is rebuilt with
            // the global default by the getter.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));

            _hierarchy = (VariableOrValueDataType)stream.GetValue("_hierarchy", typeof(VariableOrValueDataType));

        }


        /// <summary>
        /// Both Location inputs are cast before the service is created, so a value of another type
        /// fails before any call is made.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                LorveTra.Location location = (LorveTra.Location)this.location.GetValue(data);

                LorveTra.Location hierarchy = (LorveTra.Location)this.hierarchy.GetValue(data);


                // The `as string` gives null for a non-string value, while the (bool) cast below
                // throws on null or non-bool.
                string nsName = NotificationServerName.GetValue(data) as string;

                bool useHttps = (bool)UseHTTPS.GetValue(data);

                ProxySecurityToken token = (ProxySecurityToken)data[this.SecurityToken];

                LorveTra.ResourceService service = new LorveTra.ResourceService();

                // Order matters here: location goes first and hierarchy second, matching the
                // service's parameter order. The call's result, if any, is not stored.
                service.SetHierarchyForLocation(location, hierarchy, nsName, token, useHttps);
            }
            catch (Exception e)
            {
                // Any failure is logged at debug level with its message only, then rethrown
                // unchanged.
                base.LogDebug(data, e.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns an empty array because Run adds nothing to data.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            var ddList = new List<DataDefinition>();

            return ddList.ToArray();
        }
    }
}
