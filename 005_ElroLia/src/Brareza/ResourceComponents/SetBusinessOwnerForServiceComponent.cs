/*
 * Assigns a user as the business owner of a service through one ResourceService call and produces
 * no output variable. Two inputs, the service and the user, are constants or variable references
 * that Run resolves against the current data, together with the notification server address, the
 * HTTPS flag and a token found by variable name. WriteToStream and ReadFromStream persist these
 * five settings by key. GetAddedData returns an empty array, so the component adds nothing to the
 * workflow data.
 */
using System;
using JalteZa.Components.Default.Security;
using ElroLia;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using System.Linq;
using Alvovio.Workflow.Core;

namespace Brareza.ResourceComponents
{
	[Serializable]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory(@"Brareza.CMDB.Service")]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output"})]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication"})]
	[PropertyPageJoin("Advanced", new string[] { "Others"})]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings"})]

	public class SetBusinessOwnerForServiceComponent: AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{

		// Holds the name of the data variable with the token. Run indexes data with it and casts
		// the value to ProxySecurityToken.
		string _securityToken;
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		public SetBusinessOwnerForServiceComponent() : base() {
		}

		[Category("NS Config")]
        [PropertyIndex(1)]
		[VariableType(typeof(string), IsArray = false)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            // A null field is replaced, and an unfilled one is given the
            // [Global].NotificationServer variable, so that the server address defaults to the
            // global setting.
            get
            {
                if (this.notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
        }

        [Category("NS Config")]
        [PropertyIndex(2)]
        [VariableType(typeof(bool), IsArray = false)]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Defaults to the [Global].NSUsesHTTPS variable when unfilled. The field is changed
            // here, so the default is saved only after this getter has run.
            get
            {
                if (this.useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set
            {
                this.useHttps = value;
            }
        }
		[Category("Authentication")]
        [PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken), IsArray=false)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken {
			get {
				// A null or empty name falls back to the global token variable, so Run never
				// indexes data with an empty key.
				if (String.IsNullOrEmpty(_securityToken)) {
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set {
				_securityToken = value;
				IsValid(true);
			}
		}
		VariableOrValueDataType _service = new VariableOrValueDataType(typeof(ElroLia.Service));
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[VariableType(typeof(ElroLia.Service), IsArray=false)]
		[Category("Input")]
		public VariableOrValueDataType service {
			get {
				return _service;
			}
			set {
				_service = value;
				IsValid(true);
			}
		}
		// Holds the user to assign. Unlike the Get components, this one writes no result, so the
		// class has no output or null-return settings.
		VariableOrValueDataType _businessOwner = new VariableOrValueDataType(typeof(ElroLia.User));
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[VariableType(typeof(ElroLia.User), IsArray=false)]
		[Category("Input")]
		public VariableOrValueDataType businessOwner {
			get {
				return _businessOwner;
			}
			set {
				_businessOwner = value;
				IsValid(true);
			}
		}

		protected override InvalidReason[] RunValidation()
		{
			return new InvalidReasonsList().GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Writes the fields directly, so getter defaults that were never triggered are not
			// stored. The key names here must match those read back in ReadFromStream.
			stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

			stream.AddValue("_service", _service);
			stream.AddValue("_businessOwner", _businessOwner);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed token read is swallowed and the field stays as it was, so the getter
			// default covers a missing or empty value.
			try {
				_securityToken = stream.GetString("_securityToken");
			} catch {
			}

            // The guard lets streams without this key load. The field then keeps its constructor
            // value until the getter fills in the default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

			_service = (VariableOrValueDataType)stream.GetValue("_service", typeof(VariableOrValueDataType));
			_businessOwner = (VariableOrValueDataType)stream.GetValue("_businessOwner", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{

			try {

				Service service = (Service)this.service.GetValue(data);
				// The user and service are cast directly from their resolved values. A wrong type
				// throws InvalidCastException, and a null HTTPS value makes the unboxing cast
				// throw.
				User businessOwner = (User)this.businessOwner.GetValue(data);
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)this.UseHTTPS.GetValue(data);
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

				ResourceService _resourceservice = new ResourceService();
				// The return value, if any, is not used, so no null check follows, unlike in the
				// Get components.
				_resourceservice.SetBusinessOwnerForService(service, businessOwner, notificationServerName, securityToken, useHTTPS);

			} catch (Exception e) {
				// Logs the message at debug level and rethrows with throw; so that callers see the
				// original exception and stack trace.
				LogDebug(data, e.Message);
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		public DataDefinition[] GetAddedData()
		{
			// Returns an empty array because the component writes no variables into the data.
			List<DataDefinition> ret = new List<DataDefinition>();
			return ret.ToArray();
		}
		#endregion
	}
}
