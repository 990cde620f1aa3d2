/*
 * Wraps one TasksService call, GetPauseOOBSiteServiceAgentResults, as a workflow component
 * configured through property pages and persisted as named stream values. Run resolves two single
 * Guids, an instance and a resource, against the workflow data. It adds the notification server
 * address, the HTTPS flag and a security token looked up in that data, then stores the call's
 * return value under ResultVariableName. GetAddedData declares that variable with type
 * PauseOOBSiteServiceAgentOutput, so later steps can read its fields. The two stream methods must
 * stay in step on every key.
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
	[ComponentName("GetPauseOOBSiteServiceAgentResultsComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input","Output", "Notification Server", "Settings" })]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetPauseOOBSiteServiceAgentResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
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
                // A null from the setter or from ReadFromStream is replaced here, so Run always
                // gets a wrapper to resolve.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // When nothing is filled in, reading the property binds the global notification
                // server variable into the field; WriteToStream saves the field, so the default is
                // stored only after a getter call.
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
                // Lazily binds the global HTTPS flag when unset; Run unboxes the resolved value to
                // bool, which throws if it resolves to null.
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

        // Names the workflow data entry holding the ProxySecurityToken; Run uses it as a key, not
        // as the token.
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
                // Null and empty both become the global token name, and writing it back makes
                // WriteToStream save that name.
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

        // Unlike the Input properties of the two Execute components, no not-empty rule is
        // attached; Run unboxes the resolved value to Guid, which throws if it resolves to null.
        VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));

        /// <summary>
        /// Method InstanceGuid
        /// </summary>
        [Category("Input")]
		[VariableType(typeof(Guid))]
        public VariableOrValueDataType instanceGuid
        {
            get { return this._instanceGuid; }
            set { this._instanceGuid = value; this.IsValid(true); }
        }

        // Same handling as the instance Guid: resolved from the data and unboxed in Run, with no
        // rule attached.
        VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

        /// <summary>
        /// Method ResourceGuid
        /// </summary>
        [Category("Input")]
		[VariableType(typeof(Guid))]
        public VariableOrValueDataType resourceGuid
        {
            get { return this._resourceGuid; }
            set { this._resourceGuid = value; this.IsValid(true); }
        }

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
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            // Base state is written first; every key here must match the one ReadFromStream reads,
            // or that setting is lost on load.
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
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
                // A failed token read is swallowed and the field keeps its prior value, with the
                // getter supplying the global name if that is null.
                this._securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Only read when present, so older streams keep the initializer's empty variable and
            // the getter's global HTTPS default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // No presence check here; a null result is recreated by the NotificationServerName
            // getter before use.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        /// <summary>
        /// Main execution function - Returns
        /// </summary>
        /// <param name="data">All data being passed to the component</param>
        public override void Run(IData data)
        {
			try
			{

				System.Guid instanceGuid_val = (System.Guid)this.instanceGuid.GetValue(data);

				System.Guid resourceGuid_val = (System.Guid)this.resourceGuid.GetValue(data);

				// The as operator gives null for a non-string value instead of throwing, and that
				// null goes to the call.
				System.String notificationServerName_val = this.NotificationServerName.GetValue(data) as string;

				System.Boolean useHTTPS_val = (bool)this.UseHTTPS.GetValue(data);

				// Indexes the data with the SecurityToken name; an entry of another type makes the
				// cast throw.
				ProxySecurityToken proxySecurityToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService ws = new LorveTra.TasksService();
				string retvalVar = this.ResultVariableName;
// The result is stored before the null checks, so a null return leaves a null entry whether Run
// then returns or throws.
data[retvalVar] = ws.GetPauseOOBSiteServiceAgentResults(instanceGuid_val, resourceGuid_val, notificationServerName_val, proxySecurityToken, useHTTPS_val);
if (data[retvalVar] == null && this.MethodCanReturnNull)
				{
					return;
				}
				// Example: with MethodCanReturnNull false, a null return is logged as an error if
				// enabled, thrown, caught below, logged at debug level and rethrown.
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
				// Rethrowing with a bare throw keeps the original exception and stack trace for
				// the caller.
				throw;
			}
		}
        /// <summary>
        /// Method data GetAdded
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            // The declared type here matches the VariableType on ResultVariableName, and the name
            // is the one Run writes to.
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.PauseOOBSiteServiceAgentOutput), false));
            return dataDefinitions.ToArray();
        }

                string _resultName = "GetPauseOOBSiteServiceAgentResults_Result";

        /// <summary>
        /// Method ResultVariableName
        /// </summary>
        [VariableType(typeof(LorveTra.PauseOOBSiteServiceAgentOutput), false, true)]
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
                this._resultName = value;
                // Renaming moves both where Run stores the result and what GetAddedData declares.
                this.IsValid(true);
            }
        }
    }
}
