/*
 * Assigns a manager to a cost center on a Notification Server and produces no output variable. Run
 * resolves the cost center, the manager User, the server address, the HTTPS flag and the token
 * variable from the current data, then passes them to ResourceService.SetManagerForCostCenter.
 * Server and HTTPS getters fall back to global variables when nothing is configured, and the token
 * getter falls back to the global token name. The cost center, manager and server settings are
 * saved under keyed stream entries and read back from the same keys. GetAddedData returns an empty
 * array because the call adds nothing to the data.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;
using System.Drawing.Design;
using Alvovio.Workflow.Core;
using LorveTra;
using DataTypes = JalteZa.Core.Data.DataTypes;

namespace Jalmedor.ResourceComponents
{
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [ComponentNameAttribute("SetManagerForCostCenter (SMP 7)")]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Cost Center")]
    [ComponentImageAttribute("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class SetManagerForCostCenterComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {

        // Server address holder; the getter adds "[Global].NotificationServer" when it is left
        // unfilled.
        private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
        // Identifies the cost center to update; its getter adds no fallback.
        private DataTypes.VariableOrValueDataType _costCenter = new DataTypes.VariableOrValueDataType(typeof(CostCenter));
        // The User to set as manager; its getter adds no fallback either, unlike the two server
        // settings.
        private DataTypes.VariableOrValueDataType _manager = new DataTypes.VariableOrValueDataType(typeof(User));

        // A data variable name, resolved in Run by indexing data with it.
        private string _securityToken = null;

        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string))]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Guards against a null set through the setter before IsFilledIn is called.
                if (this.notificationServerName == null)
                    this.notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
                if (!this.notificationServerName.IsFilledIn())
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                return this.notificationServerName;
            }
            set { this.notificationServerName = value; }
        }

        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool))]
        public DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                // The HTTPS holder is recreated if null, then given the global variable only when
                // empty.
                if (this.useHttps == null)
                    this.useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
                if (!this.useHttps.IsFilledIn())
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return this.useHttps;
            }
            set { this.useHttps = value; }
        }

        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // When unset, the global token variable name is stored in the field and returned.
                if (String.IsNullOrEmpty(_securityToken)) _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        [VariableType(typeof(CostCenter))]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public DataTypes.VariableOrValueDataType costCenter
        {
            get { return _costCenter; }
            set
            {
                _costCenter = value;
                IsValid(true);
            }
        }

        [VariableType(typeof(User))]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public DataTypes.VariableOrValueDataType manager
        {
            get { return _manager; }
            set
            {
                _manager = value;
                IsValid(true);
            }
        }

        protected override InvalidReason[] RunValidation()
        {
            // Nothing is added to the list, so no invalid reasons come from here.
            InvalidReasonsList list = new InvalidReasonsList();

            return list.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Only inputs and server settings are written; there is no result name or null flag
            // because nothing is returned.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_costCenter", _costCenter);
            stream.AddValue("_manager", _manager);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable token entry leaves the field unchanged; the getter supplies
            // the global name when it is null.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Older streams without this key keep the initializer value, which the getter fills
            // with the global HTTPS variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }

            this.notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            // Both inputs are read back under the same keys WriteToStream used.
            _costCenter = (DataTypes.VariableOrValueDataType)stream.GetValue("_costCenter", typeof(DataTypes.VariableOrValueDataType));
            _manager = (DataTypes.VariableOrValueDataType)stream.GetValue("_manager", typeof(DataTypes.VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // Inputs are resolved against this run's data; a value of the wrong type makes a
                // cast throw, and a null HTTPS value fails the Boolean unboxing.
                CostCenter _location = (CostCenter)costCenter.GetValue(data);
                User _user = (User)manager.GetValue(data);
                string notificationServer = this.NotificationServerName.GetValue(data) as string;
                Boolean NSUsesHTTPS = (Boolean)this.UseHTTPS.GetValue(data);
                // For an unset token this reads data["[Global].NSAuthenticationToken"].
                ProxySecurityToken _NSAuthenticationToken = (ProxySecurityToken)data[SecurityToken];

                ResourceService rs = new ResourceService();
                // The call's outcome is not checked here; only an exception ends the run with an
                // error.
                rs.SetManagerForCostCenter(_location, _user, notificationServer, _NSAuthenticationToken, NSUsesHTTPS);
            }
            catch (System.Exception ex)
            {
                // Any failure is logged as a debug message and rethrown with its original stack
                // trace.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        public DataDefinition[] GetAddedData()
        {
            // The list stays empty, since this component writes no variable into the data.
            List<DataDefinition> definitions = new List<DataDefinition>();

            return definitions.ToArray();
        }
    }
}
