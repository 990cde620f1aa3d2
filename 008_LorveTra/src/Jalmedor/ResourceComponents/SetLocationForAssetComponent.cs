/*
 * Runs as a workflow step that assigns a new location to an asset and produces no output. Run
 * reads the asset, the location, the notification server address, the HTTPS flag and a token from
 * the process data. It then passes them all to ResourceService.SetLocationForAsset. The server,
 * HTTPS and token settings fall back to global variable names when left empty. WriteToStream and
 * ReadFromStream persist the five configuration fields under fixed keys, and GetAddedData declares
 * no new variables.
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
    [ComponentName("SetLocationForAsset (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset")]
    [ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_1)]
    public class SetLocationForAssetComponent
        : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        #region System properties

        /// <summary>
        /// Holds the name of the process variable that contains the token, not the token itself. It
        /// stays null until it is set, loaded, or filled in by the getter's fallback.
        /// </summary>
        private string _securityToken = null;
        /// <summary>
        /// Either a constant address or a variable reference. The getter supplies the global
        /// default whenever this holds neither.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));

        /// <summary>
        /// Keeps this initializer value when a loaded stream has no "_NSuseHTTPS" key.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Boolean));

        [PropertyIndex(1), VariableType(typeof(System.String), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Guards against a null assigned through the setter or by ReadFromStream, so that
                // Run can always call GetValue.
                if (notificationServerName == null)
                {
                    notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
                }

                // Because of new integration with AKIntegrationService, the variable name needs to be the full
                // variable name constructed by AKIntegrationService e.g. [NotificationServer]
                if (!notificationServerName.IsFilledIn())
                {
                    // An empty setting reads [Global].NotificationServer. The default lands in the
                    // field, so WriteToStream saves it only after the getter has been read.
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
                if (useHttps == null)
                {
                    useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Boolean));
                }

                // Because of new integration with AKIntegrationService, the variable name needs to be the full
                // variable name constructed by AKIntegrationService e.g. [Global].NSUsesHTTPS
                if (!useHttps.IsFilledIn())
                {
                    // An unset flag reads [Global].NSUsesHTTPS. Run unboxes it to Boolean, so a
                    // null or non-bool value throws there.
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
                // A null or empty name is replaced with the global token variable name and kept
                // for later saves.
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
        /// The asset whose location is changed. Run casts the resolved value to Asset.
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
        /// The location to assign. Run casts the resolved value to Location, so a value of another
        /// type throws inside Run's try block.
        /// </summary>
        [VariableType(typeof(ElroLia.Location))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType location
        {
            get { return _location; }
            set
            {
                _location = value;
                this.IsValid(true);
            }
        }

        #endregion

        #region private properties
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _asset = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(ElroLia.Asset));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _location = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(ElroLia.Location));

        #endregion

        #region Validation
        /// <summary>
        /// This function is used to execute validation
        /// </summary>
        /// <returns>An array with validation errors</returns>
        protected override InvalidReason[] RunValidation()
        {
            // Adds no reasons, so this validation contributes no errors.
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
            // Keys must match ReadFromStream. The HTTPS flag is stored under "_NSuseHTTPS" rather
            // than its field name, and renaming a key stops saved components from loading that
            // value.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_asset", _asset);
            stream.AddValue("_location", _location);
        }

        /// <summary>
        /// Read this object by getting serializable data from the stream.  The object's
        /// constructor that takes an ObjectReadStream has already been called.
        /// </summary>
        /// <param name="stream">A read stream opened in interface version 1</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any exception while reading the token name is ignored. The field keeps its earlier
            // value, and the getter falls back to the global name when that is empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // The key check lets streams without the flag load while keeping the default holder.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");

            notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName",
                typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            // Unguarded reads: a failure here propagates out of ReadFromStream.
            _asset = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_asset", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _location = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_location", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
        }
        #endregion


        #region default Calls
        public override void Run(IData data)
        {
            try
            {
                // Resolves both the asset and the target location before contacting the service.
                ElroLia.Asset Asset = (ElroLia.Asset)this.asset.GetValue(data);
                ElroLia.Location newLocation = (ElroLia.Location)this.location.GetValue(data);
                String notificationServerName = this.NotificationServerName.GetValue(data) as String;
                Boolean bUseHTTPS = (Boolean)this.UseHTTPS.GetValue(data);
                // Looks the token up by indexing the data with the configured variable name. The
                // entry must be a ProxySecurityToken or null.
                ProxySecurityToken st = (ProxySecurityToken)data[SecurityToken];
                ResourceService Service = new ResourceService();

                // Nothing is written back to the process data, which is why GetAddedData declares
                // no variables.
                Service.SetLocationForAsset(Asset, newLocation, notificationServerName, st, bUseHTTPS);
            }
            catch (Exception ex)
            {
                // Any failure is logged at debug level and rethrown with its original stack trace.
                LogDebug(data, ex.Message);
                throw;
            }


        }
        #endregion

        #region IPathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            // Left empty because Run adds no variables to the process data.
            List<DataDefinition> addedData = new List<DataDefinition>();

            return addedData.ToArray();
        }

        #endregion

    }
}
