/*
 * Workflow components that each call one operation of LorveTra.ResourceService on a notification
 * server: one fetches services matching an array of criteria, one reads a service's business
 * owner, and one sets it. At run time each resolves the server address, the HTTPS flag and a
 * security token from the workflow data. Their getters fall back to global variables when nothing
 * is configured. The two reading components store the call's result in the data under a
 * configurable variable name, apply a null-return rule, and declare that variable through
 * GetAddedData. WriteToStream and ReadFromStream persist the configuration under keys that must
 * match between the two methods.
 */
namespace Jalmedor.ResourceComponents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Components.Default;
    using JalteZa.Components.Default.Security;
    using JalteZa.Framework;

    /// <summary>
    /// PropertyPageJoin and PropertyPageOrder group the categories used on the properties below
    /// into designer pages; for example "NS Config" and "Authentication" share the "Notification
    /// Server" page.
    /// </summary>
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP)]
    [ComponentName(@"GetAllServices (SMP 7)")]
    [ComponentCategory(@"Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Service")]
    [ComponentImage(@"AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin(@"Configuration", @"headers", @"Input", @"Output")]
	[PropertyPageJoin(@"Advanced", @"Others")]
	[PropertyPageJoin(@"Notification Server", @"NS Config", @"Authentication")]
	[PropertyPageOrder(@"Input", @"Output", @"Notification Server", @"Settings")]
    public class GetAllServicesComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, IStorable
    {
        /// <summary>
        /// Both fields start as typed instances, but a setter or ReadFromStream can replace them
        /// with null; the getters below re-create them in that case.
        /// </summary>
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string),hidePrefix:false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // The getter changes state on read. A null field gets a new string-typed instance,
                // and one that IsFilledIn reports as unfilled gets the global notification server
                // variable added. Because the field itself is changed, a later WriteToStream saves
                // that default.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName; }
            set { notificationServerName = value; }
        }

        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [PropertyIndex(2)]
        [VariableType(typeof(bool), hidePrefix: false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // The bool counterpart of the server-name getter: it repairs a null field and,
                // when unfilled, adds the global HTTPS variable to the stored instance.
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return useHttps;
            }
            set { useHttps = value; }
        }
		
        private string _securityToken;
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // The property holds the name of a data variable, not the token itself; Run looks
                // the token up with data[SecurityToken]. A null or empty name is replaced with the
                // global token variable name and kept in the field, so it is persisted from then
                // on.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
               
                return _securityToken;
            }
            set { _securityToken = value; this.IsValid(true); }
        }

        /// <summary>
        /// Run casts the resolved value of this builder to ServiceDataClasses[], so the built array
        /// must hold that element type.
        /// </summary>
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(LorveTra.ServiceDataClasses));
        [Category("Input")]
        [VariableType(typeof(LorveTra.ServiceDataClasses), hidePrefix: true, displayResultsOnly:false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType fetchDataWith
        {
            get { return _fetchDataWith; }
            set { _fetchDataWith = value; this.IsValid(true); }
        }

		/// <summary>
		/// This one flag drives both Run's handling of a null result and the extra argument
		/// GetAddedData passes when declaring the result variable.
		/// </summary>
		private bool _canReturnNull;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

		/// <summary>
		/// Name of the data variable that receives the fetched services; Run writes to it and
		/// GetAddedData declares it under the same name.
		/// </summary>
		private string _resultName = @"GetAllServices_Result";
        [VariableType(typeof(LorveTra.Service), hidePrefix: true, displayResultsOnly: true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule()]
        [Category("Output")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; this.IsValid(true); }
        }

		/// <summary>
		/// Nothing is added to the list before its reasons are returned, so this override reports
		/// no invalid reasons of its own.
		/// </summary>
		protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
        }

		/// <summary>
		/// The base state is written first, then each field under a fixed key. The HTTPS field goes
		/// under "_NSuseHTTPS", not its field name, and ReadFromStream must use the same keys.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName",notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName",_resultName);
			stream.AddValue("_fetchDataWith", _fetchDataWith);
		}

		public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed token read is swallowed and leaves the field as it was. If that leaves it
            // null, the SecurityToken getter later supplies the global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
			// The HTTPS key is read only when present. Streams without it keep the field's initial
			// bool-typed instance, which the getter then defaults to the global variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = (VariableOrValueDataType) stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			// Unlike the HTTPS flag, this key and the ones after it are read without a presence
			// check. If this read yields null, the NotificationServerName getter re-creates and
			// defaults the value.
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				// Every input is read through its property getter, so unset server and HTTPS
				// settings resolve here through the global defaults.
				LorveTra.ServiceDataClasses[] serviceFetchData = (LorveTra.ServiceDataClasses[])fetchDataWith.GetValue(data);
				var nsName = NotificationServerName.GetValue(data) as string;
				// The unboxing cast needs the resolved value to be a bool. Any other value,
				// including null, throws and goes to the catch below.
				var useHTTPS = (bool) UseHTTPS.GetValue(data);
				// The token is fetched by variable name from the data and cast. A value of another
				// type throws.
				ProxySecurityToken sToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.ResourceService service = new LorveTra.ResourceService();
                string variableName = ResultVariableName;
                // The result is written to the data before the null check, so a null result is
                // stored in the variable even when the run then throws.
                data[variableName] = service.GetAllServices(serviceFetchData, nsName, sToken, useHTTPS);
				// Trace: with MethodCanReturnNull true, a null result ends the run normally. With
				// it false, the error is logged when IsErrorEnabled and then thrown. A non-null
				// result skips both branches.
				if (null == data[variableName] && MethodCanReturnNull)
                    return;
                if (null == data[variableName] && !MethodCanReturnNull)
                {
                    var innerException = new Exception("Null return is not allowed");
					if(IsErrorEnabled)
	                    base.LogError(data, innerException);
					throw innerException;
                }
			}
			catch (Exception exc)
			{
			    // Every exception, including the null-return one, is logged at debug level by its
			    // message and rethrown with a bare throw, which keeps its stack trace. When error
			    // logging is on, a null return is therefore logged twice.
			    LogDebug(data, exc.Message);
				throw;
			}
		}

		/// <summary>
		/// Declares the output variable to the designer as the result name with type Service[]. The
		/// fourth argument, true, is passed only when null returns are allowed. The third is true
		/// here, where the type is an array, and false in the business-owner getter, where the type
		/// is a single User.
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<JalteZa.Core.Data.DataDefinition> result = new List<JalteZa.Core.Data.DataDefinition>();
			if (MethodCanReturnNull)
            { 
                result.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(LorveTra.Service[]), true, true));
            }
			else
			{
				result.Add( new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(LorveTra.Service[]), true));
			}
			return result.ToArray();
		}
	}
}

namespace Jalmedor.ResourceComponents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Components.Default;
    using JalteZa.Components.Default.Security;
    using JalteZa.Framework;

    /// <summary>
    /// Follows the same pattern as the fetch-all component, but takes one Service as input and
    /// stores one User as the result.
    /// </summary>
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP)]
    [ComponentName(@"GetBusinessOwnerForService (SMP 7)")]
    [ComponentCategory(@"Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Service")]
    [ComponentImage(@"AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin(@"Configuration", @"headers", @"Input", @"Output")]
	[PropertyPageJoin(@"Advanced", @"Others")]
	[PropertyPageJoin(@"Notification Server", @"NS Config", @"Authentication")]
	[PropertyPageOrder(@"Input", @"Output", @"Notification Server", @"Settings")]
    public class GetBusinessOwnerForServiceComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, IStorable
    {
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string),hidePrefix:false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName; }
            set { notificationServerName = value; }
        }

        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [PropertyIndex(2)]
        [VariableType(typeof(bool), hidePrefix: false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return useHttps;
            }
            set { useHttps = value; }
        }
		
        private string _securityToken;
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
               
                return _securityToken;
            }
            set { _securityToken = value; this.IsValid(true); }
        }

        /// <summary>
        /// Run casts the resolved value of this input to Service, so a variable holding any other
        /// type makes the run throw.
        /// </summary>
        private VariableOrValueDataType _service = new VariableOrValueDataType(typeof(LorveTra.Service));
        [Category("Input")]
        [VariableType(typeof(LorveTra.Service))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType service
        {
            get { return _service; }
            set { _service = value; this.IsValid(true); }
        }

		private bool _canReturnNull;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

		/// <summary>
		/// Default name of the variable that receives the business owner; Run writes it and
		/// GetAddedData declares it.
		/// </summary>
		private string _resultName = @"GetBusinessOwnerForService_Result";
        [VariableType(typeof(LorveTra.User), hidePrefix: false, displayResultsOnly: true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule()]
        [Category("Output")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; this.IsValid(true); }
        }

		/// <summary>
		/// No reasons are added before the list's reasons are returned.
		/// </summary>
		protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
        }

		/// <summary>
		/// The keys written here must match those read in ReadFromStream. Here "_service" replaces
		/// the fetch component's "_fetchDataWith".
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName",notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName",_resultName);
			stream.AddValue("_service", _service);
		}

		public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed token read is ignored, and the getter's global default applies if the field
            // stays null or empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
			// The HTTPS key is read only when it exists; otherwise the initial instance stays.
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = (VariableOrValueDataType) stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			// Read without a presence check. Unlike the connection settings, this field has no
			// getter repair, so a null read here would reach Run unchanged.
			_service = (VariableOrValueDataType)stream.GetValue("_service", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				// The this. qualifier is needed. A local named service is declared later in this
				// method, and an unqualified service here would refer to that local before its
				// declaration, which does not compile.
				LorveTra.Service serviceInstance = (LorveTra.Service)this.service.GetValue(data);
				var nsName = NotificationServerName.GetValue(data) as string;
				var useHTTPS = (bool) UseHTTPS.GetValue(data);
				ProxySecurityToken sToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.ResourceService service = new LorveTra.ResourceService();
                string variableName = ResultVariableName;
                // As in the fetch component, the result is stored first and then checked for null
                // against MethodCanReturnNull.
                data[variableName] = service.GetBusinessOwnerForService(serviceInstance, nsName, sToken, useHTTPS);
				if (null == data[variableName] && MethodCanReturnNull)
                    return;
                if (null == data[variableName] && !MethodCanReturnNull)
                {
                    var innerException = new Exception("Null return is not allowed");
					if(IsErrorEnabled)
	                    base.LogError(data, innerException);
					throw innerException;
                }
			}
			catch (Exception exc)
			{
			    // Logs the message at debug level and rethrows the original exception unchanged.
			    LogDebug(data, exc.Message);
				throw;
			}
		}

		/// <summary>
		/// Declares one User variable under ResultVariableName. The third argument is false, where
		/// the fetch component passes true for its array type. The fourth, true, is passed only
		/// when null returns are allowed.
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<JalteZa.Core.Data.DataDefinition> result = new List<JalteZa.Core.Data.DataDefinition>();
			if (MethodCanReturnNull)
            { 
                result.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(LorveTra.User), false, true));
            }
			else
			{
				result.Add( new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(LorveTra.User), false));
			}
			return result.ToArray();
		}
	}
}

namespace Jalmedor.ResourceComponents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Components.Default;
    using JalteZa.Components.Default.Security;
    using JalteZa.Framework;

    /// <summary>
    /// Write-only counterpart of the business-owner getter. It takes a service and a user and
    /// stores nothing in the data, so it has no result name or null-return setting.
    /// </summary>
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP)]
    [ComponentName(@"SetBusinessOwnerForService (SMP 7)")]
    [ComponentCategory(@"Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Service")]
    [ComponentImage(@"AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin(@"Configuration", @"headers", @"Input", @"Output")]
	[PropertyPageJoin(@"Advanced", @"Others")]
	[PropertyPageJoin(@"Notification Server", @"NS Config", @"Authentication")]
	[PropertyPageOrder(@"Input", @"Output", @"Notification Server", @"Settings")]
    public class SetBusinessOwnerForServiceComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, IStorable
    {
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string),hidePrefix:false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName; }
            set { notificationServerName = value; }
        }

        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [PropertyIndex(2)]
        [VariableType(typeof(bool), hidePrefix: false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return useHttps;
            }
            set { useHttps = value; }
        }
		
        private string _securityToken;
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
               
                return _securityToken;
            }
            set { _securityToken = value; this.IsValid(true); }
        }

        /// <summary>
        /// Run casts the resolved value to Service; any other type throws there.
        /// </summary>
        private VariableOrValueDataType _service = new VariableOrValueDataType(typeof(LorveTra.Service));
        [Category("Input")]
        [VariableType(typeof(LorveTra.Service))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType service
        {
            get { return _service; }
            set { _service = value; this.IsValid(true); }
        }

        /// <summary>
        /// Run casts the resolved value to User; any other type throws there.
        /// </summary>
        private VariableOrValueDataType _businessOwner = new VariableOrValueDataType(typeof(LorveTra.User));
        [Category("Input")]
        [VariableType(typeof(LorveTra.User))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType businessOwner
        {
            get { return _businessOwner; }
            set { _businessOwner = value; this.IsValid(true); }
        }

		/// <summary>
		/// Nothing is added to the list, so this override reports no invalid reasons.
		/// </summary>
		protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
        }

		/// <summary>
		/// Saves only the connection settings and the two inputs, under keys that ReadFromStream
		/// reads back.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName",notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_service", _service);
			stream.AddValue("_businessOwner", _businessOwner);
		}

		public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
			// The HTTPS key is read only if present; otherwise the field keeps its initial
			// instance.
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = (VariableOrValueDataType) stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			// Both inputs are read without presence checks. Neither has a getter that repairs
			// null, so a missing value reaches Run as null.
			_service = (VariableOrValueDataType)stream.GetValue("_service", typeof(VariableOrValueDataType));
			_businessOwner = (VariableOrValueDataType)stream.GetValue("_businessOwner", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				// The this. qualifier is required, because a local named service is declared
				// further down in this method.
				LorveTra.Service serviceInstance = (LorveTra.Service)this.service.GetValue(data);
				LorveTra.User businessOwnerInstance = (LorveTra.User)businessOwner.GetValue(data);
				var nsName = NotificationServerName.GetValue(data) as string;
				var useHTTPS = (bool) UseHTTPS.GetValue(data);
				ProxySecurityToken sToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.ResourceService service = new LorveTra.ResourceService();
				// Nothing from this call is stored in the data. A failure surfaces only as an
				// exception, which the catch logs at debug level and rethrows.
				service.SetBusinessOwnerForService(serviceInstance, businessOwnerInstance, nsName,  sToken, useHTTPS);
			}
			catch (Exception exc)
			{
			    LogDebug(data, exc.Message);
				throw;
			}
		}

		/// <summary>
		/// Returns an empty array because this component adds no variables to the data.
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<JalteZa.Core.Data.DataDefinition> result = new List<JalteZa.Core.Data.DataDefinition>();
			return result.ToArray();
		}
	}
}
