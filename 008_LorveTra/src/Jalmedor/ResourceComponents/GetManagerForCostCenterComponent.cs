/*
 * Fetches the manager of a cost center from a Notification Server and places the returned User in
 * a run variable. At run time the cost center, server address, HTTPS flag and token variable are
 * resolved from the data and passed to ResourceService.GetManagerForCostCenter. The result goes
 * under ResultVariableName. Getters for the server and HTTPS settings fall back to global
 * variables when left empty. The token getter does the same with "[Global].NSAuthenticationToken".
 * Settings are saved and restored through keyed stream values. MethodCanReturnNull decides both
 * whether a null result fails the run and how GetAddedData declares the User variable.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;
using System.Drawing.Design;
using JalteZa.Core.Data.TypeEditors;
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
    [ComponentNameAttribute("GetManagerForCostCenter (SMP 7)")]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Cost Center")]
    [ComponentImageAttribute("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetManagerForCostCenterComponent:AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Resolved per run; the getter supplies "[Global].NotificationServer" when nothing is set.
        private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
        private DataTypes.VariableOrValueDataType _costCenter = new DataTypes.VariableOrValueDataType(typeof(CostCenter));

        // Stores a variable name; Run reads the ProxySecurityToken out of data under this key.
        private string _securityToken = null;

        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string))]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null assigned through the setter is replaced here before the fill-in check
                // dereferences it.
                if (this.notificationServerName == null)
                    this.notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
                // Adding the variable changes the stored holder, so the default is added once and
                // then kept.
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
                if (this.useHttps == null)
                    this.useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
                // Unset means the global HTTPS flag is used; e.g. an empty holder becomes a
                // reference to "[Global].NSUsesHTTPS".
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
                // Null or empty both fall back to the global token variable, and the fallback is
                // written into the field, so it is also what WriteToStream stores afterwards.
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

        // Off by default: a null manager is treated as a failure.
        bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }    

        // The same name is what GetAddedData declares as a User variable.
        private string _resultName = "GetManagerForCostCenter_Result";

        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Output")]
        [VariableType(typeof(User), false, true)]
        [StringNotEmptyRuleAttribute]
        public string ResultVariableName
        {
            get { return _resultName; }
            set 
            {
                _resultName = value;
                IsValid(true);
            }
        }

        protected override InvalidReason[] RunValidation()
        {
            // No checks are added to the list, so validation from this method always comes back
            // empty.
            InvalidReasonsList list = new InvalidReasonsList();

            return list.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Keys written here must match those read in ReadFromStream, or a loaded component
            // falls back to defaults or fails to read.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_costCenter", _costCenter);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable token entry is ignored, leaving the field as it was; if it
            // is null, the getter restores the global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch {}

            // Only set when the key exists; otherwise the getter later adds the global HTTPS
            // variable to the still-unfilled holder.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }

            this.notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _costCenter = (DataTypes.VariableOrValueDataType)stream.GetValue("_costCenter", typeof(DataTypes.VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // The cost center is resolved from data and cast; a value of another type throws,
                // and so does a null HTTPS value unboxed on the next lines.
                CostCenter _location = (CostCenter)costCenter.GetValue(data);
                string notificationServer = this.NotificationServerName.GetValue(data) as string;
                Boolean NSUsesHTTPS = (Boolean)this.UseHTTPS.GetValue(data);
                // The token is fetched by name from data rather than resolved as a value holder.
                ProxySecurityToken _NSAuthenticationToken = (ProxySecurityToken)data[SecurityToken];

                ResourceService rs = new ResourceService();
                string NamedOutputVariable = ResultVariableName;
                // The manager is written to the variable first, so a null result is still stored
                // before the checks below.
                data[NamedOutputVariable] = rs.GetManagerForCostCenter(_location, notificationServer, _NSAuthenticationToken, NSUsesHTTPS);
                // With nulls permitted, the run ends here with null in the output variable.
                if (data[NamedOutputVariable] == null && MethodCanReturnNull)
                    return;

                // Otherwise an exception is created, logged at error level when enabled, and
                // thrown; the catch adds a debug log and rethrows it.
                if (data[NamedOutputVariable] == null && !MethodCanReturnNull)
                {
                    Exception ex = new System.Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, ex);
                    throw ex;
                }
            }
            catch (System.Exception ex)
            {
                LogDebug(data, ex.Message);
                throw;
            }
        }

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
            // The declared nullability mirrors the setting Run checks, so the designer and runtime
            // agree on whether the variable may be null.
            if (MethodCanReturnNull)
                definitions.Add(new DataDefinition(ResultVariableName, typeof(User), false, true));
            else
                definitions.Add(new DataDefinition(ResultVariableName, typeof(User), false));

            return definitions.ToArray();
        }
    }
}
