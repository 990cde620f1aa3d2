/*
 * Packages one call to GetGetOutofBandInventory1Results on LorveTra.TasksService as a single-path
 * workflow component. It takes two Guid inputs plus the server address, HTTPS flag and security
 * token name. Input and output setters call IsValid(true) so each edit is validated again, and
 * WriteToStream and ReadFromStream keep the fields under paired string keys. Run resolves every
 * input from the workflow data, calls the service and stores the returned object under
 * ResultVariableName, rejecting null unless MethodCanReturnNull is set. GetAddedData declares that
 * variable with the GetOutofBandInventory1Output type so later steps can use it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.Services.Protocols;

using JalteZa.Core;
using JalteZa.Components;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Data.Rules;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using JalteZa.Core.PropertySheets;
using Alvovio.Workflow.Core;


namespace Jalmedor.TaskComponents {
	/// <summary>
	/// GetGetOutofBandInventory1ResultsComponent wraps a call to a web task on NS
	/// </summary>
	 [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	 [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS5_6)]
	 [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[ComponentName("GetGetOutofBandInventory1ResultsComponent (SMP 7)")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class GetGetOutofBandInventory1ResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
		#region Notification Server Credential Properties
		/// <summary>
		/// These fields start unbound; the property getters attach the global server and HTTPS
		/// variables when the values are not filled in.
		/// </summary>
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
		/// <summary>
		/// Stores a variable name; Run looks up the token object in the data under this name.
		/// </summary>
		string _securityToken;
		#endregion

		#region Input Properties
		/// <summary>
		/// Both are single Guids, and Run unboxes them with a direct cast, so a null or non-Guid
		/// resolved value throws inside Run's try block.
		/// </summary>
		VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
		VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
		#endregion

		#region Result Properties
		bool _canReturnNull = false;
		/// <summary>
		/// This is the default output variable name, used unless ResultVariableName is set to
		/// something else.
		/// </summary>
		string _resultName = "GetGetOutofBandInventory1Results_Result";
		#endregion

		#region NS Credential Properties
		[PropertyIndex(1)]
		[VariableType(typeof(System.String), false)]
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName {
			// Rebuilds the value if it became null, for example after a stream held no value.
			// Otherwise it only adds the global server variable when nothing is filled in.
			get {
				if (notificationServerName == null) {
					notificationServerName = new VariableOrValueDataType(typeof(System.String));
				}
				if (!notificationServerName.IsFilledIn()) {
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set { notificationServerName = value; }
		}

		[PropertyIndex(2)]
		[VariableType(typeof(System.Boolean), false)]
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS {
			get {
				if (useHttps == null) {
					useHttps = new VariableOrValueDataType(typeof(System.Boolean));
				}
				if (!useHttps.IsFilledIn()) {
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set { useHttps = value; }
		}

		[PropertyIndex(1)]
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Category("Authentication")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken {
			// Falls back to, and stores, the global token variable name whenever the field is null
			// or empty.
			get {
				if (string.IsNullOrEmpty(_securityToken))
					_securityToken = "[Global].NSAuthenticationToken";
				return _securityToken;
			}
			// Setting the token name triggers validation, unlike the two NS Config setters above.
			set {
				_securityToken = value;
				IsValid(true);
			}
		}
		#endregion

		#region Input Properties
		[VariableType(typeof(System.Guid))]
		[Category("Input")]
		public VariableOrValueDataType instanceGuid {
			get { return _instanceGuid; }
			set { _instanceGuid = value; IsValid(true); }
		}
		[VariableType(typeof(System.Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid {
			get { return _resourceGuid; }
			set { _resourceGuid = value; IsValid(true); }
		}




		#endregion
		#region Output Properties
		[Category("output")]
		public bool MethodCanReturnNull {
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		/// <summary>
		/// The declared type here matches what GetAddedData reports, so the two must change
		/// together.
		/// </summary>
		[VariableType(typeof(LorveTra.GetOutofBandInventory1Output), false, true)] //multipleValuesOk, isRequired
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName {
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}
		#endregion


		protected override InvalidReason[] RunValidation() {

			// Returns the reasons from a new InvalidReasonsList to which nothing is added.
			return new InvalidReasonsList().GetInvalidReasons();
		}


		#region WriteToStream/ReadFromStream
		public override void WriteToStream(ObjectWriteStream stream) {

			base.WriteToStream(stream);
			// Notification Server Data 
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// Stored under "_NSuseHTTPS" rather than the field name; the reader below relies on
			// that exact key.
			stream.AddValue("_NSuseHTTPS", useHttps);

			// Resulting data 
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);

			//Input
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		/// <summary>
		/// A missing or unreadable token entry is swallowed, and the HTTPS flag is read only if its
		/// key is present. Every other value is read without a check.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream) {
			base.ReadFromStream(stream);
			// Notification  Credential
			try { _securityToken = stream.GetString("_securityToken"); }
			catch { }
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			// If this comes back null, the NotificationServerName getter creates a new value bound
			// to the global server variable.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

			// Resulting data 
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			//Input
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}
		#endregion


		#region Run/GetAddedData

		/// <summary>
		/// The result is written to the data before the null test, so a rejected null still leaves
		/// the variable set to null.
		/// </summary>
		public override void Run(IData data) {
			try {
				Guid instanceGuidvalue = (Guid)instanceGuid.GetValue(data); ;
				// The as cast yields null instead of throwing when the resolved address is not a
				// string.
				Guid resourceGuidvalue = (Guid)resourceGuid.GetValue(data); ;				string notificationServerName = NotificationServerName.GetValue(data) as string;
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				// A value under this name that is not a ProxySecurityToken causes an
				// InvalidCastException, which the catch logs and rethrows.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService tasksWebService = new LorveTra.TasksService();
				string resultName = ResultVariableName;
			    data[resultName] = tasksWebService.GetGetOutofBandInventory1Results(
							instanceGuidvalue,
							resourceGuidvalue,							notificationServerName,
							securityToken,
							useHTTPS				);
				if (data[resultName] == null && MethodCanReturnNull == true) {
					return;
				}
				// With MethodCanReturnNull false and a null result, the error is logged when error
				// logging is enabled and then thrown. The catch logs it again at debug level
				// before it leaves Run.
				if (data[resultName] == null && MethodCanReturnNull == false) {
					Exception tempEx = new Exception("Null return is not allowed");
					if (IsErrorEnabled)
						LogError(data, tempEx);
					throw tempEx;
				}
			}
			catch (Exception e) {
				// A bare throw keeps the original stack trace for the caller.
				LogDebug(data, e.Message);
				throw;
			}
		}




		/// <summary>
		/// Reports one added variable for downstream binding, named by the current
		/// ResultVariableName and typed GetOutofBandInventory1Output.
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
			List<DataDefinition> returnValues = new List<DataDefinition>();
			returnValues.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.GetOutofBandInventory1Output), false));
			return returnValues.ToArray();
		}
		#endregion

	}
}
