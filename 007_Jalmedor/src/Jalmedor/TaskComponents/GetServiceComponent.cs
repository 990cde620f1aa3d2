using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;
using JalteZa;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.v3;
using LorveTra;
using Alvovio.Workflow.Core.TaskMgmtWS7;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.Security;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// Returns an instance of the task management service, using the credentials from a SecurityToken
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("GetServiceComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    public class GetServiceComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        #region Config Variables

        // Initialised here and again in the getter, so a null read back from storage never reaches
        // callers as null.
        private VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(String), false)]
        [PropertyIndex(1)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));
                }
                // An unfilled address falls back to the global NotificationServer variable; the
                // default is written into the stored object, so it persists once the getter has
                // run.
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }

        private VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(System.Boolean), false)]
        [PropertyIndex(2)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Boolean));
                }
                // When no value or variable is set, HTTPS use follows the global NSUsesHTTPS
                // variable.
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set { useHttps = value; }
            
        }

        #endregion
        #region Authentication Variables
        private string _securityToken;
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            // Holds the name of a workflow variable, not the token itself; Run looks the token up
            // in the data under this name.
            get
            {
                // Null and empty both fall back to the global token variable, so an empty name
                // can't be kept.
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

        #endregion
        #region Output Variables

        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            // When false, Run throws if the service comes back null; when true, a null result is
            // left in the output variable.
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        private string _resultName = "GetService_Result";
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }

        #endregion
        #region Validation

        // Adds no reasons of its own; the attribute rules on the properties remain the only
        // checks.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList retVal = new InvalidReasonsList();

            return retVal.GetInvalidReasons();
        }

        #endregion
        #region IStorable Members

        // Keys must match ReadFromStream exactly; "_NSuseHTTPS" differs from the field name, and
        // renaming a key breaks loading of saved workflows.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Streams without a token entry are tolerated; the field stays null and the getter
            // supplies the global default.
            try
            {
                        _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Only read when present, so older streams without this key keep the field
            // initialiser's value.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // Unlike the token and HTTPS keys, these reads are unguarded, so a stream missing them
            // fails to load.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
        }

        #endregion
        #region ISinglePathComponent Members

        // Writes the service into the result variable, then rejects a null result unless
        // MethodCanReturnNull is set.
        public override void Run(IData data)
        {
            try
            {
                string ns = this.NotificationServerName.GetValue(data) as string;
                bool usehttps = (bool)this.UseHTTPS.GetValue(data);
                // Reads the raw field, not the SecurityToken property, so the global default only
                // applies if the getter has already run; the cast fails if the variable holds
                // another type.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[_securityToken];
                string result = this.ResultVariableName;
                // Static call; the other two components create a TasksService instance instead.
                data[result] = LorveTra.TasksService.GetService(ns, securityToken, usehttps);

                if (data[result] == null && MethodCanReturnNull)
                {
                    return;
                }


                if (data[result] == null && !MethodCanReturnNull)
                {
                    Exception nullExc = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        LogError(data, nullExc);
                    throw nullExc;
                }


            }
            catch (Exception exc)
            {
                LogDebug(data, exc.Message);
                throw;
            }
        }

        #endregion
        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
            // Declares the result variable to the designer; the type must agree with the
            // VariableType on ResultVariableName.
            addedData.Add(new DataDefinition(this.ResultVariableName, typeof(Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService), false));
            return addedData.ToArray();
        }

        #endregion

    }
}
