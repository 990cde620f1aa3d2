/*
 * Wraps one TasksService call, ExecutePauseOOBSiteServiceAgent, as a workflow component whose
 * settings are edited in property pages and persisted as named stream values. At run time, Run
 * resolves the Run Name and the Guid array of filters/targets against the workflow data. It adds
 * the notification server address, the HTTPS flag and a security token looked up in that data,
 * then writes the call's return value into the data under ResultVariableName. GetAddedData
 * announces that same name to the workflow, so later steps read what Run wrote. WriteToStream and
 * ReadFromStream must use matching keys for each field.
 */
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Util;
using JalteZa.Core.Data;
using JalteZa.Components.Default.Security;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes.DataTypeWrappers;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using Alvovio.Workflow.Core;

namespace Jalmedor.TaskComponents
{
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7)]
    [PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[ComponentName("ExecutePauseOOBSiteServiceAgentComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input","Output", "Notification Server", "Settings" })]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecutePauseOOBSiteServiceAgentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {

         VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Method NotificationServer
        /// </summary>
		[VariableType(typeof(string), false)]
		[Category("NS Config")]
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null can reach this field through the setter or ReadFromStream; recreating it
                // here keeps Run and the property sheet from dereferencing null.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // When neither a value nor a variable is set, reading the property binds the
                // global notification server variable into the field itself; WriteToStream saves
                // the field, so this default is stored only after some getter call has filled it
                // in.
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

         VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        /// <summary>
        /// Method UseHTTPS
        /// </summary>
		[VariableType(typeof(bool), false)]
		[Category("NS Config")]
		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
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

        // Holds the name of a workflow data entry, not the token itself; Run uses it as a key into
        // the data and casts the entry found there to ProxySecurityToken.
        string _securityToken;

        /// <summary>
        /// Method SecurityToken
        /// </summary>
		[VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Null and empty both fall back to the global token name.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    // Writing the default back into the field means a later WriteToStream stores
                    // this name rather than null.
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

        // Run casts the resolved value to string; the attached rule's message asks for it to be
        // filled in.
        VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Method InstanceName
        /// </summary>
        [Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [DisplayName("Run Name")]
        public VariableOrValueDataType instanceName
        {
            get { return this._instanceName; }
            set { this._instanceName = value; this.IsValid(true); }
        }

        ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));

        /// <summary>
        /// Method AssignedResources
        /// </summary>
        [VariableType(typeof(System.Guid), true, false)]
        [Category("Input")]
        [DisplayName("Assigned Filters/Targets")]
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        public ArrayBuilderDataType AssignedResources
        {
            get { return this._AssignedResources; }
            set { this._AssignedResources = value; this.IsValid(true); }
        }

                // When false, a null from the service call becomes an exception in Run; when true,
                // the null stays in the data and Run returns normally.
                bool _canReturnNull = false;

        /// <summary>
        /// Method MethodCanReturnNull
        /// </summary>
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        /// <summary>
        /// Method validity
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }

        /// <summary>
        /// Method stream
        /// </summary>
        /// <param name="stream">streams the component's properties</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state is written first, then this component's fields under fixed keys;
            // ReadFromStream reads the same keys, so renaming a key on one side only loses that
            // value on load.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_AssignedResources", this._AssignedResources);
        }

        /// <summary>
        /// Method updating
        /// </summary>
        /// <param name="stream">Updates the component's properties.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // A failed read of the token is swallowed, leaving _securityToken unchanged; if
                // that is null, the getter falls back to the global token name.
                this._securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Read only when present, so a stream without this key keeps the initializer's empty
            // bool variable, which the getter then binds to the global HTTPS flag.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read without a presence check; a null from the stream is replaced by the
            // NotificationServerName getter before use.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            this._AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        /// <summary>
        /// Main execution function - Returns
        /// </summary>
        /// <param name="data">All data being passed to the component</param>
        public override void Run(IData data)
        {
			try
			{

				System.String instanceName_val = (System.String)this.instanceName.GetValue(data);

				System.Guid[] AssignedResources_val = (System.Guid[])this.AssignedResources.GetValue(data);

				// The as operator yields null instead of throwing when the resolved value is not a
				// string, and that null is passed on to the call.
				System.String notificationServerName_val = this.NotificationServerName.GetValue(data) as string;

				// Unboxing a null resolved value to bool throws here, so the HTTPS setting must
				// resolve to a value.
				System.Boolean useHTTPS_val = (bool)this.UseHTTPS.GetValue(data);

				ProxySecurityToken proxySecurityToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService ws = new LorveTra.TasksService();
				string retvalVar = this.ResultVariableName;
// The return value is stored before it is checked, so with a null result the data entry holds null
// whether Run then returns or throws.
data[retvalVar] = ws.ExecutePauseOOBSiteServiceAgent(instanceName_val, AssignedResources_val, notificationServerName_val, proxySecurityToken, useHTTPS_val);
if (data[retvalVar] == null && this.MethodCanReturnNull)
				{
					return;
				}
				// Example: a null return with MethodCanReturnNull false is logged as an error when
				// error logging is enabled, thrown, then caught below and logged again at debug
				// level before being rethrown.
				if(data[retvalVar] == null && this.MethodCanReturnNull == false)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (base.IsErrorEnabled)
						base.LogError(data, ex);
					throw ex;
				}
			}
			catch (Exception ex)
			{
				// Only the message is logged; the bare throw keeps the original exception and its
				// stack trace for the caller.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}
        /// <summary>
        /// Method data GetAdded
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            // Declares the output under the current ResultVariableName with type Guid, the same
            // name Run writes to.
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return dataDefinitions.ToArray();
        }

                string _resultName = "ExecutePauseOOBSiteServiceAgent_Result";

        /// <summary>
        /// Method ResultVariableName
        /// </summary>
        [VariableType(typeof(System.Guid), false, true)]
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                // Changing the name moves both where Run writes the result and what GetAddedData
                // declares.
                this._resultName = value;
                this.IsValid(true);
            }
        }
    }
}
