/*
 * Wraps a single ResourceService call that looks up the business owner of a service and stores it
 * in a workflow variable. The properties hold either constants or variable references set in the
 * designer. Run resolves them against the current data, including the security token, which it
 * finds through a variable name, and then writes the User result under ResultVariableName.
 * WriteToStream and ReadFromStream persist the same fields so that saved settings reload.
 * GetAddedData tells the surrounding workflow about the result variable, its type and whether it
 * may be null.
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

	public class GetBusinessOwnerForServiceComponent: AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{

		// Holds the name of the data variable that contains the token, not the token itself,
		// because Run reads data[SecurityToken] and casts the result.
		string _securityToken;
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		public GetBusinessOwnerForServiceComponent() : base() {
		}

		[Category("NS Config")]
        [PropertyIndex(1)]
		[VariableType(typeof(string), IsArray = false)]
		[DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
		{
            // Repairs the field on read: a null field is replaced, and an unfilled one is pointed
            // at the [Global].NotificationServer variable. Because the default is added to the
            // field here, WriteToStream stores it only if this getter ran first.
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
            // Uses the same fallback as NotificationServerName, defaulting to the
            // [Global].NSUsesHTTPS variable so that Run's bool cast has a source.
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
				// A null and an empty name both fall back to the global token variable, so
				// clearing the property restores the default instead of leaving Run to index data
				// with an empty key.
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

		// When false, Run throws if the service call stores null. GetAddedData also checks this
		// flag when it declares the result variable.
		bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull {
			get {
				return _canReturnNull;
			}
			set {
				_canReturnNull = value;
			}
		}

		// Names the data variable that Run writes the owner into. StringNotEmptyRule requires a
		// value.
		string _resultName = "GetBusinessOwnerForService_Result";
		[Category("Output")]
		[VariableType(typeof(ElroLia.User), IsArray=false, IsConst = true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
	    [StringNotEmptyRule("'Result Variable Name' must be supplied")]
	    public string ResultVariableName {
			get {
				return _resultName;
			}
			set {
				_resultName = value;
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
			// Fields are written directly rather than through the getters, so inputs that were
			// never read are stored without the global defaults.
			stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_service", _service);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Any exception while reading the token name is swallowed and the field keeps its
			// previous value. The getter then supplies the global default if that value is null or
			// empty.
			try {
				_securityToken = stream.GetString("_securityToken");
			} catch {
			}

            // The check lets streams without this key still load. The field then keeps its
            // initializer value, and the getter later adds the default variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_service = (VariableOrValueDataType)stream.GetValue("_service", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{

			try {

				// Each input is resolved against the current data. A null HTTPS value makes the
				// unboxing cast throw, and a server value that is not a string becomes null
				// through the as cast.
				Service service = (Service)this.service.GetValue(data);
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)this.UseHTTPS.GetValue(data);
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

				ResourceService _resourceservice = new ResourceService();
				string tmp_resultName = ResultVariableName;
				// The result is stored first and then read back for the null check, so a
				// disallowed null is still written to the variable before the exception is thrown.
				data[tmp_resultName] = _resourceservice.GetBusinessOwnerForService(service, notificationServerName, securityToken, useHTTPS);
				if (data[tmp_resultName] == null && MethodCanReturnNull == false) {
					Exception new_e = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, new_e);
					throw new_e;
				}
			} catch (Exception e) {
				// Logs only the message, at debug level, and rethrows with throw; to keep the
				// original stack trace. The null-return exception above passes through here as
				// well, after its error log.
				LogDebug(data, e.Message);
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> ret = new List<DataDefinition>();
			// Both branches declare the same name and User type. The extra trailing true argument
			// is passed only when null results are allowed.
			if (MethodCanReturnNull) {
				ret.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.User), false, true));
			} else {
				ret.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.User), false));
			}
			return ret.ToArray();
		}
		#endregion
	}
}
