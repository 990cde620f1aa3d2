/*
 * Assigns user owners to an asset by calling SetUserOwnersForAsset on a new
 * LorveTra.ResourceService with an asset and a user resolved from the workflow data. Unlike the
 * getter components, it writes no result: Run only passes its inputs to the service, and
 * GetAddedData declares nothing. The server address, the HTTPS flag and the token variable name
 * default to [Global] variables when left unset. The two inputs and the connection settings are
 * saved by WriteToStream and restored by ReadFromStream under matching keys.
 */
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Component.Execution;
using JalteZa.Core.Component.ExecutionHost;
using JalteZa.Core.Component.ExecutionHost.SystemTypes;
using JalteZa.Core.ComponentExecution;
using JalteZa.Core.ComponentExecution.CompilationGeneration;
using JalteZa.Core.ComponentExecution.Utility;
using JalteZa.Core.ComponentExecution.Web;
using JalteZa.Core.Data;
using JalteZa.Core.Data.Conversion;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Exceptions;
using JalteZa.Core.Monitoring;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Types;
using Alvovio.Workflow.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using DataTypes = JalteZa.Core.Data.DataTypes;
namespace Jalmedor.ResourceComponents
{
    // PropertyPageJoin merges the Category names used below, such as "NS Config" and
    // "Authentication", into shared pages.
    [ComponentName("SetUserOwnersForAsset (SMP 7)"), JalteZa.Core.ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset"), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Eight0), PropertyPageJoin("Configuration", "headers", "Input", "Output"), PropertyPageJoin("Notification Server", "NS Config", "Authentication"), PropertyPageJoin("Advanced", "Others"), PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    #region --- Generated Code --- 
    public class SetUserOwnersForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        //Component Execution Members
        //_______________________________________________________________________
        #region IData Members
        private string _securityToken;
        /// <summary>
        /// Resolves both inputs and the connection settings, then makes one service call; there is
        /// no return value to store or null-check.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                // The cast throws if the asset input holds another type; null is passed through.
                LorveTra.Asset _iAsset = (LorveTra.Asset)asset.GetValue(data);
                // The owner input is cast to a single LorveTra.User; a null value goes to the
                // service unchanged.
                LorveTra.User _iUser = (LorveTra.User)userOwners.GetValue(data);
                string nsName = NotificationServerName.GetValue(data) as string;
                // Unboxing fails when the HTTPS input resolves to null or to a non-boolean value,
                // so no call is made.
                bool _NShttps = (Boolean)UseHTTPS.GetValue(data);
                // SecurityToken names the data entry to read, by default
                // "[Global].NSAuthenticationToken".
                ProxySecurityToken authenticationToken = (ProxySecurityToken)data[SecurityToken];
                LorveTra.ResourceService newsObject = new LorveTra.ResourceService();
                newsObject.SetUserOwnersForAsset(_iAsset, _iUser, nsName, authenticationToken, _NShttps);
            }
            catch (Exception ex)
            {
                // Logs only the message at debug level and rethrows with the stack trace intact.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion

        DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        [System.ComponentModel.DisplayName("Notification Server Address"), Category("NS Config"), PropertyIndex(1), VariableType(typeof(string), false)]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Rebuilds a null holder and adds [Global].NotificationServer when nothing is
                // filled in, so reading the property can modify it.
                if (notificationServerName == null)
                {
                    notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
                }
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
        DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
        [System.ComponentModel.DisplayName("Use HTTPS"), Category("NS Config"), PropertyIndex(2), VariableType(typeof(bool), false)]
        public DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Same pattern as the address: a null holder is rebuilt, and [Global].NSUsesHTTPS
                // is added when it is not filled in.
                if (useHttps == null)
                {
                    useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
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

        [Category("Authentication"), PropertyIndex(1), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // A null or empty name is replaced by the global token variable and stored back.
                if (String.IsNullOrEmpty(_securityToken))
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

        DataTypes.VariableOrValueDataType _asset = new DataTypes.VariableOrValueDataType(typeof(LorveTra.Asset));
        [Category("Input"), ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), VariableType(typeof(LorveTra.Asset))]
        public DataTypes.VariableOrValueDataType asset
        {
            get
            {
                return _asset;
            }
            set
            {
                _asset = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Holds the owner input, resolved in Run and saved under the "_userOwners" key.
        /// </summary>
        DataTypes.VariableOrValueDataType _userOwners = new DataTypes.VariableOrValueDataType(typeof(LorveTra.User));
        [Category("Input"), ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), VariableType(typeof(LorveTra.User))]
        public DataTypes.VariableOrValueDataType userOwners
        {
            get
            {
                return _userOwners;
            }
            set
            {
                _userOwners = value;
                IsValid(true);
            }
        }


        #region Component validation

        /// <summary>
        /// Adds no reasons; the list is returned unchanged.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        #endregion

        #region Serialization and Deserialization

        /// <summary>
        /// Saves connection settings and both inputs; each key must match its read in
        /// ReadFromStream.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_asset", this._asset);
            stream.AddValue("_userOwners", this._userOwners);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            //Attempt to get the Security Token value if can not just defult it.
            try
            {
                // A missing key is swallowed here, and the getter later supplies the default token
                // name.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { };


            // Streams without "_NSuseHTTPS" keep the initial bool holder, which the getter fills
            // with the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The address and both inputs are read with no presence check.
            object obj = stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            notificationServerName = (DataTypes.VariableOrValueDataType)obj;
            this._asset = (DataTypes.VariableOrValueDataType)stream.GetValue("_asset", typeof(DataTypes.VariableOrValueDataType));
            this._userOwners = (DataTypes.VariableOrValueDataType)stream.GetValue("_userOwners", typeof(DataTypes.VariableOrValueDataType));
        }

        #endregion

        #region IDataAdded Members

        /// <summary>
        /// Returns an empty array, because this component adds no variables to the workflow.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> vars = new List<DataDefinition>();
            return vars.ToArray();
        }

        #endregion
    } //end SetUserOwnersForAssetComponent
    #endregion //Generated Code 
} //end namespace Jalmedor.ResourceComponents
