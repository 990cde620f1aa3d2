/*
 * Calls GetFindFileResults on a TasksService proxy as one step of a workflow. Run resolves two
 * single Guids, an instance and a resource, from the workflow data, along with a Notification
 * Server address, an HTTPS flag and a security token. It stores the proxy's reply under
 * ResultVariableName, which GetAddedData declares as FindFileOutput. Settings left empty fall back
 * to global variables in the getters, and WriteToStream and ReadFromStream persist the
 * configuration under matching keys. MethodCanReturnNull decides whether a null reply is accepted
 * or raised as an error.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Storable;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Framework.Extensions;
using LorveTra;

namespace Jalmedor.TaskComponents
{
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version70)]
	
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("GetFindFileResultsComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]

	public class GetFindFileResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region NS Config
        /// <summary>
        /// Stores a variable name, not a token; Run reads the actual ProxySecurityToken from the
        /// data under this name.
        /// </summary>
        private string _securityToken;
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Rebuilds the value if it is null, and when nothing is filled in adds the global
                // NotificationServer variable. This default goes into the field itself, so it is
                // saved only if this getter ran before WriteToStream.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Same lazy default as the address, bound to the global NSUsesHTTPS variable; Run
                // casts the resolved value to bool.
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

            set { useHttps = value; }
        }
        [Category("Authentication")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // A null or empty value is swapped for the global token variable name and kept, so
                // callers always get a non-empty name.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                this.IsValid(true);
            }
        }
        #endregion NS Config

        #region Inputs
        /// <summary>
        /// Run unboxes this value with a Guid cast, so a bound value that is null or of another
        /// type throws there. No non-empty rule is attached here, unlike the inputs of
        /// ExecuteFindFileComponent.
        /// </summary>
        VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        [VariableType(typeof(Guid))]
        [Category("Input")]
        public VariableOrValueDataType instanceGuid
        {
            get { return _instanceGuid; }
            set
            {
                _instanceGuid = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// Resolved and unboxed the same way as instanceGuid, and likewise has no non-empty rule.
        /// </summary>
        VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
        [VariableType(typeof(Guid))]
        [Category("Input")]
        public VariableOrValueDataType resourceGuid
        {
            get { return _resourceGuid; }
            set
            {
                _resourceGuid = value;
                this.IsValid(true);
            }
        }
        #endregion Inputs
		
		#region output

        /// <summary>
        /// With the default false, a null reply from the service makes Run throw; set to true to
        /// let a null result pass.
        /// </summary>
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        /// <summary>
        /// Default name of the output variable, which GetAddedData publishes with type
        /// FindFileOutput.
        /// </summary>
        private string _resultName = "GetFindFileResults_Result";
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(FindFileOutput), false, true)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Output")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                this.IsValid(true);
            }
        }
        #endregion output

        #region Settings

        #region Validation
        /// <summary>
        /// Adds no reasons, so this always returns an empty list.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Storable
        /// <summary>
        /// Writes the backing fields directly. The HTTPS field is stored under "_NSuseHTTPS", and
        /// each key here must match the one read in ReadFromStream.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // The empty catch lets a stream with no token entry load anyway; the field keeps
                // its previous value and the getter falls back to the global default.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Checked before reading, so a stream without this key keeps the initializer's value;
            // the other keys below are read with no such check.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        #endregion Storable
        #endregion Settings

        #region Filter
        public override void Run(IData data)
        {
            try
            {
                // Unboxing needs an actual Guid: null or any other type throws, and the catch
                // below logs and rethrows it.
                Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
                Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);

                // The as operator gives null for a non-string value, and that null is passed on to
                // the proxy.
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                // Fetches the token from the data, using the variable name returned by
                // SecurityToken as the key.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                // Each run builds its own proxy; nothing is cached on the component.
                LorveTra.TasksService proxy = new LorveTra.TasksService();
                string outputVarName = this.ResultVariableName;
                // The reply is written into the data first, so the output variable exists,
                // possibly as null, before the null check runs.
                data[outputVarName] = proxy.GetFindFileResults(instanceGuid, resourceGuid, notificationServerName, securityToken, useHTTPS);

                // Example: a null reply with MethodCanReturnNull true ends the run quietly; with
                // it false an exception is built, logged at error level when enabled, and thrown.
                if (data[outputVarName] == null && this.MethodCanReturnNull)
                {
                    return;
                }
                else if (data[outputVarName] == null && !this.MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the null-reply one, gets a debug log entry with its
                // message and is rethrown with throw, keeping its stack trace.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion Filter

        #region ISinglePathDataAdded
        /// <summary>
        /// Returns exactly one definition, the output variable named by ResultVariableName with
        /// type FindFileOutput.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataList = new List<DataDefinition>();
            dataList.Add(new DataDefinition(this.ResultVariableName, typeof(FindFileOutput), false));
            return dataList.ToArray();
        }
        #endregion ISinglePathDataAdded

	}
}
