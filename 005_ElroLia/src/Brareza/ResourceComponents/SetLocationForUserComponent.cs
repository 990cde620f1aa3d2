/*
 * Workflow component that assigns a Location to a User by calling
 * ResourceService.SetLocationForUser and produces no output variable. Its designer properties
 * cover the server address and HTTPS flag, which default lazily to global variables, the
 * security-token variable name, and two inputs, a user and a location. WriteToStream and
 * ReadFromStream persist only these; unlike the fetch components, there is no result name or
 * null-return setting. Run resolves every input against the workflow data and passes them to the
 * service. GetAddedData reports an empty set because nothing is added to the data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using JalteZa.Core.PropertySheets;
using Workflow = JalteZa.Core;
using System.ComponentModel;
using System.Drawing.Design;
using ElroLia;
using JalteZa.Components.Default.Security;

namespace Brareza.ResourceComponents
{
    /// <summary>
    /// These page attributes order and join the property categories used below, such as Input, NS
    /// Config and Authentication.
    /// </summary>
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [JalteZa.Core.ComponentCategoryAttribute("Brareza.CMDB.User")]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
    [JalteZa.Core.ComponentImageAttribute("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] { "headers", "Input", "Output" })]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
    [Serializable]
    public class SetLocationForUserComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Core.ISinglePathDataAdded
    {
        #region Designer properties
        [PropertyIndex(1)]
        [Workflow.VariableType(typeof(string), false)]
        [Category("NS Config"), DisplayName("Notification Server Address")]
        public Workflow.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Recreates a null field so the getter always returns an instance.
                if (notificationServerName == null) notificationServerName = new VariableOrValueDataType(typeof(string));
                // Binds the global NotificationServer variable when nothing is filled in.
                // WriteToStream saves the field, so the default is persisted only once the
                // property has been read.
                if (!notificationServerName.IsFilledIn()) notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        [PropertyIndex(2)]
        [Workflow.VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        public Workflow.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Bool-typed version of the same lazy pattern; Run unboxes the resolved value.
                if (useHttps == null) useHttps = new VariableOrValueDataType(typeof(bool));
                // Defaults to the global NSUsesHTTPS variable, mutating the field on read.
                if (!useHttps.IsFilledIn()) useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        #endregion

        #region Other properties

        // Stores a variable name; Run reads the token from the data entry with this name.
        private string _securityToken;

        [Category("Authentication"), PropertyIndex(1)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Workflow.VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // Null or empty becomes the global token variable name and is stored, so saves
                // keep it.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        [Category("Input"), ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Workflow.VariableType(typeof(ElroLia.User))]
        public Workflow.Data.DataTypes.VariableOrValueDataType user
        {
            get
            {
                // Resolved and cast to ElroLia.User in Run; per the usage note, a constant should
                // carry its Id.
                return _user;
            }
            set
            {
                _user = value;
                IsValid(true);
            }
        }

        [Category("Input"), ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Workflow.VariableType(typeof(ElroLia.Location))]
        public Workflow.Data.DataTypes.VariableOrValueDataType location
        {
            get
            {
                // Resolved and cast to ElroLia.Location in Run and passed to the service together
                // with the user.
                return _location;
            }
            set
            {
                _location = value;
                IsValid(true);
            }
        }        
        #endregion

        #region Private properties
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        private VariableOrValueDataType _user = new VariableOrValueDataType(typeof(ElroLia.User));
        
        private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(ElroLia.Location));

        #endregion

        #region Validation
        protected override InvalidReason[] RunValidation()
        {
            // No component-specific checks; the empty list is returned.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        #endregion

        #region Load and Save

        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Keys must match ReadFromStream, including "_NSuseHTTPS" for useHttps. No result or
            // null-return keys exist here.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_user", _user);
            stream.AddValue("_location", _location);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A stream missing the token is tolerated; the field stays null and the getter
            // supplies the default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                //data wasn't saved
            }
            // Only this read checks ContainsValue; without the key, the initialized field remains.
            // The user and location reads below are unguarded.
            if (stream.ContainsValue("_NSuseHTTPS")) useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _user = (VariableOrValueDataType)stream.GetValue("_user", typeof(VariableOrValueDataType));
            _location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
        }
        #endregion

        #region Run
        public override void Run(Workflow.Data.IData data)
        {
            try
            {
                // Either cast throws InvalidCastException if the resolved value has another type;
                // null passes through to the service.
                ElroLia.User user = (ElroLia.User)this.user.GetValue(data);
                ElroLia.Location location = (ElroLia.Location)this.location.GetValue(data);                
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                // Unboxing throws when the HTTPS value resolves to null.
                bool useHttps = (bool)this.UseHTTPS.GetValue(data);
                // Indexes the data by the variable name in SecurityToken, e.g.
                // "[Global].NSAuthenticationToken".
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                ResourceService service = new ResourceService();
                // Any return value is ignored; nothing is written to the data, which is why
                // GetAddedData is empty.
                service.SetLocationForUser(user, location, notificationServerName, securityToken, useHttps);
            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // Logs the message at debug level, then a bare throw rethrows with the original
                // stack trace.
                throw;
            }
        }

        /// <summary>
        /// Gets the collection of data items added by this component.
        /// </summary>
        /// <returns>Collection of data items added by the component.</returns>
        public DataDefinition[] GetAddedData()
        {
            // Returns an empty array because Run adds no variables.
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            return dataDefinitions.ToArray();
        }
        #endregion

    }
}
