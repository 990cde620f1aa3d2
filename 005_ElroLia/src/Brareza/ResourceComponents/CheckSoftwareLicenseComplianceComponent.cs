/*
 * Runs one check of a software license through
 * ElroLia.ResourceService.CheckSoftwareLicenseCompliance as a single-path workflow step. The
 * license, notification server address and HTTPS flag are each a variable reference or a constant.
 * The security token and the output are named by variable-name strings. Run resolves each setting
 * against the process data, calls the service and stores the return value under
 * ResultVariableName, throwing on null unless MethodCanReturnNull is set. WriteToStream and
 * ReadFromStream persist these settings under matching keys, and GetAddedData declares the output
 * variable as Int32 for later steps.
 */
using Brareza.ResourceComponents;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Engine;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.VersionSupport;
using JalteZa.Core.Logging;
using JalteZa.Components.Default.Security;

namespace Brareza.ResourceComponents {
	[Serializable()]
	[PropertyPageJoinAttribute("Configuration", new string[] {"headers", "Input", "Output"})]
	[PropertyPageJoinAttribute("Notification Server", new string[] {"NS Config", "Authentication"})]
	[PropertyPageOrderAttribute(new string[] {"Input", "Output", "Notification Server", "Settings"})]
	[ComponentCategoryAttribute("Brareza.Asset.Software License")]
	[ComponentImageAttribute("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoinAttribute("Advanced", new string[] {"Others"})]
	public class CheckSoftwareLicenseComplianceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType (typeof (string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType (typeof (bool));

		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[VariableType (typeof (string), false)]
		[PropertyIndexAttribute (1)]
		public VariableOrValueDataType NotificationServerName {
			// Recreates the holder if it is null, then adds a reference to
			// [Global].NotificationServer when nothing is filled in. That reference is added to
			// the stored field itself, so after any read of this property WriteToStream saves it.
			get {
				if (notificationServerName == null)
					notificationServerName = new VariableOrValueDataType (typeof (String));

				if (notificationServerName.IsFilledIn () == false)
					notificationServerName.Variables.Add ("[Global].NotificationServer");
				return notificationServerName;
			}
			set { notificationServerName = value; }
		}

		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		[VariableType (typeof (bool), false)]
		[PropertyIndexAttribute (2)]
		public VariableOrValueDataType UseHTTPS {
			get {
				if (useHttps == null)
					useHttps = new VariableOrValueDataType (typeof (bool));

				// Same defaulting as the server address: an unset flag resolves through
				// [Global].NSUsesHTTPS.
				if (useHttps.IsFilledIn () == false)
					useHttps.Variables.Add ("[Global].NSUsesHTTPS");

				return useHttps;
			}
			set { useHttps = value; }
		}

		// Holds a variable name, not a token; Run reads data under this name and casts the result
		// to ProxySecurityToken.
		private string _securityToken;
		[Category("Authentication")]
		[VariableType (typeof (ProxySecurityToken))]
		[Editor (typeof (VariableTypeEditor), typeof (System.Drawing.Design.UITypeEditor))]
		[PropertyIndexAttribute (1)]

		public string SecurityToken
		{
			get
			{
				// Null and empty both fall back to the global token variable, and the fallback is
				// kept in the field, so an empty setting behaves like the default.
				if (string.IsNullOrEmpty (_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}

				return _securityToken;
			}

			set
			{
				_securityToken = value;
				IsValid (true);
			}
		}
		
		// Vars as APIs
		private VariableOrValueDataType _license = new VariableOrValueDataType (typeof (ElroLia.SoftwareLicense));
		// Unlike the two server settings, this getter fills in no default; Run casts whatever it
		// resolves to ElroLia.SoftwareLicense, so a value of another type throws
		// InvalidCastException.
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[VariableType (typeof (ElroLia.SoftwareLicense))]
		[Category ("Input")]
		public VariableOrValueDataType license { get { return _license; } set { _license = value; this.IsValid(true); } }
		
		// Other properties
		private bool _canReturnNull = false;
		// Controls both whether Run accepts a null service result and how GetAddedData declares
		// the output variable.
		[Category ("output")]
		public bool MethodCanReturnNull { get { return _canReturnNull; } set { _canReturnNull = value; } }
		
		private string _resultName = "CheckSoftwareLicenseCompliance_Result";
		/// <summary>
		/// Name of the variable to be set with the results
		/// of this component.
		/// </summary>
		[VariableType (typeof (int), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Editor (typeof (VariableTypeEditor), typeof (System.Drawing.Design.UITypeEditor))]
		[Category ("Output")]
		public string ResultVariableName { get { return _resultName; } set { _resultName = value; this.IsValid(true); } }
		
		#region Inherited methods


		/// <summary>
		/// Called to validate the configuration data provided for the component after it has been
		/// instantiated with values.
		/// </summary>
		/// <returns>The invalid reasons or an empty array if valid</returns>
		protected override InvalidReason[] RunValidation () {
			InvalidReasonsList reasons = new InvalidReasonsList ();
			
			return reasons.GetInvalidReasons();
		}

		/// <summary>
		/// Allows a derived class to serialize itself
		/// </summary>
		/// <param name="stream">Stream to serialize to</param>
		public override void WriteToStream (ObjectWriteStream stream) {
			base.WriteToStream (stream);
			// Each key here must match the one ReadFromStream reads; the HTTPS holder is stored as
			// _NSuseHTTPS, not under its field name.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue ("notificationServerName", notificationServerName);
			stream.AddValue ("_NSuseHTTPS", useHttps);
			stream.AddValue ("_canReturnNull", _canReturnNull);
			stream.AddValue ("_resultName", _resultName);
			stream.AddValue ("_license", _license);
		}

		/// <summary>
		/// Allows a derived class to deserialize itself
		/// </summary>
		/// <param name="stream"></param>
		public override void ReadFromStream (ObjectReadStream stream) {
			base.ReadFromStream (stream);

			try
			{
				// A failure reading the token is swallowed and the field keeps its value; if that
				// is null, the getter supplies the global default.
				_securityToken = stream.GetString("_securityToken");
			}catch{}

			// A stream without _NSuseHTTPS keeps the holder made by the field initializer, which
			// the getter then points at [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS")){ 
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			
			notificationServerName = (VariableOrValueDataType) stream.GetValue ("notificationServerName", typeof (VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean ("_canReturnNull");
			_resultName = stream.GetString ("_resultName");
			_license = (VariableOrValueDataType) stream.GetValue ("_license", typeof (VariableOrValueDataType));
		}

		/// <summary>
		/// Called when the component is executed.
		/// </summary>
		/// <param name="data">Data for instance this component is processing
		/// in executing process.</param>
		public override void Run (IData data) {
			try {
				ElroLia.SoftwareLicense license = (ElroLia.SoftwareLicense) this.license.GetValue(data);
				string value1 = NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws NullReferenceException on a null value and
				// InvalidCastException on any other type.
				bool value2 = (bool) UseHTTPS.GetValue(data);
				// A missing or null token value passes this cast and reaches the service as null.
				ProxySecurityToken token = (ProxySecurityToken) data[SecurityToken];
				ElroLia.ResourceService s = new ElroLia.ResourceService();
				string resultName = ResultVariableName;
				// The result is stored before it is checked. With MethodCanReturnNull false and a
				// null return, data["CheckSoftwareLicenseCompliance_Result"] already holds null
				// when the exception below is thrown.
				data[resultName] = s.CheckSoftwareLicenseCompliance(license, value1, token, value2);
				if (data[resultName] == null && MethodCanReturnNull)
					return;
				if (data[resultName] == null && !MethodCanReturnNull) 
				{
					Exception ex = new Exception("Null return is not allowed");
					// Error logging here depends on IsErrorEnabled; the catch below logs the same
					// message again at debug level.
					if (this.IsErrorEnabled) LogError(data, ex);
					throw ex;
				}
			}
			catch (Exception e1) {
				Exception e = e1;
				LogDebug (data, e.Message);
				throw;
			}
		}

		/// <summary>
		/// Return data defintions this component will add to the process definition
		/// </summary>
		/// <returns></returns>
		public DataDefinition[] GetAddedData () {
			// Declares one Int32 variable named by ResultVariableName; when MethodCanReturnNull is
			// set, the definition gets a fourth argument of true.
			List<DataDefinition> lst = new List<DataDefinition>();
			
			//add result variable
			if(MethodCanReturnNull)
				lst.Add (new DataDefinition(ResultVariableName,typeof(Int32), false, true));
			else
				lst.Add (new DataDefinition(ResultVariableName,typeof(Int32), false));
			
			return lst.ToArray();
		}
		#endregion
	}
}
