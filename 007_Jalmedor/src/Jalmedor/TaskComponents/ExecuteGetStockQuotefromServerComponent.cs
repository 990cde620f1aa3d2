/*
 * Workflow step that resolves a run name, a notification server address, an HTTPS flag and a
 * security token from the workflow data, then calls ExecuteGetStockQuotefromServer on a new
 * TasksService proxy. The reply is stored under the configured result variable. The connection
 * settings fall back to global variables when left blank. WriteToStream and ReadFromStream persist
 * the same six settings under matching keys, so a key added to one must be added to the other.
 * GetAddedData announces the result variable, typed as Guid, to later steps.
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
	[ComponentName("ExecuteGetStockQuotefromServerComponent (SMP 7)")]
	public class ExecuteGetStockQuotefromServerComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
        #region Properties

        #region NS Config

        // Backing field for the server address. WriteToStream saves this field directly, so the
        // global default appears in stored state only if the getter ran before saving.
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
                // Rebuilds the value if it was set to null, so callers never receive null from
                // this getter.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                // With neither a value nor a variable filled in, the address is pointed at the
                // global server variable. The change stays in the field, so later reads see it as
                // filled in and do not add it again.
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
                // Same fallback as the server address: an unset flag reads the global HTTPS
                // variable.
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
                // A null or empty token name is replaced by the global token variable and kept in
                // the field. Run uses this string as a key into the workflow data, not as the
                // token itself.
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
		/// The instanceName
		/// </summary>
		[ DisplayName("Run Name")]
		[ System.ComponentModel.Category("Input")]
		[ VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
		[ VariableType(typeof(System.String))]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName {
			set {
				// Revalidates after storing; this input carries a not-empty rule.
				this._instanceName = value; this.IsValid(true);
			} 
			get {
				return this._instanceName; 
			}
		}
		/// <summary>
		/// The  _instanceName
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));

		#endregion

		#region Output
		// When true, Run accepts a null service reply and returns normally. When false, a null
		// reply makes Run throw.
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
		private string _resultName = "ExecuteGetStockQuotefromServer_Result";
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		[VariableType(typeof(System.Guid), false, true)]
		public string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}

		#endregion

		#endregion

		#region Validation

		// Returns the reasons of a freshly built, empty InvalidReasonsList, so this override adds
		// no checks of its own.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();
			return list.GetInvalidReasons();
		}
		#endregion
        #region IStorable Members

        public override void WriteToStream(ObjectWriteStream stream)
		{
            // Base state is written first, then each setting under a fixed key. ReadFromStream
            // reads the same keys, so renaming one here stops stored components from loading it.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
	        stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

            // A failure while reading the token is swallowed and the field keeps its current
            // value. If that value is null or empty, the getter falls back to the global token
            // variable.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            { }

            // The HTTPS setting is replaced only when its key exists, so older streams keep the
            // initializer's default. The remaining keys are read without such a check.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
		}

		#endregion

		#region IDataRunner Members

		public override void Run(IData data)
		{
			try
			{
					
				// Direct cast: a value that is not a string throws InvalidCastException, which the
				// catch below logs and rethrows.
				string instanceName_iVal_ = ((string)this.instanceName.GetValue(data));
				// as string gives null instead of throwing when the resolved address is not a
				// string.
				string notificationServerName_iVal_ = (this.NotificationServerName.GetValue(data) as string);
				// Unboxing cast: a null or non-bool value throws here, before the proxy is
				// created.
				bool useHTTPS_iVal_ = ((bool)this.UseHTTPS.GetValue(data));
				// The token is looked up by variable name, for example the default
				// "[Global].NSAuthenticationToken", so that variable must already hold a
				// ProxySecurityToken.
				ProxySecurityToken securityToken_iVal_ = (ProxySecurityToken)data[this.SecurityToken];
				LorveTra.TasksService service = new LorveTra.TasksService();
				string output = this.ResultVariableName;
				// The reply is written before the null check, so a null reply still overwrites any
				// earlier value of the result variable.
				data[output] = service.ExecuteGetStockQuotefromServer(instanceName_iVal_, notificationServerName_iVal_, securityToken_iVal_, useHTTPS_iVal_);
				if (data[output] == null && this.MethodCanReturnNull)
					return;
				// Reached with a null reply only when nulls are disallowed. The exception is
				// logged as an error, then caught below, logged again at debug level and rethrown.
				if (data[output] == null && this.MethodCanReturnNull == false)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (base.IsErrorEnabled) base.LogError(data, ex);
					throw ex;
				}
	
			}
			catch (Exception ex)
			{
				// Every failure, including the null-reply one, is logged at debug level and
				// rethrown with throw, which keeps the original stack trace.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}

		#endregion

		#region ISinglePathDataAdded Members

		// Declares one added variable, named by ResultVariableName and typed Guid to match that
		// property's VariableType attribute. Renaming the result variable changes the name later
		// steps see.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			definitions.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return definitions.ToArray();
		}

		#endregion
	}
}
