/*
 * Starts a CMDB rule health-check task by passing a run name to
 * LorveTra.TasksService.ExecuteCMDBRuleHealthCheckTask, then stores whatever the call returns in
 * the workflow's path data. Each designer property holds either a literal value or a variable
 * name. The server address, the HTTPS flag and the token variable fall back to global variables
 * when left blank. WriteToStream and ReadFromStream persist the backing fields under fixed keys
 * that must stay paired. Run resolves every property against the path data, calls the service once
 * and stores the result under ResultVariableName, and GetAddedData advertises that variable to
 * later steps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.Rules;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;
using JalteZa.Core.ComponentEditors;
using Alvovio.Workflow.Core;
using JalteZa.Core.ComponentBase.ObjectVariableBindableProperties;
using Jalmedor.Utility;
using JalteZa.Components.Default.Security;


namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// The page names and category lists in these attributes refer to the Category strings used on
    /// the properties below, so renames must be made on both sides together.
    /// </summary>
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others" })]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [JalteZa.Core.ComponentNameAttribute("ExecuteCMDBRuleHealthCheckTaskComponent (SMP 7)")]
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(SMPVersion.Major)]
    public class ExecuteCMDBRuleHealthCheckTaskComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {

        #region Local Variables
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        // Holds the name of a path-data variable, not the token itself; it stays null until it is
        // set or until the SecurityToken getter fills in the default name.
        string _securityToken = null;
        VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(System.String));
        bool _canReturnNull = false;
        string _resultName = "ExecuteCMDBRuleHealthCheckTask_Result";
        #endregion
        #region data

        [JalteZa.Core.VariableType(typeof(string), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            // The getter changes state. A null field is replaced by a new string holder, and
            // whenever IsFilledIn reports false, [Global].NotificationServer is added as its
            // variable, so a blank setting binds to that global.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(String));
                }
                if (notificationServerName.IsFilledIn() == false)
                {
                    notificationServerName.Variables.Add(@"[Global].NotificationServer");
                }

                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        [JalteZa.Core.VariableType(typeof(bool), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(2)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Uses the same lazy default as NotificationServerName, with [Global].NSUsesHTTPS. Run
            // unboxes the resolved value to bool, so whatever this binds to must yield a bool.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (useHttps.IsFilledIn() == false)
                {
                    useHttps.Variables.Add(@"[Global].NSUsesHTTPS");
                }

                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        [JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [Category("Authentication")]
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            // A null or empty value is overwritten with the default name. Setting an empty string
            // therefore reads back as [Global].NSAuthenticationToken, and that is the key Run
            // looks up.
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }

                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        // Run casts the resolved value straight to string, so a value of any other type fails
        // there with InvalidCastException.
        [JalteZa.Core.VariableType(typeof(string))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [Category("Input")]
        [DisplayName("Run Name")]
        public VariableOrValueDataType instanceName
        {
            get
            {
                return _instanceName;
            }
            set
            {
                _instanceName = value;
                IsValid(true);
            }
        }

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

        // Holds only the variable name. GetAddedData declares this variable with type Guid,
        // matching the VariableType attribute here.
        [JalteZa.Core.VariableType(typeof(System.Guid), false, true)]
        [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Output")]
        public String ResultVariableName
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
        #region validation

        // Nothing is added to the list, so this returns no reasons of its own.
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            JalteZa.Framework.InvalidReasonsList invalidReasonslist = new JalteZa.Framework.InvalidReasonsList();

            return invalidReasonslist.GetInvalidReasons();
        }
        #endregion

        #region streaming

        /// <summary>
        /// Writes the component to the specified stream.
        /// </summary>
        /// <param name="stream">The stream to get the component data into.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            // The raw fields are written, not the properties. A default variable name reaches the
            // stream only if a getter has already put it into the field.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The key _NSuseHTTPS differs from the field name, and ReadFromStream must use the
            // same key.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);

            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_instanceName", _instanceName);
        }

        /// <summary>
        /// Reads the component from the specified stream.
        /// </summary>
        /// <param name="stream">The stream to get the component data from.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // Any failure here is swallowed and leaves the field unchanged. The SecurityToken
                // getter then supplies the default name.
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                //Not an error as this variable was first used in v6.1 so this will throw an exception previous versions
            }
            // This value is read only when the key exists. Otherwise the field keeps its initial
            // empty holder, and the UseHTTPS getter binds it to the global default on first use.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

             // Unlike the server settings, the run name has no fallback in its getter, so Run uses
             // whatever is read here as is.
             _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));

        }
        #endregion

        #region run
        /// <summary>
        /// Runs the logic for this component.
        /// </summary>
        /// <param name="data">The data stored in the path through the workflow to get any information
        /// needed for the evaluation and to store the results at.</param>
        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {                
		// This local hides the field of the same name, and the field is reached through the
		// instanceName property. A null value passes the cast as null, while a non-string value
		// throws.
		String _instanceName = (string)this.instanceName.GetValue(data);
                String _notificationServerName = this.NotificationServerName.GetValue(data) as string;
                // Unboxing throws when the resolved value is null or is not a bool.
                bool _isUseHttps = (bool)this.UseHTTPS.GetValue(data);
                // The token is fetched from the path data by the variable name held in
                // SecurityToken.
                ProxySecurityToken _token = (ProxySecurityToken)data[SecurityToken];

				
				LorveTra.TasksService service = new LorveTra.TasksService();

                string resultName = ResultVariableName;
                // The result is written to the path data before the null check, so a disallowed
                // null is already stored under resultName when the exception is raised.
                data[resultName] = service.ExecuteCMDBRuleHealthCheckTask(_instanceName, _notificationServerName, _token, _isUseHttps);

                // Example: with MethodCanReturnNull false and a null return, the error is logged
                // if error logging is on, thrown, and then logged again at debug level by the
                // catch below.
                if (data[resultName] == null && ! MethodCanReturnNull)
                {
                    if (data[resultName] == null && !MethodCanReturnNull)
                    {
                        // We return a result but the result is null.  Throw an exception regarding the null return.
                        Exception ex = new Exception("Null return is not allowed");
                        if (IsErrorEnabled) LogError(data, ex);
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                // throw; rethrows the same exception with its original stack trace after the
                // message is logged at debug level.
                LogDebug(data, ex.Message);
                throw;
            }
            
        }

        #endregion

        #region ISinglePathDataAdded Members

        // Declares the one variable this step adds, so that later steps can bind to it. The name
        // is read from ResultVariableName at call time, so renaming the result also renames the
        // declared variable.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            list.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));
            return list.ToArray();
        }

        #endregion
    }

}
