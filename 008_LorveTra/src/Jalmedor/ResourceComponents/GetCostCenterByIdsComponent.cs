/*
 * Exposes LorveTra.ResourceService.GetCostCenterByIds as a workflow step. Run resolves the Guid
 * list, the data-class selection, the server address, the HTTPS flag and the proxy token from the
 * run's data, then calls the service. It stores the reply under ResultVariableName and treats a
 * null reply as allowed or as an error depending on MethodCanReturnNull. The seven fields are
 * saved and restored under matching stream keys. GetAddedData declares the one output variable for
 * the workflow designer.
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
    [JalteZa.Core.ComponentNameAttribute("GetCostCenterByIds (SMP 7)")]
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
	public class GetCostCenterByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Member Variables
		// The name of the variable holding the proxy token, defaulted lazily by the SecurityToken
		// getter.
		private string _securityToken;
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		// Builds the Guid array sent to the service as the ids to look up.
		private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(Guid));
		// Read by both Run and GetAddedData, so the runtime check and the declared output stay in
		// step.
		bool _canReturnNull;
		private string _resultName = "GetCostCenterByIds_Result";
		private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(LorveTra.CostCenterDataClasses));
		#endregion

		#region Properties
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[System.ComponentModel.DisplayName("Notification Server Address")]
		[System.ComponentModel.Category("NS Config")]
		[JalteZa.Core.VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// Both the null repair and the global-variable default happen on read. A loaded or
				// never-set holder still resolves to "[Global].NotificationServer".
				if (notificationServerName == null)
					notificationServerName = new VariableOrValueDataType(typeof(string));
				if (!notificationServerName.IsFilledIn())
					notificationServerName.Variables.Add("[Global].NotificationServer");

				return notificationServerName;
			}
			set { notificationServerName = value; }
		}

		[JalteZa.Core.PropertySheets.PropertyIndex(2)]
		[System.ComponentModel.Category("NS Config")]
		[System.ComponentModel.DisplayName("Use HTTPS")]
		[JalteZa.Core.VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
					useHttps = new VariableOrValueDataType(typeof(bool));
				// An unfilled HTTPS setting falls back to "[Global].NSUsesHTTPS".
				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");

				return useHttps;
			}
			set { useHttps = value; }
		}

        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [System.ComponentModel.Category("Authentication")]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [JalteZa.Core.VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // Defaulting writes into the field, so a later WriteToStream saves the global
                // token variable name too.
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
		[JalteZa.Core.VariableType(typeof(System.Guid), true, false)]
		public ArrayBuilderDataType ids
		{
			get
			{
				return _ids;
			}
			set
			{
				_ids = value;
				IsValid(true);
			}
		}
		[System.ComponentModel.Category("Input")]
		[JalteZa.Core.VariableType(typeof(LorveTra.CostCenterDataClasses), true, false)]
		[JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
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
		// Adds no reasons of its own before returning the list.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasonsList = new InvalidReasonsList();

			return reasonsList.GetInvalidReasons();
		}
		#endregion

		#region IStorable Members

		// The base class writes first here and reads first in ReadFromStream; the field keys
		// follow.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_ids", _ids);
			stream.AddValue("_fetchDataWith", _fetchDataWith);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A token entry that cannot be read is ignored, leaving the SecurityToken getter to
			// supply its default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			// A stream without _NSuseHTTPS keeps the initializer's holder rather than failing.
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			// The remaining entries are read without a presence check. For the as casts, a value
			// of the wrong type becomes null.
			notificationServerName = stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			// Unlike the server settings, ids and fetchDataWith have getters that return the field
			// as is, with no rebuild on null.
			_ids = stream.GetValue("_ids", typeof(ArrayBuilderDataType)) as ArrayBuilderDataType;
			_fetchDataWith = stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType)) as ArrayBuilderDataType;
		}

		#endregion

		#region ISinglePath Member

		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				// The explicit array cast throws if the resolved value is not a Guid array. A null
				// passes through to the service call.
				Guid[] _Ids = (Guid[])ids.GetValue(data);
				LorveTra.CostCenterDataClasses[] _FetchDataWith = (LorveTra.CostCenterDataClasses[])fetchDataWith.GetValue(data);
				string notificationServer = this.NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws when the HTTPS setting resolves to null.
				bool notificationServerUseHTTPS = (bool) this.UseHTTPS.GetValue(data);
				// The token object comes from the data by the variable name in SecurityToken.
				JalteZa.Components.Default.Security.ProxySecurityToken proxyToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

				LorveTra.ResourceService service = new LorveTra.ResourceService();
				string resultVariableName = ResultVariableName;
				// The reply is stored first and then read back from the data for the null checks
				// below.
				data[resultVariableName] = service.GetCostCenterByIds(_Ids, _FetchDataWith, notificationServer, proxyToken, notificationServerUseHTTPS);
				// A null reply with MethodCanReturnNull set ends the run normally. A non-null
				// reply falls through both branches.
				if (data[resultVariableName] == null && MethodCanReturnNull)
				{
					//do nothing
					return;
				}
				else if (data[resultVariableName] == null && !MethodCanReturnNull)
				{
					// The error entry depends on IsErrorEnabled. The debug entry in the catch
					// below is written either way.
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
				// Every failure in the block, including the null-return exception, is logged at
				// debug level and rethrown unchanged.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		#endregion

		#region ISinglePathDataAdded Members
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> defs = new List<DataDefinition>();
			// Both branches declare a CostCenter array; only the nullable case passes the fourth
			// true argument.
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
