/*
 * Exposes a call to LorveTra.ResourceService.GetAllCostCenters as a workflow step. Its settings
 * hold either literal values or names of workflow variables. Run resolves each setting against the
 * IData passed in, calls the service and stores the reply under ResultVariableName. WriteToStream
 * and ReadFromStream persist the six fields under matching keys. GetAddedData reports the variable
 * the step adds and whether that variable may be null.
 */
using System;
using System.Collections.Generic;
using System.Text;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;

using Alvovio.Workflow.Core;

using JalteZa.Components.Default.Security;

using LorveTra;

namespace Jalmedor.ResourceComponents
{
    [JalteZa.Core.ComponentImageAttribute("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ComponentNameAttribute("GetAllCostCenters (SMP 7)")]
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Cost Center")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v1_0_0_9)]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] { "headers",
		"Input",
		"Output"})]
[JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] { 
		"Others"})]
[JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] { 
		"NS Config",
		"Authentication"})]
	[JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	public class GetAllCostCentersComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Member Variables
		// Holds a variable name, not a token. The getter replaces null or empty with the global
		// token variable, and Run looks the token up in the data under that name.
		private string _securityToken;
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		// Chooses what Run does on a null service reply and how GetAddedData declares the output.
		bool _canReturnNull;
		private string _resultName = "GetAllCostCenters_Result";
		private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(LorveTra.CostCenterDataClasses));
		#endregion

		#region Properties
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[System.ComponentModel.Category("NS Config")]
		[System.ComponentModel.DisplayName("Notification Server Address")]
		[JalteZa.Core.VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// The getter repairs a null field, as left by ReadFromStream's as-cast. When
				// nothing is filled in, it adds the global server variable as the source.
				// WriteToStream stores the field, so the default is only saved if this getter ran
				// first.
				if (notificationServerName == null)
					notificationServerName = new VariableOrValueDataType(typeof(string));
				if (!notificationServerName.IsFilledIn())
					notificationServerName.Variables.Add("[Global].NotificationServer");

				return notificationServerName;
			}
			set { notificationServerName = value; }
		}

		[System.ComponentModel.DisplayName("Use HTTPS")]
		[JalteZa.Core.PropertySheets.PropertyIndex(2)]
		[System.ComponentModel.Category("NS Config")]
		[JalteZa.Core.VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
					useHttps = new VariableOrValueDataType(typeof(bool));
				// Same defaulting as the server address, using the global HTTPS variable.
				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");

				return useHttps;
			}
			set { useHttps = value; }
		}

        [System.ComponentModel.Category("Authentication")]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [JalteZa.Core.VariableType(typeof(ProxySecurityToken))]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Null and empty are both replaced, and the default is written back into the field
                // for later reads and saves.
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

        [JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[System.ComponentModel.Category("Input")]
		[JalteZa.Core.VariableType(typeof(LorveTra.CostCenterDataClasses), true, false)]
		public ArrayBuilderDataType fetchDataWith
		{
			get
			{
				return _fetchDataWith;
			}
			set
			{
				_fetchDataWith = value;
				IsValid(true);
			}
		}
		[System.ComponentModel.Category("output")]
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
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[JalteZa.Framework.StringNotEmptyRule]
		[System.ComponentModel.Category("Output")]
		[JalteZa.Core.VariableType(typeof(LorveTra.CostCenter), true, true)]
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
		#endregion

		#region Validation
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasonsList = new InvalidReasonsList();

			return reasonsList.GetInvalidReasons();
		}
		#endregion

		#region IStorable Members

		// The keys must match ReadFromStream; the HTTPS setting is stored as _NSuseHTTPS rather
		// than under its field name.
		public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failure while reading the token is swallowed and the field keeps its value. The
            // SecurityToken getter then supplies the default if that value is null or empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Read only when present; otherwise the freshly initialized holder stays and its
            // getter defaults to the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            // A stored value of any other type turns into null through the as cast, and the getter
            // rebuilds it.
            notificationServerName = stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _fetchDataWith = stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType)) as ArrayBuilderDataType;
        }

        #endregion

        #region ISinglePath Member

        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // Every input is resolved against this run's data. The (bool) unboxing throws if
                // HTTPS resolves to null, and the catch below logs that.
                LorveTra.CostCenterDataClasses[] _FetchDataWith = (LorveTra.CostCenterDataClasses[])fetchDataWith.GetValue(data);
                string notificationServer = this.NotificationServerName.GetValue(data) as string;
                bool notificationServerUseHTTPS = (bool)this.UseHTTPS.GetValue(data);
                // SecurityToken names a variable; the token object is read from the data under
                // that name.
                JalteZa.Components.Default.Security.ProxySecurityToken proxyToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

                LorveTra.ResourceService service = new LorveTra.ResourceService();
                string resultVariableName = ResultVariableName;
                // The reply is written before the null check, so a null stays in the variable even
                // when the step then throws.
                data[resultVariableName] = service.GetAllCostCenters(_FetchDataWith, notificationServer, proxyToken, notificationServerUseHTTPS);
                // A non-null reply matches neither branch and the method just ends. A null reply
                // with MethodCanReturnNull set also ends normally.
                if (data[resultVariableName] == null && MethodCanReturnNull)
                {
                    //do nothing
                    return;
                }
                else if (data[resultVariableName] == null && !MethodCanReturnNull)
                {
                    // Logged as an error only when error logging is on. The outer catch then logs
                    // the message again at debug level before rethrowing.
                    Exception exc = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                    {
                        this.LogError(data, exc);
                    }
                    throw exc;
                }
            }
            catch (Exception ex)
            {
                // throw; rethrows the same exception with its stack trace intact after the debug
                // entry.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion

        #region ISinglePathDataAdded Members
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();
            // Declares a CostCenter array under the current ResultVariableName. The extra true
            // argument is passed only when null replies are allowed.
            if (MethodCanReturnNull)
            {
                defs.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.CostCenter[]), true, true));
            }
            else
            {
                defs.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.CostCenter[]), true));
            }

            return defs.ToArray();
        }
        #endregion
    }
}
