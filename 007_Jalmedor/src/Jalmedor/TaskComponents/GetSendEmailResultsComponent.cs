using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;

using Alvovio.Workflow.Core;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// A <see cref="AbstractSinglePathProcessComponent"/> that calls the
    /// 'GetSendEmailResults' method of the 'TasksService' web service.
    /// </summary>
    [Serializable]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS71)]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [ComponentName("GetSendEmailResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetSendEmailResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region membars

        /// <summary>
        /// This field stores the authentication security token.
        /// </summary>
        private string _securityToken;

        /// <summary>
        /// This property represents the name of the Notification Server.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));

        /// <summary>
        /// This property represents property that set whether using https or not.
        /// </summary>
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));

        /// <summary>
        /// This property represents the instance Guid.
        /// </summary>
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));

        /// <summary>
        /// This property represents the resource Guid.
        /// </summary>
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

        /// <summary>
        /// This variable controls whether the selected method can return null.
        /// </summary>
        private bool _canReturnNull = false;

        /// <summary>
        /// This private field holds the name of the variable associated to the returns value of this method call.
        /// </summary>
        private string _resultName = "GetSendEmailResults_Result";

        #endregion

        #region Metode de proprietate

        /// <summary>
        /// Gets or sets the URL of the Notification Server.
        /// </summary>
        /// <value>The URL of the Notification Server.</value>
        [
            PropertyIndex(1),
            VariableType(typeof(System.String), false),
            DisplayName("Notification Server Address"),
            Category("NS Config")
        ]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // The field can be null after ReadFromStream assigns a missing stored value, so it
                // is rebuilt before use.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(System.String));
                }

                // When nothing was configured, the getter binds the global NotificationServer
                // variable; this adds to the stored object on read, so the default persists once
                // it is written back.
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

        /// <summary>
        /// Gets or sets if this jobs use HTTPS.
        /// </summary>
        /// <value>The bool value whether this jobs use HTTPS.</value>
        [
            Category("NS Config"),
            PropertyIndex(2),
            DisplayName("Use HTTPS"),
            VariableType(typeof(bool), false)
        ]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // useHttps stays null after loading only if a null was stored under "_NSuseHTTPS";
                // when the key is absent the field keeps its initializer.
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(System.Boolean));
                }

                // An unset value falls back to the global NSUsesHTTPS variable, added to the
                // stored object as the default for NotificationServerName is.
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

        /// <summary>
        /// Gets or sets the <c>SecurityToken</c> property.
        /// </summary>
        /// <value>The <c>SecurityToken</c> property.</value>
        [
            PropertyIndex(1),
            Category("Authentication"),
            Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
            VariableType(typeof(ProxySecurityToken))
        ]
        public string SecurityToken
        {
            get
            {
                // An empty or null token name is replaced by the global token variable name, so
                // Run never indexes data with an empty key through this property.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                // Setting a property revalidates the component so the designer refreshes its
                // state.
                IsValid(true);
            }
        }

        /// <summary>
        /// Gets or sets the 'instanceGuid' value.
        /// </summary>
        /// <value>The 'instanceGuid' value.</value>
        [
            VariableType(typeof(System.Guid)),
            Category("Input")
        ]
        public VariableOrValueDataType instanceGuid
        {
            get
            {
                return _instanceGuid;
            }
            set
            {
                _instanceGuid = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Gets or sets the 'resourceGuid' value.
        /// </summary>
        /// <value>The 'resourceGuid' value.</value>
        [
            VariableType(typeof(System.Guid)),
            Category("Input")
        ]
        public VariableOrValueDataType resourceGuid
        {
            get
            {
                return _resourceGuid;
            }
            set
            {
                _resourceGuid = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="GetSendEmailResultsComponent"/> method can return <c>null</c>.
        /// </summary>
        /// <value>
        /// <c>true</c> if the method can return null; otherwise, <c>false</c>.
        /// </value>
        [
            Category("output")
        ]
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

        /// <summary>
        /// Gets or sets the Result <c>resultName</c>.
        /// </summary>
        /// <value>The Get Result <c>resultName</c>.</value>
        [
            StringNotEmptyRule("'Result Variable Name' must be supplied"),
            Category("Output"),
            Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
            VariableType(typeof(LorveTra.SendEmailOutput), false, true)
        ]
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

        #region virtual methodMethods (from AbstractComponent)
        /// <summary>
        /// Runs the validation of this component; no invalid reasons are reported.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            // No rules are checked here; the StringNotEmptyRule attribute on ResultVariableName is
            // the only declared rule.
            InvalidReasonsList i_invalidReasons = new InvalidReasonsList();

            return i_invalidReasons.GetInvalidReasons();
        }


        #endregion

        #region Implementation of IStorable

        /// <summary>
        /// Writes to stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            // The raw field is written, not the property, so an unset token is saved as null and
            // the global default is applied again on read.
            stream.AddValue("_securityToken", _securityToken);

            stream.AddValue("notificationServerName", this.notificationServerName);
            // The key "_NSuseHTTPS" differs from the field name; ReadFromStream must use the same
            // key or the setting is lost.
            stream.AddValue("_NSuseHTTPS", this.useHttps);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }

        /// <summary>
        /// Reads from stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Reading the token is allowed to fail so that streams lacking the value still load;
            // the field then keeps its previous value.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // The HTTPS setting is read only when present, so streams without it keep the
            // initialized value and the getter default applies.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // Assigned through the property setter; a missing value leaves the field null, which
            // the getter later replaces.
            this.NotificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            // These values are read without a presence check, so the stream must contain them.
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        #endregion

        #region Implementation of SinglePathComponent

        /// <summary>
        /// Called when the component is invoked by the ScriptEngine.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                // The unboxing casts throw if a bound variable holds no Guid or bool; the catch
                // below logs and rethrows.
                Guid pInstanceGuid = (Guid)instanceGuid.GetValue(data);
                Guid pResourceGuid = (Guid)resourceGuid.GetValue(data);
                String strNSAddress = NotificationServerName.GetValue(data) as String;
                Boolean boolUseHTTPS = (Boolean)UseHTTPS.GetValue(data);

                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                LorveTra.TasksService proxy = new LorveTra.TasksService();

                String resultName = ResultVariableName;
                // The result is stored before the null check, so a disallowed null is still
                // written to the variable before the exception is thrown.
                data[resultName] = proxy.GetSendEmailResults(pInstanceGuid, pResourceGuid, strNSAddress, securityToken, boolUseHTTPS);

                // A null result passes only when MethodCanReturnNull is set; otherwise it is
                // logged as an error and the step fails.
                if ((data[resultName] == null) && (!MethodCanReturnNull))
                {
                    Exception ex = new Exception("Null return is not allowed");

                    if (IsErrorEnabled)
                        LogError(data, ex);

                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the null-return exception, is also logged at debug
                // level and rethrown with its stack trace kept.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Declares the result variable to the designer under the current ResultVariableName with
        /// type SendEmailOutput.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();

            // The name is read at call time, so renaming the result variable changes the declared
            // variable on the next call.
            list.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.SendEmailOutput), false));
            return list.ToArray();
        }

    }
}
