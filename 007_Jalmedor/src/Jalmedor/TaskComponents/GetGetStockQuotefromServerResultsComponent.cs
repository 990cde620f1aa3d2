/*
 * Workflow step that resolves two Guid inputs, a notification server address, an HTTPS flag and a
 * security token from the workflow data, then calls GetGetStockQuotefromServerResults on a new
 * TasksService proxy. The reply is stored under the configured result variable. Connection
 * settings default to global variables when left unset. WriteToStream and ReadFromStream use
 * matching keys for the seven persisted settings, so the two must change together. GetAddedData
 * declares the result variable as a GetStockQuotefromServerOutput so that later steps can bind to
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Components;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using LorveTra;

namespace Jalmedor.TaskComponents
{
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_1)]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder( new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	[ComponentName("GetGetStockQuotefromServerResultsComponent (SMP 7)")]
	public class GetGetStockQuotefromServerResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
        #region Properties

        #region NS Config

        // Backing field for the server address. WriteToStream stores the field itself, so the
        // global default is persisted only if the getter has been read before saving.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Gets or sets the name of the notification server.
        /// </summary>
        [Category("NS Config")]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null value, for example one assigned through the setter, is replaced by an
                // empty one before the fallback check.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                // An unset address is bound to the global server variable. Because the field is
                // updated, the variable is added once and not on every read.
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }

        /// <summary>
        /// Gets or sets the useHttps.
        /// </summary>
        /// <value>The useHttps.</value>
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        [Category("NS Config")]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));
                // An unset flag is bound to the global HTTPS variable, following the same pattern
                // as the address.
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return useHttps;
            }
            set { useHttps = value; }
        }

        #endregion

        #region Authentication

        private string _securityToken;
        /// <summary>
        /// Gets or sets the security token.
        /// </summary>
        [Category("Authentication")]
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // Null or empty falls back to the global token variable, and the result is kept in
                // the field. The string is a variable name that Run uses to fetch the token
                // object.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        #region Inputs
		/// <summary>
		/// The instanceGuid
		/// </summary>
		[ System.ComponentModel.Category("Input")]
		[ VariableType(typeof(System.Guid))]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid {
			set {
				// Each input setter stores the value and then calls IsValid(true).
				this._instanceGuid = value; this.IsValid(true);
			} 
			get {
				return this._instanceGuid; 
			}
		}
		/// <summary>
		/// The resourceGuid
		/// </summary>
		[ System.ComponentModel.Category("Input")]
		[ VariableType(typeof(System.Guid))]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid {
			set {
				this._resourceGuid = value; this.IsValid(true);
			} 
			get {
				return this._resourceGuid; 
			}
		}
		/// <summary>
		/// The  _instanceGuid
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
		/// <summary>
		/// The  _resourceGuid
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));

		#endregion

		#region Output
		// Controls Run's handling of a null reply: true returns quietly, and false raises an
		// exception.
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		/// <summary>
		/// Gets or sets the name of the variable that receives the result.
		/// </summary>
		/// <value>The name of the result variable.</value>
		private string _resultName = "GetGetStockQuotefromServerResults_Result";
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		[VariableType(typeof(LorveTra.GetStockQuotefromServerOutput), false, true)]
		public string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}

		#endregion

		#endregion

		#region Validation

		// Builds an empty InvalidReasonsList and returns its reasons, so this override contributes
		// no checks itself.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();
			return list.GetInvalidReasons();
		}
		#endregion
        #region IStorable Members

        public override void WriteToStream(ObjectWriteStream stream)
		{
            // Base fields go first. Each key written here is read back under the same name in
            // ReadFromStream, and a mismatch would stop that value from loading.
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

            // Errors while reading the token are ignored and the field is left unchanged. A null
            // or empty result is later covered by the getter's global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            { }

            // The HTTPS setting is read only when its key exists, so streams saved without it keep
            // the initializer's default. Every other key is read unconditionally.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}

		#endregion

		#region IDataRunner Members

		public override void Run(IData data)
		{
			try
			{
					
				// Both Guid inputs are unboxed. An unset or non-Guid value throws here, before the
				// service proxy is created.
				System.Guid instanceGuid_iVal_ = ((System.Guid)this.instanceGuid.GetValue(data));
				System.Guid resourceGuid_iVal_ = ((System.Guid)this.resourceGuid.GetValue(data));
				// as string yields null rather than throwing if the resolved address is some other
				// type.
				string notificationServerName_iVal_ = (this.NotificationServerName.GetValue(data) as string);
				bool useHTTPS_iVal_ = ((bool)this.UseHTTPS.GetValue(data));
				// Indexes the workflow data by the token variable's name. The stored object must
				// be a ProxySecurityToken or the cast throws.
				ProxySecurityToken securityToken_iVal_ = (ProxySecurityToken)data[this.SecurityToken];
				LorveTra.TasksService service = new LorveTra.TasksService();
				string output = this.ResultVariableName;
				// The assignment happens before the null check, so a null reply replaces whatever
				// the result variable held before.
				data[output] = service.GetGetStockQuotefromServerResults(instanceGuid_iVal_, resourceGuid_iVal_, notificationServerName_iVal_, securityToken_iVal_, useHTTPS_iVal_);
				if (data[output] == null && this.MethodCanReturnNull)
					return;
				// A null reply with nulls disallowed builds an exception, logs it as an error when
				// error logging is on, and throws it into the catch below.
				if (data[output] == null && this.MethodCanReturnNull == false)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (base.IsErrorEnabled) base.LogError(data, ex);
					throw ex;
				}
	
			}
			catch (Exception ex)
			{
				// All exceptions, including the null-reply one, are logged at debug level. The
				// bare throw then rethrows them with their original stack trace.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}

		#endregion

		#region ISinglePathDataAdded Members

		// Reports the single variable this step adds: the current ResultVariableName, typed
		// GetStockQuotefromServerOutput as on that property's VariableType attribute.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			definitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.GetStockQuotefromServerOutput), false));
			return definitions.ToArray();
		}

		#endregion
	}
}
