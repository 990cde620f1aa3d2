/*
 * Runs as a workflow step that fetches the location assigned to an asset. Run resolves the asset,
 * the notification server address, the HTTPS flag and a token from the process data. It then calls
 * ResourceService.GetLocationForAsset and stores the returned Location under ResultVariableName. A
 * null result is tolerated or turned into an error depending on MethodCanReturnNull. The stream
 * methods persist the same six fields under fixed keys, and GetAddedData declares the result
 * variable so later steps can use it.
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
    [ComponentName("GetLocationForAsset (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset")]
    [ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_1)]
    public class GetLocationForAssetComponent
        : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        #region System properties

        /// <summary>
        /// Holds a variable name, not a token. Run looks the token up in the process data under
        /// this name.
        /// </summary>
        private string _securityToken = null;
        /// <summary>
        /// Stores the address setting as a constant or a variable reference. Run always goes
        /// through the getter, which supplies a default when this is empty.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));

        /// <summary>
        /// This initializer value survives ReadFromStream when the stream has no "_NSuseHTTPS" key.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Boolean));
            
        [PropertyIndex(1), VariableType(typeof(System.String), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // The setter and ReadFromStream can leave this field null. Replacing it here means
                // Run never calls GetValue on null.
                if (notificationServerName == null)
                {
                    notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
                }

                // Because of new integration with AKIntegrationService, the variable name needs to be the full
                // variable name constructed by AKIntegrationService e.g. [NotificationServer]
                if (!notificationServerName.IsFilledIn())
                {
                    // An empty setting points at the global NotificationServer variable. Because
                    // the variable is added to the field, the default is saved only if the getter
                    // ran before WriteToStream.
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
                // Recreated on demand, like the address holder, in case null was assigned.
                if (useHttps == null)
                {
                    useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Boolean));
                }

                // Because of new integration with AKIntegrationService, the variable name needs to be the full
                // variable name constructed by AKIntegrationService e.g. [Global].NSUsesHTTPS
                if (!useHttps.IsFilledIn())
                {
                    // Unset means reading [Global].NSUsesHTTPS. Run unboxes that value to Boolean,
                    // so it must resolve to a non-null bool.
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
                // An empty or null name is replaced by the global token variable name and kept in
                // the field for later saves.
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
        /// Run casts the resolved value to Asset. A value of a different type throws there, and the
        /// catch in Run logs and rethrows it.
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
        /// Controls whether a null Location from the service is accepted. It also selects which
        /// DataDefinition constructor GetAddedData uses.
        /// </summary>
        [Category("output")]
        public bool MethodCanReturnNull { get { return _canReturnNull; } set { _canReturnNull = value; } }


        /// <summary>
        /// Run stores the Location under this key, and GetAddedData declares the same key.
        /// </summary>
        [Category("Output")]
        [StringNotEmptyRule()]
        [VariableType(typeof(ElroLia.Location), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string ResultVariableName { get { return _resultName; } set { _resultName = value; this.IsValid(true); } }

        #endregion

        #region private properties
        /// <summary>
        /// Default key for the result until the property is set or a saved value is read.
        /// </summary>
        private string _resultName = "GetLocationForAsset_Result";

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _asset = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(ElroLia.Asset));

        private bool _canReturnNull = false;

        
        #endregion

        #region Validation
        /// <summary>
        /// This function is used to execute validation
        /// </summary>
        /// <returns>An array with validation errors</returns>
        protected override InvalidReason[] RunValidation()
        {
            // Adds no reasons, so validation here never reports an error of its own.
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
            // Keys must stay in step with ReadFromStream. The HTTPS flag is saved as
            // "_NSuseHTTPS", a name that differs from its field.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_asset", _asset);
        }

        /// <summary>
        /// Read this object by getting serializable data from the stream.  The object's
        /// constructor that takes an ObjectReadStream has already been called.
        /// </summary>
        /// <param name="stream">A read stream opened in interface version 1</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any exception while reading the token name is ignored. The field then keeps its
            // prior value, and the getter supplies the global name if that value is empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Checking for the key lets streams without it load while the default Boolean holder
            // is kept.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");

            // These four reads have no guard, so any failure among them ends ReadFromStream with
            // an exception.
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
                // All inputs are resolved before the service is called. A bad cast here goes to
                // the catch below, which logs at debug level and rethrows.
                ElroLia.Asset Asset = (ElroLia.Asset)this.asset.GetValue(data);
                String notificationServerName = this.NotificationServerName.GetValue(data) as String;
                // Unboxing to Boolean throws when the resolved value is null or not a bool.
                Boolean bUseHTTPS = (Boolean)this.UseHTTPS.GetValue(data);
                // The token comes from indexing the data by the configured variable name. That
                // entry must be a ProxySecurityToken or null for the cast to succeed.
                ProxySecurityToken st = (ProxySecurityToken)data[SecurityToken];
                ResourceService Service = new ResourceService();
                string methodVariableName = this.ResultVariableName;

                // The result is stored before the null checks, so the assignment is made whether
                // or not the step then throws.
                data[methodVariableName] = Service.GetLocationForAsset(Asset, notificationServerName, st, bUseHTTPS);

                // Example: the service gives back null and MethodCanReturnNull is true, so Run
                // returns with no error.
                if (data[methodVariableName] == null && MethodCanReturnNull)
                {
                    return;
                }
                if (data[methodVariableName] == null && !MethodCanReturnNull)
                {
                    // Logged as an error only when error logging is enabled. The outer catch then
                    // logs the message again at debug level.
                    Exception e = new Exception("Null return is not allowed");

                    if (IsErrorEnabled)
                        LogError(data, e);
                    throw e;
                }
            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // A plain throw keeps the original stack trace.
                throw;
            }


        }
        #endregion

        #region IPathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
            // Both branches declare the result as a single Location with false as the third
            // argument. Only the null-allowed branch adds a trailing true.
            if (MethodCanReturnNull)
            {
                addedData.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.Location), false, true));
            }
            else
            {
                addedData.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.Location), false));
            }

            return addedData.ToArray();
        }

        #endregion

    }
}
