/*
 * Workflow step that reads one instance GUID and one resource GUID, plus the server address, HTTPS
 * flag and security token, from the workflow data. It calls TasksService.GetFindFileResults and
 * stores the returned FindFileOutput under the result variable. If the server address, HTTPS flag
 * or token is unset, its getter falls back to a global variable. WriteToStream and ReadFromStream
 * share one set of string keys. GetAddedData declares the result variable as FindFileOutput,
 * matching what Run stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using Alvovio.Workflow.Core;

using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;

namespace Brareza.TaskComponents
{
    [Serializable]
    [HideIfNSVersionNotRegistered(default(Alvovio.Workflow.Core.Version))]
    [ComponentCategory("Alvovio.SMP.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with collections only.")]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    public class GetFindFileResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Core.ISinglePathDataAdded
    {
        // Both GUID inputs start as empty, single-valued data types rather than arrays. Run
        // unboxes each one to Guid.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
        VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
        bool _canReturnNull = false;
        string _resultName = "GetFindFileResults_Result";   
        // Holds the name of the data variable that contains the token, not the token object.
        string _securityToken;

        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address"), PropertyIndex(1)]
        public new VariableOrValueDataType NotificationServerName
        {
            // Recreates a null field and, when nothing has been entered, adds the global server
            // variable. The getter itself therefore changes the stored state.
            get
            {
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (notificationServerName.IsFilledIn() == false)
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
        }

        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS"), PropertyIndex(2)]
        public new VariableOrValueDataType UseHTTPS
        {
            // Same repair-and-default rule as the server address, with the global HTTPS variable
            // as the default. Run needs this to resolve to a non-null bool.
            get
            {
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (useHttps.IsFilledIn() == false)
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set
            {
                this.useHttps = value;
            }
        }

        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [Category("Authentication"), PropertyIndex(1), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public new string SecurityToken
        {
            // Replaces a null or empty value with the global token variable name and keeps it in
            // the field.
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
                this._securityToken = value;
                IsValid(true);
            }
        }

        [VariableType(typeof(System.Guid))]
        [Category("Input")]
        [VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType instanceGuid
        {
            // Returned without a null guard or default. Run unboxes the resolved value to Guid, so
            // an empty or non-Guid value throws there.
            get
            {
                return this._instanceGuid;
            }
            set
            {
                this._instanceGuid = value;
                IsValid(true);
            }
        }

        [VariableType(typeof(System.Guid))]
        [Category("Input")]
        [VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType resourceGuid
        {
            // Behaves like instanceGuid. Run passes this as the second argument to
            // GetFindFileResults.
            get
            {
                return this._resourceGuid;
            }
            set
            {
                this._resourceGuid = value;
                IsValid(true);
            }
        }

        // Chooses what Run does on a null result: true stores the null and returns, false throws.
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return this._canReturnNull; }
            set { this._canReturnNull = value; }
        }

        // Names the variable Run writes the FindFileOutput into. GetAddedData uses the same name.
        [VariableType(typeof(ElroLia.FindFileOutput), false, true)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Output"), StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                this._resultName = value;
                IsValid(true);
            }
        }

        // Creates an empty list and returns its reasons, so this override adds no validation
        // checks.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }

        // Writes each configured field under a key that ReadFromStream reads back. Renaming a key
        // on one side only would break loading.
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
            // Swallows any failure reading the token. A null field then leads the getter to the
            // global token variable name.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Read only when present. Otherwise the initial empty instance stays and is defaulted
            // by the getter.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read without any presence check, unlike the two entries above.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        // Unboxes both GUIDs, resolves the remaining inputs, calls the service once through a new
        // TasksService, and stores the result in the data before the null check.
        public override void Run(JalteZa.Core.Data.IData data)
        {         
            try
            {
                System.Guid instanceGuidGuid = (System.Guid)instanceGuid.GetValue(data);
                System.Guid resourceGuidGuid = (System.Guid)resourceGuid.GetValue(data);
                // With as, a non-string address becomes null instead of raising an exception.
                string NSName = this.NotificationServerName.GetValue(data) as string;
                bool useSSL = (bool)this.UseHTTPS.GetValue(data);
                // Fetched by variable name and cast. A value of another type throws into the catch
                // below.
                var token = (JalteZa.Components.Default.Security.ProxySecurityToken)data[this.SecurityToken];
                ElroLia.TasksService svcTask = new ElroLia.TasksService();
                string varName = ResultVariableName;
                data[varName] = svcTask.GetFindFileResults(instanceGuidGuid, resourceGuidGuid, NSName, token, useSSL);
                // Worked example: with MethodCanReturnNull false and a null FindFileOutput, Run
                // throws "Null return is not allowed". It logs an error first if enabled, and the
                // catch logs the message at debug level. With it true, Run returns and the null
                // stays in the data.
                if (data[varName] == null && this.MethodCanReturnNull == true)
                {
                    return;
                }
                else if (data[varName] == null && this.MethodCanReturnNull == false)
                {
                    System.Exception exception = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled == true) LogError(data, exception);
                    throw exception;
                }
            }
            catch (Exception exc)
            {
                // Logs the message of any failure from the try at debug level, then rethrows it
                // with throw; so callers see the original exception and stack trace.
                LogDebug(data, exc.Message);
                throw;
            }
        }

        // Declares the one added variable with type FindFileOutput, matching the value Run stores
        // under ResultVariableName.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
            definitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.FindFileOutput), false));
            return definitions.ToArray();
        }
    }
}
