/*
 * Triggers a refresh of software purchases through
 * ElroLia.ResourceService.RefreshSoftwarePurchases as a single-path workflow step. Its settings
 * are the notification server address, the HTTPS flag and the name of the variable holding a
 * ProxySecurityToken. Run resolves them against the process data and calls the service, but writes
 * nothing back to the data. WriteToStream and ReadFromStream persist the three settings under
 * matching keys.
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
	[PropertyPageOrderAttribute(new string[] {"Input", "Output", "Notification Server", "Settings"})]
	[ComponentImageAttribute("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoinAttribute("Notification Server", new string[] {"NS Config", "Authentication"})]
	[ComponentCategoryAttribute("Brareza.Asset.Software License")]
	[PropertyPageJoinAttribute("Advanced", new string[] {"Others"})]
	public class RefreshSoftwarePurchasesComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType (typeof (string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType (typeof (bool));

		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[VariableType (typeof (string), false)]
		[PropertyIndexAttribute (1)]
		public VariableOrValueDataType NotificationServerName {
			// A null holder is replaced. An empty one gets a [Global].NotificationServer reference
			// added in place, so once this property is read, that default is part of the saved
			// state.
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

				// An unset flag is pointed at [Global].NSUsesHTTPS in the same way.
				if (useHttps.IsFilledIn () == false)
					useHttps.Variables.Add ("[Global].NSUsesHTTPS");

				return useHttps;
			}
			set { useHttps = value; }
		}

		// Stores the name of a process variable; Run casts the value found under it to
		// ProxySecurityToken.
		private string _securityToken;
		[Category("Authentication")]
		[VariableType (typeof (ProxySecurityToken))]
		[Editor (typeof (VariableTypeEditor), typeof (System.Drawing.Design.UITypeEditor))]
		[PropertyIndexAttribute (1)]

		public string SecurityToken
		{
			get
			{
				// Both null and empty fall back to [Global].NSAuthenticationToken, and the
				// fallback is kept in the field.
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
			// ReadFromStream reads these keys back, so renaming one here means changing it there
			// too; the HTTPS holder uses the key _NSuseHTTPS.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue ("notificationServerName", notificationServerName);
			stream.AddValue ("_NSuseHTTPS", useHttps);
		}

		/// <summary>
		/// Allows a derived class to deserialize itself
		/// </summary>
		/// <param name="stream"></param>
		public override void ReadFromStream (ObjectReadStream stream) {
			base.ReadFromStream (stream);

			try
			{
				// Any failure reading the token is swallowed; a field left null makes the getter
				// supply the global default.
				_securityToken = stream.GetString("_securityToken");
			}catch{}

			// Without this key, the holder from the field initializer is kept and later defaults
			// through its getter.
			if (stream.ContainsValue("_NSuseHTTPS")){ 
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			
			notificationServerName = (VariableOrValueDataType) stream.GetValue ("notificationServerName", typeof (VariableOrValueDataType));
		}

		/// <summary>
		/// Called when the component is executed.
		/// </summary>
		/// <param name="data">Data for instance this component is processing
		/// in executing process.</param>
		public override void Run (IData data) {
			try {
				string value1 = NotificationServerName.GetValue(data) as string;
				// Unboxing throws NullReferenceException for null and InvalidCastException for a
				// non-bool value.
				bool value2 = (bool) UseHTTPS.GetValue(data);
				// A null token value passes the cast and is handed to the service as null.
				ProxySecurityToken token = (ProxySecurityToken) data[SecurityToken];
				ElroLia.ResourceService s = new ElroLia.ResourceService();
				s.RefreshSoftwarePurchases(value1, token, value2);
			}
			catch (Exception e1) {
				Exception e = e1;
				LogDebug (data, e.Message);
				// The bare throw rethrows the original exception with its stack trace after the
				// message is logged at debug level.
				throw;
			}
		}

		/// <summary>
		/// Return data defintions this component will add to the process definition
		/// </summary>
		/// <returns></returns>
		public DataDefinition[] GetAddedData () {
			// Returns an empty array, since Run stores no result.
			List<DataDefinition> lst = new List<DataDefinition>();
			//no data added
			
			return lst.ToArray();
		}
		#endregion
	}
}
