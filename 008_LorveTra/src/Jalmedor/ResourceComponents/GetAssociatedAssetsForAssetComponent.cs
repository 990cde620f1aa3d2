/*
 * Fetches the assets linked to one asset by calling GetAssociatedAssetsForAsset on a new
 * LorveTra.ResourceService and storing the return value in a workflow variable. Run resolves each
 * input against the current IData: the asset, the server address and the HTTPS flag come through
 * their holder properties, and the token is looked up by variable name. Properties left unset fall
 * back to [Global] variables when read. WriteToStream and ReadFromStream persist the same settings
 * under matching keys. GetAddedData announces the result variable so later steps can bind to it.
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
    // The PropertyPageJoin arguments group the Category names used on the properties below, such
    // as "NS Config" and "Authentication", which are merged under "Notification Server".
    [ComponentName("GetAssociatedAssetsForAsset (SMP 7)"), JalteZa.Core.ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset"), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Eight0), PropertyPageJoin("Configuration", "headers", "Input", "Output"), PropertyPageJoin("Notification Server", "NS Config", "Authentication"), PropertyPageJoin("Advanced", "Others"), PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    #region --- Generated Code --- 
    public class GetAssociatedAssetsForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        //Component Execution Members
        //_______________________________________________________________________
        #region IData Members
        private string _securityToken;
        /// <summary>
        /// Calls the service once and writes its return value into the variable named by
        /// ResultVariableName before checking it, so a null result is already stored in data even
        /// when the step then fails.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                // The cast throws if the asset input resolves to another type; a null value passes
                // through as a null asset and is handed to the service unchanged.
                LorveTra.Asset _iAsset = (LorveTra.Asset)asset.GetValue(data);
                // Using as gives null instead of throwing when the resolved address is not a
                // string.
                string nsName = NotificationServerName.GetValue(data) as string;
                // Unboxing throws when the HTTPS input resolves to null or to a non-boolean value,
                // for example an unset [Global].NSUsesHTTPS.
                bool _NShttps = (Boolean)UseHTTPS.GetValue(data);
                // SecurityToken is a variable name, not a token: with the default value this reads
                // data["[Global].NSAuthenticationToken"] and casts that entry.
                ProxySecurityToken authenticationToken = (ProxySecurityToken)data[SecurityToken];
                LorveTra.ResourceService newsObject = new LorveTra.ResourceService();
                string strVariableName = ResultVariableName;
                data[strVariableName] = newsObject.GetAssociatedAssetsForAsset(_iAsset, nsName, authenticationToken, _NShttps);
                // Example: the service returns null and MethodCanReturnNull is true, so the
                // variable holds null and the step ends normally.
                if (data[strVariableName] == null && MethodCanReturnNull)
                {
                    return;
                }
                // With MethodCanReturnNull false, a null result raises an exception that is logged
                // as an error only when IsErrorEnabled; the catch below logs it again at debug
                // level and rethrows it.
                if (data[strVariableName] == null && MethodCanReturnNull == false)
                {
                    Exception e = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data,e);
                    throw e;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the null-return one, is logged by message only; the
                // bare throw rethrows the original exception with its stack trace.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Backs NotificationServerName; the setter or ReadFromStream can leave it null, and the
        /// getter repairs that.
        /// </summary>
        DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        [System.ComponentModel.DisplayName("Notification Server Address"), Category("NS Config"), PropertyIndex(1), VariableType(typeof(string), false)]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // The getter rebuilds a null holder and, if IsFilledIn reports false, adds
                // [Global].NotificationServer, so an unset address resolves to that global and the
                // first read changes the stored state.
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
                // Same repair as the address: a null holder is rebuilt and an unfilled one gets
                // [Global].NSUsesHTTPS.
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
                // A null or empty name, including one left by ReadFromStream, becomes
                // [Global].NSAuthenticationToken on read, so the getter never returns an empty
                // string.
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
        /// Defaults to false, so a null service result fails the step unless this is turned on.
        /// </summary>
        private bool _canReturnNull = (false);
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

        /// <summary>
        /// Run writes the service result to whatever name this holds; renaming it also renames the
        /// variable that GetAddedData declares.
        /// </summary>
        private string _resultName = "GetAssociatedAssetsForAsset_Result";
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), StringNotEmptyRule(), VariableType(typeof(LorveTra.Asset), true, true), Category("Output")]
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


        #region Component validation

        /// <summary>
        /// Adds no reasons: the list is returned exactly as created.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        #endregion

        #region Serialization and Deserialization

        /// <summary>
        /// Each key written here must match its read in ReadFromStream; the HTTPS holder is stored
        /// under "_NSuseHTTPS", so changing that string on one side only makes saved HTTPS settings
        /// be skipped on load.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Writes the raw field, so an unset token is saved as null and is defaulted again by
            // the getter after loading.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_asset", this._asset);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            //Attempt to get the Security Token value if can not just defult it.
            try
            {
                // A missing or unreadable key throws, the empty catch swallows it, and
                // _securityToken keeps its current value for the getter to default.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { };


            // Read only when present; older streams keep the fresh bool holder from the field
            // initializer, which the getter fills with [Global].NSUsesHTTPS.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Unlike HTTPS, the address, null flag, result name and asset are read with no
            // presence check.
            object obj = stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            notificationServerName = (DataTypes.VariableOrValueDataType)obj;
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._asset = (DataTypes.VariableOrValueDataType)stream.GetValue("_asset", typeof(DataTypes.VariableOrValueDataType));
        }

        #endregion

        #region IDataAdded Members

        /// <summary>
        /// Declares the output to the designer as ResultVariableName of type LorveTra.Asset[]; the
        /// two branches differ only by the trailing true argument, chosen by MethodCanReturnNull.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> vars = new List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                vars.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Asset[]), true, true));
            }
            else
            {
                vars.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Asset[]), true));
            }
            return vars.ToArray();
        }

        #endregion
    } //end GetAssociatedAssetsForAssetComponent
    #endregion //Generated Code 
} //end namespace Jalmedor.ResourceComponents
