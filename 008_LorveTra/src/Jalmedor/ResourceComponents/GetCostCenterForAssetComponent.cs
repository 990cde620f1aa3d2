/*
 * Runs as a workflow step that looks up the cost center of an asset. Run resolves the asset, the
 * notification server address, the HTTPS flag and a security token from the process data, then
 * asks a new ResourceService for the result. It stores that result in the process data under
 * ResultVariableName. When the result is null, MethodCanReturnNull decides whether Run returns
 * quietly or raises an error. WriteToStream and ReadFromStream persist the configuration fields
 * under matching keys, and GetAddedData declares the result variable under that same name.
 */
using System;

using System.Collections.Generic;
using System.Text;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;
using LorveTra;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;

using Alvovio.Workflow.Core;

using ElroLia = LorveTra;
using JalteZa.Components.Default.Security;


namespace Jalmedor.ResourceComponents
{
    [ComponentName("GetCostCenterForAsset (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset")]
    [ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_1)]
    public class GetCostCenterForAssetComponent
        : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        #region System properties

        /// <summary>
        /// Names the process data variable that holds the token.
        /// </summary>
        private string _securityToken = null;
        /// <summary>
        /// Holds either a constant address or a reference to a process variable. Run reads it only
        /// through the NotificationServerName getter, which fills in a default first.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));

        /// <summary>
        /// ReadFromStream overwrites this only when the stream has the "_NSuseHTTPS" key. A stream
        /// without that key leaves this initializer value in place.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Boolean));
    
        [PropertyIndex(1), VariableType(typeof(System.String), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // The setter and ReadFromStream can both leave this field null. Recreating it here
                // keeps Run's GetValue call on the returned object from failing.
                if (notificationServerName == null)
                {
                    notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
                }

                // Because of new integration with AKIntegrationService, the variable name needs to be the full
                // variable name constructed by AKIntegrationService e.g. [NotificationServer]
                if (!notificationServerName.IsFilledIn())
                {
                    // With neither a constant nor a variable set, the address comes from
                    // [Global].NotificationServer. The default is added to the field itself, so
                    // WriteToStream persists it only if this getter was read before saving.
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        [PropertyIndex(2), VariableType(typeof(System.Boolean), false)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Rebuilds a Boolean-typed holder for the same reason as the address getter: the
                // setter or the stream may have stored null.
                if (useHttps == null)
                {
                    useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Boolean));
                }

                // Because of new integration with AKIntegrationService, the variable name needs to be the full
                // variable name constructed by AKIntegrationService e.g. [Global].NSUsesHTTPS
                if (!useHttps.IsFilledIn())
                {
                    // An unset flag points at [Global].NSUsesHTTPS. Run unboxes the resolved value
                    // to Boolean, so that variable must hold a bool at run time.
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }

                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // A null or empty name falls back to the global token variable. The fallback is
                // written into the field, so later saves store it too.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";

                return _securityToken;
            }
            set
            {

                _securityToken = value;
                this.IsValid(true);
            }
        }
        #endregion


        #region public properties
        /// <summary>
        /// Run casts whatever this resolves to into Asset. A value of another type throws there,
        /// and Run's catch logs and rethrows it.
        /// </summary>
        [VariableType(typeof(ElroLia.Asset))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType asset
        {
            get { return _asset; }
            set
            {
                _asset = value;
                this.IsValid(true);
            }
        }


        /// <summary>
        /// When false, a null service result makes Run throw. The flag also selects which
        /// DataDefinition constructor GetAddedData uses.
        /// </summary>
        [Category("output")]
        public bool MethodCanReturnNull { get { return _canReturnNull; } set { _canReturnNull = value; } }


        /// <summary>
        /// Run writes the service result under this name, and GetAddedData declares the same name.
        /// Changing it therefore moves both the stored value and the declared variable.
        /// </summary>
        [Category("Output")]
        [StringNotEmptyRule()]
        [VariableType(typeof(ElroLia.CostCenter), true, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string ResultVariableName { get { return _resultName; } set { _resultName = value; this.IsValid(true); } }

        #endregion

        #region private properties
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _asset = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(ElroLia.Asset));
        /// <summary>
        /// Default key for the result, used until the property is set or ReadFromStream loads a
        /// saved name.
        /// </summary>
        private string _resultName = "GetCostCenterForAsset_Result";

        private bool _canReturnNull = false;

        #endregion

        #region Validation
        /// <summary>
        /// This function is used to execute validation
        /// </summary>
        /// <returns>An array with validation errors</returns>
        protected override InvalidReason[] RunValidation()
        {
            // No reasons are added here, so this method reports no errors of its own.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Stream methods
        /// <summary>Write this object by adding serializable data to the stream.</summary>
        /// <param name="stream">A write stream opened in interface version 1.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Each key must match the one ReadFromStream asks for. The flag is stored as
            // "_NSuseHTTPS", not under its field name, and renaming any key stops saved components
            // from loading that value.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_asset", _asset);
        }

        /// <summary>Read this object by getting serializable data from the stream.</summary>
        /// <param name="stream">A read stream opened in interface version 1.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any exception while reading the token name is swallowed. _securityToken then stays
            // as it was, and the getter falls back to the global name if it is still empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // The guard lets streams without this key load, keeping the default Boolean holder.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");

            // Unlike the two reads above, these are unguarded, so a failure in any of them
            // propagates out of ReadFromStream.
            notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName",
                typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _asset = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_asset", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
        }
        #endregion


        #region default Calls
        public override void Run(IData data)
        {
            try
            {
                // Resolves every input before the service call. A failure in any cast is caught
                // below, logged at debug level and rethrown.
                ElroLia.Asset Asset = (ElroLia.Asset)this.asset.GetValue(data);
                String notificationServerName = this.NotificationServerName.GetValue(data) as String;
                // This unboxing cast throws if the resolved value is null or not a bool.
                Boolean bUseHTTPS = (Boolean)this.UseHTTPS.GetValue(data);
                // The token is fetched by indexing the data with the variable name, not through a
                // VariableOrValueDataType. The stored object must be a ProxySecurityToken or null.
                ProxySecurityToken st = (ProxySecurityToken)data[SecurityToken];
                ResourceService Service = new ResourceService();
                string methodVariableName = this.ResultVariableName;

                // The result is assigned before the null checks below, so the assignment is made
                // even when the method goes on to throw.
                data[methodVariableName] = Service.GetCostCenterForAsset(Asset, notificationServerName, st, bUseHTTPS);

                // Example: the service returns null and MethodCanReturnNull is true, so Run ends
                // here without error.
                if (data[methodVariableName] == null && MethodCanReturnNull)
                {
                    return;
                }
                if (data[methodVariableName] == null && !MethodCanReturnNull)
                {
                    // Logged at error level only when error logging is on. The catch below then
                    // logs the same message at debug level before rethrowing.
                    Exception e = new Exception("Null return is not allowed");

                    if (IsErrorEnabled)
                        LogError(data, e);
                    throw e;
                }
            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // Rethrowing with plain throw keeps the original stack trace for the workflow
                // engine.
                throw;
            }


        }
        #endregion

        #region IPathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
            // Both branches declare the same name and type, CostCenter[]. Only the null-allowed
            // case passes the extra true argument.
            if (MethodCanReturnNull)
            {
                addedData.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.CostCenter[]), true, true));
            }
            else
            {
                addedData.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.CostCenter[]), true));
            }

            return addedData.ToArray();
        }

        #endregion

    }
}
