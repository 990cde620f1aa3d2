/*
 * Defines a workflow task component that sends two Guids and the Notification Server connection
 * settings to GetPasswordManagementResults on a LorveTra.TasksService and stores the returned
 * PasswordManagementOutput in the workflow data. Each input is a holder that resolves to a literal
 * or a variable at run time through the IData passed to Run. WriteToStream and ReadFromStream
 * persist the configuration under fixed keys. GetAddedData declares the output variable for use by
 * later steps.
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
        "Settings"}), ComponentName("GetPasswordManagementResultsComponent (SMP 7)"), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version40), ComponentCategory("Alvovio.SMP 7.Tasks"), ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetPasswordManagementResultsComponent : AbstractSinglePathProcessComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid, JalteZa.Framework.IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent
    {
        // Holds the name of the workflow variable containing the token; Run uses it as a key into
        // the data.
        private string _securityToken;
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        // Neither Guid holder has a rule attribute, so this class does not enforce that they are
        // set.
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

        [DisplayName("Notification Server Address"), Category("NS Config"), VariableType(typeof(string), new object[] { false }), PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            // If the holder is null, a new one is created. If it is not filled in, the
            // "[Global].NotificationServer" variable is added. This mutates the field, so the
            // default is only part of what WriteToStream saves once the getter has been read.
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

        [Category("NS Config"), PropertyIndex(2), DisplayName("Use HTTPS"), VariableType(typeof(bool), new object[] { false })]
        public VariableOrValueDataType UseHTTPS
        {
            // Applies the same fallback with "[Global].NSUsesHTTPS" so that the bool cast in Run
            // can resolve a value.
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

        [VariableType(typeof(ProxySecurityToken)), Category("Authentication"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), PropertyIndex(1)]
        public string SecurityToken
        {
            // A null or empty name is replaced by "[Global].NSAuthenticationToken" and stored, so
            // later reads return that name.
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
                // The field is updated before base.IsValid so validation runs on the new value, as
                // in the other validated setters.
                this._securityToken = value;
                bool flag1 = true;
                base.IsValid(flag1);
            }
        }

        [Category("Input"), VariableType(typeof(Guid))]
        public VariableOrValueDataType instanceGuid
        {
            get
            {
                return this._instanceGuid;
            }
            set
            {
                this._instanceGuid = value;
                bool flag1 = true;
                base.IsValid(flag1);
            }
        }

        [Category("Input"), VariableType(typeof(Guid))]
        public VariableOrValueDataType resourceGuid
        {
            get
            {
                return this._resourceGuid;
            }
            set
            {
                this._resourceGuid = value;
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

        // Defaults to false, which makes a null service result an error.
        private bool _canReturnNull =   false ;
         
        
        // Default result variable name; the ResultVariableName setter replaces it.
        private string _resultName = "GetPasswordManagementResults_Result";

        // Declared as LorveTra.PasswordManagementOutput, matching the type GetAddedData reports.
        [Category("Output"), StringNotEmptyRule("'Result Variable Name' must be supplied"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(LorveTra.PasswordManagementOutput), false, true)]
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

        // Creates a new reasons list and returns its contents without adding to it here.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list1 = new InvalidReasonsList();
            return list1.GetInvalidReasons();
        }

        // Writes the backing fields under fixed keys, including "_NSuseHTTPS" for the HTTPS
        // holder; these keys must match those read in ReadFromStream.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failure reading the token name is caught and ignored, leaving the field unchanged
            // and letting the getter's default apply if it is null.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Only read when the key exists; otherwise the holder from the field initializer
            // stays.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The other keys are read without checking that they exist.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        // Resolves every input from the data, calls the service, writes the result under
        // ResultVariableName and then applies the null policy. Any exception is logged at debug
        // level and rethrown.
        public override void Run(IData data)
        {
            try
            {
                
                // These are unboxing casts, so a Guid or bool that resolves to null throws
                // NullReferenceException, which the catch logs and rethrows.
                var instanceGuid1 = (System.Guid)this.instanceGuid.GetValue(data);
                var resourceGuid1 = (System.Guid)this.resourceGuid.GetValue(data);
                var notificationServerName1 = this.NotificationServerName.GetValue(data) as string;

                var useHttps1 = (bool)this.UseHTTPS.GetValue(data);
                // The token is looked up directly in the data by variable name.
                var securityToken1 = (ProxySecurityToken)data[this.SecurityToken];

                var svc = new LorveTra.TasksService();
                var resultVariableName1 = this.ResultVariableName;
                // The result is stored before the null check, so a null result replaces whatever
                // that variable held before.
                data[resultVariableName1] = svc.GetPasswordManagementResults(instanceGuid1, resourceGuid1, notificationServerName1, securityToken1, useHttps1);
                // With nulls allowed, Run returns and the result variable stays null.
                if ((data[resultVariableName1] == null) && this.MethodCanReturnNull)
                {
                    return;
                }
                // Thrown within the try block, so it is logged as an error when error logging is
                // enabled, then again at debug level by the catch before it propagates.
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
                // A bare throw rethrows the caught exception unchanged, keeping its stack trace.
                throw;
            }
        }

        // Returns one data definition whose name is the current ResultVariableName and whose type
        // is PasswordManagementOutput.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list1 = new List<DataDefinition>();
            list1.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.PasswordManagementOutput), false));
            return list1.ToArray();
        }

    }
}
