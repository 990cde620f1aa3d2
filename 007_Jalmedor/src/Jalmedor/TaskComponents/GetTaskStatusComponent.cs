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
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.Security;
using LorveTra;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// Returns the status of a task instance, using the credentials from a SecurityToken
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("GetTaskStatusComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    public class GetTaskStatusComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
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
                // An unfilled address falls back to the global NotificationServer variable, and
                // the default stays in the stored object.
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
            // Holds the name of a workflow variable; Run looks the token up in the data under this
            // name.
            get
            {
                // Null and empty both fall back to the global token variable.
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
        #region Input Variables

        // Must resolve to a Guid at run time; Run unboxes it directly, so a null or other type
        // throws there.
        private VariableOrValueDataType _taskInstanceGuid = new VariableOrValueDataType(typeof(Guid));
        [VariableType(typeof(Guid))]
        [Category("Input")]
        public VariableOrValueDataType taskInstanceGuid
        {
            get { return _taskInstanceGuid; }
            set { _taskInstanceGuid = value; IsValid(true); }
        }
        #endregion
        #region Output Variables

        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        private string _resultName = "GetTaskStatus_Result";
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(LorveTra.TaskStatus), false, true)]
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

        // Keys must match ReadFromStream exactly; renaming one breaks loading of saved workflows.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_taskInstanceGuid", _taskInstanceGuid);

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

            // These reads are unguarded, so a stream missing any of these keys fails to load.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _taskInstanceGuid = (VariableOrValueDataType)stream.GetValue("_taskInstanceGuid", typeof(VariableOrValueDataType));
        }

        #endregion
        #region ISinglePathComponent Members

        // Resolves the instance Guid first, so a bad input fails before any service call is made.
        public override void Run(IData data)
        {
            try
            {
                
                Guid taskInstanceGuid = (Guid)this.taskInstanceGuid.GetValue(data);
                string ns = this.NotificationServerName.GetValue(data) as string;
                bool usehttps = (bool)this.UseHTTPS.GetValue(data);
                // Reads the raw field, not the property, so the global default only applies if the
                // getter has already run.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[_securityToken];
                LorveTra.TasksService ts = new LorveTra.TasksService();
                string result = this.ResultVariableName;
                data[result] = ts.GetTaskStatus(taskInstanceGuid, ns, securityToken, usehttps);
                
                // A null status is allowed through only when MethodCanReturnNull is set; otherwise
                // it is logged as an error and thrown.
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
            // Declared as a single TaskStatus, matching the VariableType on ResultVariableName.
            addedData.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.TaskStatus), false));
            return addedData.ToArray();
        }

        #endregion
    }
}
