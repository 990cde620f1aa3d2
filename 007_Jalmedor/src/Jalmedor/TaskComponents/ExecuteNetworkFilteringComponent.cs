/*
 * Defines a workflow task component that calls ExecuteNetworkFiltering on a LorveTra.TasksService
 * with a run name, two Guid arrays and the Notification Server connection settings, then stores
 * the result in the workflow data. Properties set in the designer hold either literal values or
 * variable references, and Run resolves them against the IData it receives. WriteToStream and
 * ReadFromStream save and restore that configuration under fixed keys. GetAddedData declares the
 * result variable. Setters of validated properties store the new value before calling
 * base.IsValid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;


using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Default.General;

namespace Jalmedor.TaskComponents
{
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Framework;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    [PropertyPageJoin("Notification Server", new string[] {
        "NS Config",
        "Authentication"}), PropertyPageJoin("Configuration", new string[] {
        "headers",
        "Input",
        "Output"}), PropertyPageJoin("Advanced", new string[] {
        "Others"}), PropertyPageOrder(new string[] {
        "Configuration",
        "Input",
        "Output",
        "Notification Server",
        "Settings"}), ComponentName("ExecuteNetworkFilteringComponent (SMP 7)"), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version40), ComponentCategory("Alvovio.SMP 7.Tasks"), ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteNetworkFilteringComponent : AbstractSinglePathProcessComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid, JalteZa.Framework.IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent
    {
        // Holds the name of the workflow variable that carries the token, not the token itself;
        // Run looks the token up in the data under this name.
        private string _securityToken;
        // Each holder starts as a new instance typed for string, bool or Guid; the server name and
        // HTTPS holders only get their global defaults when their getters run.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        private ArrayBuilderDataType _selectedProfiles = new ArrayBuilderDataType(typeof(Guid));

        [DisplayName("Notification Server Address"), Category("NS Config"), PropertyIndex(1), VariableType(typeof(string), new object[] { false })]
        public VariableOrValueDataType NotificationServerName
        {
            // Replaces a null holder, such as one read back as null from a stream, and adds the
            // "[Global].NotificationServer" variable when the holder is not filled in. The getter
            // therefore changes the field, and because WriteToStream saves the field, that default
            // is only saved if this getter ran first.
            get
            {
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!this.notificationServerName.IsFilledIn())
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
        }

        [PropertyIndex(2), VariableType(typeof(bool), new object[] { false }), Category("NS Config"), DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Falls back to the "[Global].NSUsesHTTPS" variable in the same way, so the bool cast
            // in Run has a source when nothing was set.
            get
            {
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set
            {
                this.useHttps = value;
            }
        }

        [PropertyIndex(1), Category("Authentication"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            // A null or empty name is replaced by "[Global].NSAuthenticationToken" and kept in the
            // field, so Run always has a name to index the data with.
            get
            {
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                // The value is stored before base.IsValid runs, so validation sees the new value;
                // the other validated setters keep this order.
                this._securityToken = value;
                bool flag1 = true;
                base.IsValid(flag1);
            }
        }

        // The rule attribute rejects an empty run name.
        [DisplayName("Run Name"), VariableType(typeof(string)), Category("Input"), VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        public VariableOrValueDataType instanceName
        {
            get
            {
                return this._instanceName;
            }
            set
            {
                this._instanceName = value;
                bool flag1 = true;
                base.IsValid(flag1);
            }
        }

        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in"), DisplayName("Assigned Filters/Targets"), Category("Input"), VariableType(typeof(Guid), true, false)]
        public ArrayBuilderDataType AssignedResources
        {
            get
            {
                return this._AssignedResources;
            }
            set
            {
                this._AssignedResources = value;
                bool flag1 = true;
                base.IsValid(flag1);
            }
        }

        // Carries a non-empty rule without a message of its own, unlike AssignedResources.
        [ArrayBuilderNotEmptyRule, Category("Input"), VariableType(typeof(Guid), true, false)]
        public ArrayBuilderDataType selectedProfiles
        {
            get
            {
                return this._selectedProfiles;
            }
            set
            {
                this._selectedProfiles = value;
                bool flag1 = true;
                base.IsValid(flag1);
            }
        }

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
            }
        }

        
          // Defaults to false, so a null service result fails the run unless this is switched on.
          private bool _canReturnNull = false;
        

        [StringNotEmptyRule("'Result Variable Name' must be supplied"), Category("Output"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(Guid), false, true)]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                this._resultName = value;
                bool flag1 = true;
                base.IsValid(flag1);
            }
        }

         // Default name of the data variable that receives the service result; GetAddedData
         // declares it with type Guid.
         private string _resultName = "ExecuteNetworkFiltering_Result";

        // Builds a new reasons list and returns it, adding no reasons in this method.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list1 = new InvalidReasonsList();
            return list1.GetInvalidReasons();
        }

        // Writes the fields rather than the properties, so getter defaults that were never applied
        // are not saved. The HTTPS holder goes under "_NSuseHTTPS" rather than its field name, and
        // ReadFromStream must use the same key.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_AssignedResources", this._AssignedResources);
            stream.AddValue("_selectedProfiles", this._selectedProfiles);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed token read is swallowed and the field keeps its value; if that value is
            // null, the getter supplies the global token name.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Read only when present, so a stream without this key keeps the holder made by the
            // field initializer.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining keys are read with no presence check.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            this._AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
            this._selectedProfiles = (ArrayBuilderDataType)stream.GetValue("_selectedProfiles", typeof(ArrayBuilderDataType));
        }

        // Resolves every input against the data, calls the service, writes the result under
        // ResultVariableName and then enforces the null policy. Any exception is logged at debug
        // level and rethrown.
        public override void Run(IData data)
        {
            try
            {
                var instanceName1 = (string)this.instanceName.GetValue(data);
                // A null value casts to a null array. The bool cast further down unboxes, so a
                // null there throws NullReferenceException, which the catch logs and rethrows.
                var AssignedResources1 = (Guid[])this.AssignedResources.GetValue(data);
                var selectedProfiles1 = (Guid[])this.selectedProfiles.GetValue(data);
                var notificationServerName1 = this.NotificationServerName.GetValue(data) as string;
                var useHttps1 = (bool)this.UseHTTPS.GetValue(data);
                // The token is taken straight from the data by variable name, not resolved through
                // a holder.
                var securityToken1 = (ProxySecurityToken)data[this.SecurityToken];

                var svc = new LorveTra.TasksService();
                var resultVariableName1 = this.ResultVariableName;
                // The result is written before the null check, so a null result still replaces any
                // earlier value under that name.
                data[resultVariableName1] = svc.ExecuteNetworkFiltering(instanceName1, AssignedResources1, selectedProfiles1, notificationServerName1, securityToken1, useHttps1);
                // If nulls are allowed, the method returns and leaves null in the result variable.
                if ((data[resultVariableName1] == null) && this.MethodCanReturnNull)
                {
                    return;
                }
                // This exception is thrown inside the try block, so it also reaches the catch. It
                // is logged as an error when error logging is enabled, and again as a debug
                // message.
                if ((data[resultVariableName1] == null) && (!this.MethodCanReturnNull))
                {
                    var exception1 = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled) base.LogError(data, exception1);
                    throw exception1;
                }
            }
            catch (Exception exception)
            {
                base.LogDebug(data, exception.Message);
                // A bare throw rethrows the original exception with its stack trace, so the run
                // still fails after logging.
                throw;
            }
        }

        // Declares a single added variable, named by ResultVariableName at the time of the call
        // and typed Guid, matching the VariableType on that property.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list1 = new List<DataDefinition>();
            list1.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            return list1.ToArray();
        }
    }
}
