/*
 * Looks up the location of a cost center on a Notification Server and stores the returned Location
 * in a run variable. Run resolves the cost center, server address, HTTPS flag and security token
 * against the current data, calls ResourceService.GetLocationForCostCenter, and writes the result
 * under ResultVariableName. The server and HTTPS getters add a global variable when nothing is
 * configured, so a new component still has values to resolve. WriteToStream and ReadFromStream
 * store the settings under matching keys. MethodCanReturnNull controls both whether Run throws on
 * a null result and how GetAddedData declares the output variable.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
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
    [ComponentNameAttribute("GetLocationForCostCenter (SMP 7)")]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Cost Center")]
    [ComponentImageAttribute("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetLocationForCostCenterComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Can hold a constant or a variable reference; Run resolves it per execution through
        // GetValue.
        private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
        // Unlike the two server settings, this input gets no fallback from its getter.
        private DataTypes.VariableOrValueDataType _costCenter = new DataTypes.VariableOrValueDataType(typeof(CostCenter));

        // Holds the name of a data variable, not the token itself; Run looks the token up in data
        // by this name.
        private string _securityToken = null;

        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string))]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Recreates the holder if a null was assigned through the setter, so the fill-in
                // check below can run.
                if (this.notificationServerName == null)
                    this.notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
                // The global variable is added only when nothing is configured, so a user value
                // wins; since the addition stays on the object, later reads see it filled and do
                // not add it again.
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
                // Same fallback as the server address, pointing at "[Global].NSUsesHTTPS".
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
            // An empty or null name resolves to the global token variable.
            get
            {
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

        // Default false: a null result from the service is an error unless this is switched on.
        bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }    

        // GetAddedData declares this same name to the run's data.
        private string _resultName = "GetLocationForCostCenter_Result";

        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Output")]
        [VariableType(typeof(Location), false, true)]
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

        // The list starts empty and nothing is added, so this method itself reports no reasons.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();

            return list.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state goes first, then each field under a fixed key; ReadFromStream must use
            // identical strings, e.g. "_NSuseHTTPS" for the HTTPS setting.
            base.WriteToStream(stream);
            // Writes the raw field, so an unset token is stored as null and the getter applies the
            // global default again after loading.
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
            // If reading "_securityToken" throws, the exception is swallowed and the field stays
            // null, so the getter later falls back to the global token variable.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch {}

            // Replaced only when the key is present; otherwise the initializer's unfilled holder
            // stays, and the getter adds "[Global].NSUsesHTTPS".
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
                // A resolved value of another type makes these casts throw; a null HTTPS value
                // cannot be unboxed to Boolean and throws as well. The catch below logs and
                // rethrows either one.
                CostCenter _location = (CostCenter)costCenter.GetValue(data);
                string notificationServer = this.NotificationServerName.GetValue(data) as string;
                Boolean NSUsesHTTPS = (Boolean)this.UseHTTPS.GetValue(data);
                // For an unset token this indexes data with "[Global].NSAuthenticationToken".
                ProxySecurityToken _NSAuthenticationToken = (ProxySecurityToken)data[SecurityToken];

                ResourceService rs = new ResourceService();
                string NamedOutputVariable = ResultVariableName;
                // The result is stored before the null checks, so the variable holds null whether
                // or not null is permitted.
                data[NamedOutputVariable] = rs.GetLocationForCostCenter(_location, notificationServer, _NSAuthenticationToken, NSUsesHTTPS);
                if (data[NamedOutputVariable] == null && MethodCanReturnNull)
                    return;

                // The exception is logged at error level here when enabled, then again as a debug
                // message by the catch below before it propagates.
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
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
            // Nullability follows MethodCanReturnNull, matching Run, which leaves a null in the
            // variable only when the flag is on.
            if (MethodCanReturnNull)
                definitions.Add(new DataDefinition(ResultVariableName, typeof(Location), false, true));
            else
                definitions.Add(new DataDefinition(ResultVariableName, typeof(Location), false));

            return definitions.ToArray();
        }
    }
}
