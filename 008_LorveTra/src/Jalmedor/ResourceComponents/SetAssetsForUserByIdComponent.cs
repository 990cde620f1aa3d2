/*
 * Wraps ResourceService.SetAssetsForUserById as a workflow component that passes an array of asset
 * ids and one user id to the service. Run reads both ids, the server address, the HTTPS flag and
 * the security token from the workflow data and makes a single service call. It stores no result,
 * so GetAddedData declares no variables. Settings are saved and loaded under matching keys in
 * WriteToStream and ReadFromStream. The server, HTTPS and token properties fall back to global
 * variable names when left empty, which is why Run reads them through the properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.UIEditors;
using JalteZa.Core.PropertySheets;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using LorveTra;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Security.Cryptography;

namespace Jalmedor.ResourceComponents
{
    /// <summary>
    /// The Category names used on the properties below match the names that these PropertyPageJoin
    /// entries combine into pages.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version_7_0)]
    [ComponentName("SetAssetsForUserById (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.User")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    //configuration tab items
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class SetAssetsForUserByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
    {

        #region Configuration

        #region Notification server
        // Starts with nothing filled in; the getter below adds the global default on first read.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Rebuilds the object if it was set to null by the setter or by ReadFromStream, so
                // Run never calls GetValue on null.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // Adds [Global].NotificationServer only when the user has supplied nothing.
                // Because it changes the stored object, the default is saved by the next
                // WriteToStream.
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
                // Same pattern as the server address: a null field is rebuilt and an empty one is
                // pointed at [Global].NSUsesHTTPS.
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
                // Replaces a null or empty name with the global token variable and keeps that
                // value in the field.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;

            }
            set
            {
                this._securityToken = value;
                // Only the token and input setters call IsValid(true) after storing; the server
                // and HTTPS setters just assign.
                this.IsValid(true);
            }
        }
        #endregion

        #region Input

        // Builds an array of Guid values. Run casts the resolved value to Guid[], so the builder
        // has to produce an array of exactly that element type or the cast throws.
        private ArrayBuilderDataType _assetIds = new ArrayBuilderDataType(typeof(System.Guid));

        [Category("Input")]
        [VariableType(typeof(System.Guid), true, false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType assetIds
        { 
            get { return _assetIds; }
            set
            {
                _assetIds = value;
                this.IsValid(true);
            }
        }

        // A single Guid. Run unboxes it with (Guid), which throws if it resolves to null.
        private VariableOrValueDataType _userId = new VariableOrValueDataType(typeof(System.Guid));

        [Category("Input")]
        [VariableType(typeof(System.Guid))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType userId
        {
            get { return _userId; }
            set
            {
                _userId = value;
                this.IsValid(true);
            }
        }
        #endregion


        #region Methods

        #endregion



        #endregion



        // Adds no entries to the list, so this override reports no invalid reasons.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonsList = new InvalidReasonsList();

            return reasonsList.GetInvalidReasons();
        }

        #region IStorable Members

        // Each key written here has to match the key ReadFromStream uses. The HTTPS value is
        // stored as "_NSuseHTTPS", not under its field name.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_assetIds", _assetIds);
            stream.AddValue("_userId", _userId);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any exception while reading the token is swallowed, and the field keeps its previous
            // value; the getter then supplies the default name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // When the HTTPS entry is absent, the initializer's empty value stays in place and the
            // getter supplies the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            // The input arrays and ids are read unconditionally, with no ContainsValue check.
            _assetIds = (ArrayBuilderDataType)stream.GetValue("_assetIds", typeof(ArrayBuilderDataType));
            _userId = (VariableOrValueDataType)stream.GetValue("_userId", typeof(VariableOrValueDataType));
        }

        #endregion

        #region IProcessComponent Members

        public override void Run(IData data)
        {
            try
            {

                // Both ids are resolved from the current data on each run; the casts throw if the
                // resolved values are not a Guid[] and a boxed Guid.
                Guid[] assetIds = (Guid[])this.assetIds.GetValue(data);
                Guid userId = (Guid)this.userId.GetValue(data);

                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                // Looks up the token object in data by the variable name held in SecurityToken.
                JalteZa.Components.Default.Security.ProxySecurityToken tok = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];


                // A fresh ResourceService is created per run, so no connection or state is shared
                // between runs.
                ResourceService resService = new ResourceService();


                // Any return value is ignored; the step succeeds simply by finishing without an
                // exception.
                resService.SetAssetsForUserById(assetIds, userId, notificationServerName, tok, useHTTPS);


            }

            catch (Exception e)
            {

                // Logs the message at debug level and rethrows the same exception, keeping its
                // stack trace.
                LogDebug(data, e.Message);

                throw;
            }
        }
        #endregion

        #region ISinglePathDataAdded Members

        // Returns an empty array, matching a Run that writes nothing into the data.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();



            return defs.ToArray();


        }



        #endregion
    }
}
