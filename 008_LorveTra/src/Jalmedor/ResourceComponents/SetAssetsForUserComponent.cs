/*
 * Wraps ResourceService.SetAssetsForUser as a workflow component that sends an array of
 * LorveTra.Asset objects and one LorveTra.User to the service. Run resolves these inputs, plus the
 * server address, the HTTPS flag and the security token, from the workflow data and makes one call
 * without storing a result, so GetAddedData declares nothing. Configuration is saved and restored
 * through WriteToStream and ReadFromStream under paired keys. The server, HTTPS and token
 * properties fall back to global variable names when left empty, so Run reads them through the
 * properties to pick up those defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using LorveTra;


namespace Jalmedor.ResourceComponents
{
    /// <summary>
    /// The property Category values used below ("NS Config", "Authentication", "Input") match the
    /// names grouped by these PropertyPageJoin entries.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version_7_0)]
    [ComponentName("SetAssetsForUser (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.User")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    //configuration tab items
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class SetAssetsForUserComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
    {

        #region Configuration

        #region Notification server
        // Created empty; the [Global].NotificationServer default comes from the getter, not from
        // here.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Protects against a null left behind by the setter or by ReadFromStream, so the
                // getter always returns an object.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // The global variable is added only if nothing is filled in, and it is added to
                // the stored object, which WriteToStream then saves.
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }

                return this.notificationServerName;
            }
            set { notificationServerName = value; }
        }

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // A null field is rebuilt and an empty one gets [Global].NSUsesHTTPS, the same as
                // the server address.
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
        #endregion

        #region Security
        private string _securityToken;
        [PropertyIndex(1)]
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // A null or empty token name becomes the global token variable, and that name is
                // kept in the field afterwards.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;

            }
            set
            {
                this._securityToken = value;
                // This setter calls IsValid(true) after storing, which the server and HTTPS
                // setters do not do.
                this.IsValid(true);
            }
        }
        #endregion

        #region Input

        // Run casts the resolved value to LorveTra.Asset[], so the builder has to yield an array
        // with exactly that element type.
        private ArrayBuilderDataType _assets = new ArrayBuilderDataType(typeof(LorveTra.Asset));

        [Category("Input")]
        [VariableType(typeof(LorveTra.Asset), true, false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType assets
        {
            get { return _assets; }
            set
            {
                _assets = value;
                this.IsValid(true);
            }
        }

        // Run casts the resolved value to LorveTra.User; a value of another type makes the cast
        // throw.
        private VariableOrValueDataType _user = new VariableOrValueDataType(typeof(LorveTra.User));

        [Category("Input")]
        [VariableType(typeof(LorveTra.User))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType user
        {
            get { return _user; }
            set
            {
                _user = value;
                this.IsValid(true);
            }
        }
        #endregion


        #region Methods

        #endregion



        #endregion



        // Starts an empty list and adds nothing, so no invalid reasons come from this override.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonsList = new InvalidReasonsList();

            return reasonsList.GetInvalidReasons();
        }

        #region IStorable Members

        // Keys written here must match those used in ReadFromStream. The HTTPS value goes under
        // "_NSuseHTTPS" rather than its field name.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_assets", _assets);
            stream.AddValue("_user", _user);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Swallows any failure reading the token, so the field stays as it was and the getter
            // falls back to the global name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // An absent HTTPS entry leaves the initializer's empty value, which the getter then
            // fills with the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // These three entries are read with no presence check, unlike the token and HTTPS
            // entries.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _assets = (ArrayBuilderDataType)stream.GetValue("_assets", typeof(ArrayBuilderDataType));
            _user = (VariableOrValueDataType)stream.GetValue("_user", typeof(VariableOrValueDataType));
        }

        #endregion

        #region IProcessComponent Members

        public override void Run(IData data)
        {
            try
            {

                // The inputs are resolved against the current data on every run, so variable
                // bindings give their current values.
                LorveTra.Asset[] assets = (LorveTra.Asset[])this.assets.GetValue(data);
                LorveTra.User user = (LorveTra.User)this.user.GetValue(data);

                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                // SecurityToken is a variable name; indexing data with it gives the token object
                // itself.
                JalteZa.Components.Default.Security.ProxySecurityToken tok = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];


                // Each run builds its own service instance.
                ResourceService resService = new ResourceService();


                // Any return value is ignored, and the run counts as done once this call returns
                // without throwing.
                resService.SetAssetsForUser(assets, user, notificationServerName, tok, useHTTPS);


            }

            catch (Exception e)
            {

                // Logs only the message at debug level, then rethrows the original exception with
                // its stack trace intact.
                LogDebug(data, e.Message);

                throw;
            }
        }
        #endregion

        #region ISinglePathDataAdded Members

        // Returns no definitions because Run adds no variables to the data.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();



            return defs.ToArray();


        }



        #endregion
    }
}
