/*
 * Wraps one TasksService call, ExecuteStartIntelSetupandConfigurationServerservice, as a workflow
 * component configured through property pages and persisted as named stream values. Run resolves
 * the Run Name and the Guid array of filters/targets against the workflow data. It looks up the
 * notification server address, HTTPS flag and security token, makes the call and stores its return
 * value in the data under ResultVariableName. GetAddedData declares that same variable so later
 * steps can use it. WriteToStream and ReadFromStream must agree on every key.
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
	[ComponentName("ExecuteStartIntelSetupandConfigurationServerserviceComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input","Output", "Notification Server", "Settings" })]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteStartIntelSetupandConfigurationServerserviceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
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
                // Guards against a null set through the setter or produced by ReadFromStream, so
                // callers never receive a null wrapper.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // Reading the property binds the global notification server variable when nothing
                // is filled in, changing the field; WriteToStream saves the field directly, so the
                // default is persisted only once a getter has run.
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
                // Same lazy default as the server address, here the global HTTPS flag; Run unboxes
                // the resolved value to bool, which throws if it resolves to null.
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

        // Stores a data key naming where the ProxySecurityToken lives, not the token; Run indexes
        // the workflow data with it.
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
                // Null and empty are treated alike, and the default is written back so it is also
                // what WriteToStream saves.
                if (string.IsNullOrEmpty(_securityToken))
                {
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

        // Resolved and cast to string in Run; its rule's message asks for a non-empty Run Name.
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

                // Chooses what Run does with a null service result: false raises an exception,
                // true leaves null in the data and returns.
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
            // The base class writes its own state first; each key below must match the one read in
            // ReadFromStream or that value is lost on load.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            // The key "_NSuseHTTPS" differs from the field name and must stay identical in both
            // stream methods.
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
                // Any exception reading the token is swallowed, leaving the field unchanged; a
                // null field later falls back to the global token name in the getter.
                this._securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Streams lacking this key keep the initializer's empty bool variable, which the
            // getter then binds to the global HTTPS flag.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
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

				// The cast to Guid[] throws if the array resolves to another type; the catch below
				// logs the message at debug level and rethrows.
				System.Guid[] AssignedResources_val = (System.Guid[])this.AssignedResources.GetValue(data);

				// A non-string resolved value becomes null here rather than throwing, and null is
				// passed to the call.
				System.String notificationServerName_val = this.NotificationServerName.GetValue(data) as string;

				System.Boolean useHTTPS_val = (bool)this.UseHTTPS.GetValue(data);

				// Looks up the entry named by SecurityToken, by default
				// "[Global].NSAuthenticationToken"; an entry of another type makes this cast
				// throw.
				ProxySecurityToken proxySecurityToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService ws = new LorveTra.TasksService();
				string retvalVar = this.ResultVariableName;
// The result is written into the data before the null checks, so a null result leaves a null entry
// even when Run throws.
data[retvalVar] = ws.ExecuteStartIntelSetupandConfigurationServerservice(instanceName_val, AssignedResources_val, notificationServerName_val, proxySecurityToken, useHTTPS_val);
if (data[retvalVar] == null && this.MethodCanReturnNull)
				{
					return;
				}
				// A disallowed null is logged as an error if error logging is enabled, then
				// thrown, caught below, logged again at debug level and rethrown.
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
				base.LogDebug(data, ex.Message);
				// The bare throw rethrows the same exception with its original stack trace.
				throw;
			}
		}
        /// <summary>
        /// Method data GetAdded
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            // The declared name is read from ResultVariableName at call time, matching where Run
            // stores the result, with the declared type Guid.
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return dataDefinitions.ToArray();
        }

                string _resultName = "ExecuteStartIntelSetupandConfigurationServerservice_Result";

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
                // The new name redirects both Run's output and GetAddedData's declaration.
                this._resultName = value;
                this.IsValid(true);
            }
        }
    }
}
