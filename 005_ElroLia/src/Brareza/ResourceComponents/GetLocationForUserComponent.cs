/*
 * Workflow component that looks up the location of a single User through
 * ResourceService.GetLocationForUser and stores it in a named workflow variable. It follows the
 * same shape as the other user components. Lazily defaulted server address and HTTPS properties, a
 * security-token variable name, one user input and a result name are edited in the designer. They
 * are saved and loaded under paired string keys. Run resolves them against the workflow data,
 * calls the service, and throws on a null result unless MethodCanReturnNull allows it.
 * GetAddedData declares the Location-typed output to the designer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using JalteZa.Core.PropertySheets;
using Workflow = JalteZa.Core;
using System.Drawing.Design;
using ElroLia;
using JalteZa.Components.Default.Security;

namespace Brareza.ResourceComponents
{
    /// <summary>
    /// These page attributes join and order the property categories used below, such as NS Config,
    /// Authentication, Input and Output.
    /// </summary>
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [JalteZa.Core.ComponentCategoryAttribute("Brareza.CMDB.User")]
    [JalteZa.Core.ComponentImageAttribute("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] { "headers", "Input", "Output" })]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
    [Serializable]
    public class GetLocationForUserComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Core.ISinglePathDataAdded
    {
        #region Designer properties
        [PropertyIndex(1)]
        [Workflow.VariableType(typeof(string), false)]
        [Category("NS Config"), DisplayName("Notification Server Address")]
        public Workflow.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Recreates a null field so the getter never returns null.
                if (notificationServerName == null) notificationServerName = new VariableOrValueDataType(typeof(string));
                // Binds the global NotificationServer variable when nothing is filled in. The
                // field itself changes, so WriteToStream saves this default only after something
                // has read the property.
                if (!notificationServerName.IsFilledIn()) notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        [PropertyIndex(2)]
        [Workflow.VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        public Workflow.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Same lazy pattern, bool-typed; Run unboxes the resolved value.
                if (useHttps == null) useHttps = new VariableOrValueDataType(typeof(bool));
                // Defaults to the global NSUsesHTTPS variable and, like the address, mutates the
                // field on read.
                if (!useHttps.IsFilledIn()) useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        #endregion

        #region Other properties

        // Name of the variable holding the token, not the token; Run indexes the data by it.
        private string _securityToken;

        [Category("Authentication"), PropertyIndex(1)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Workflow.VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // Null or empty becomes the global token variable name, stored so later saves keep
                // it.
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

        [Category("Input")]
        [Workflow.VariableType(typeof(ElroLia.User))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public Workflow.Data.DataTypes.VariableOrValueDataType user
        {
            get
            {
                // Run casts the resolved value to ElroLia.User; a constant without an Id may not
                // match a resource, per the usage note.
                return _user;
            }
            set
            {
                _user = value;
                IsValid(true);
            }
        }

        // Governs whether a null location from the service is accepted or turned into an exception
        // in Run, and which DataDefinition form GetAddedData reports.
        private bool _canReturnNull = false;

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }

        // Default output variable name; Run writes the location under exactly this string.
        private string _resultName = "GetLocationForUser_Result";

        [Workflow.VariableType(typeof(ElroLia.Location), false, true)]
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }
        #endregion

        #region Private properties
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        private VariableOrValueDataType _user = new VariableOrValueDataType(typeof(ElroLia.User));

        #endregion

        #region Validation
        protected override InvalidReason[] RunValidation()
        {
            // Adds no reasons of its own and returns the empty list.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        #endregion

        #region Load and Save

        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            // Keys written here must match ReadFromStream exactly, including "_NSuseHTTPS" for the
            // useHttps field.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_user", _user);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Tolerates a stream without the token; the field stays null and the getter supplies
            // the default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                //data wasn't saved
            }
            // Only the HTTPS flag is checked with ContainsValue first. Otherwise the initialized
            // field stays and the getter fills in the default. The reads below are unguarded.
            if (stream.ContainsValue("_NSuseHTTPS")) useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _user = (VariableOrValueDataType)stream.GetValue("_user", typeof(VariableOrValueDataType));
        }
        #endregion

        #region Run
        public override void Run(Workflow.Data.IData data)
        {
            try
            {
                // Throws InvalidCastException if the resolved value is neither null nor a User;
                // the catch logs and rethrows it.
                ElroLia.User user = (ElroLia.User)this.user.GetValue(data);
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                // Unboxing a null value throws, so the HTTPS variable must resolve to a bool.
                bool useHttps = (bool)this.UseHTTPS.GetValue(data);
                // Looks up the data entry named by SecurityToken, e.g.
                // "[Global].NSAuthenticationToken", and casts it.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                ResourceService service = new ResourceService();
                string ResultVariableName = this.ResultVariableName;
                // Written before the null check, so a disallowed null still sits in the variable
                // when the exception is raised.
                data[ResultVariableName] = service.GetLocationForUser(user, notificationServerName, securityToken, useHttps);
                // Example: the service returns null. If MethodCanReturnNull is true, the method
                // returns with data["GetLocationForUser_Result"] null; if false, the branch below
                // throws.
                if (data[ResultVariableName] == null && MethodCanReturnNull)
                    return;
                else if (data[ResultVariableName] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    // Error-level logging happens only when enabled; the outer catch also logs the
                    // message at debug level.
                    if (this.IsErrorEnabled)
                        this.LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // A bare throw rethrows without resetting the stack trace.
                throw;
            }
        }

        /// <summary>
        /// Gets the collection of data items added by this component.
        /// </summary>
        /// <returns>Collection of data items added by the component.</returns>
        public DataDefinition[] GetAddedData()
        {
            // Declares a single Location-typed entry. The false third argument matches the false
            // in the VariableType attribute on ResultVariableName, where GetAllUsersComponent uses
            // true for its User[] result. The extra true is added only when MethodCanReturnNull is
            // set.
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            if (MethodCanReturnNull)
                dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Location), false, true));
            else
                dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Location), false));
            return dataDefinitions.ToArray();
        }
        #endregion

    }
}
