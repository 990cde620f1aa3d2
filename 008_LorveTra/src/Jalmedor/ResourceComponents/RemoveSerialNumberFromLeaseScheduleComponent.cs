/*
 * Calls RemoveSerialNumberFromLeaseSchedule on LorveTra.ResourceService from a single-path
 * workflow component, passing a whole LorveTra.LeaseSchedule object rather than an id. The serial
 * number, schedule and connection settings are held as constant-or-variable holders that
 * WriteToStream and ReadFromStream save under fixed keys. Run resolves each holder against the
 * IData, builds the service and makes one call. Failures are logged and rethrown, and no output
 * data is added.
 */
using System;
using JalteZa.Core;
using System.Web.Services.Protocols;
using Alvovio.Workflow.Core;
using System.Collections.Generic;
using JalteZa.Framework;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;

namespace Jalmedor.ResourceComponents
{
    [PropertyPageJoinAttribute("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoinAttribute("Notification Server", "NS Config", "Authentication")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("RemoveSerialNumberFromLeaseSchedule (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.Asset.Leased Hardware")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_VERSION_7_NONE)]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoinAttribute("Advanced", "Others")]
    public class RemoveSerialNumberFromLeaseScheduleComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
		/// <summary>
		/// This stores a variable name; Run uses it as the key into the run data to fetch the
		/// ProxySecurityToken.
		/// </summary>
		private string _securityToken;
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
		VariableOrValueDataType _serialNumber = new VariableOrValueDataType(typeof(String));
		/// <summary>
		/// The schedule holder is typed to LorveTra.LeaseSchedule, so its variable must hold that
		/// object rather than a Guid.
		/// </summary>
		VariableOrValueDataType _leaseSchedule = new VariableOrValueDataType(typeof(LorveTra.LeaseSchedule));
		         
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			get
			{
				// A null or empty name becomes the global token variable, and the field keeps that
				// value afterwards.
				if (String.IsNullOrEmpty(_securityToken))
					_securityToken = "[Global].NSAuthenticationToken";
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				//call the method to validate the information
				IsValid(true);
			}
		}
		
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null left by ReadFromStream is replaced with a fresh string holder.
                if (this.notificationServerName == null)
                    this.notificationServerName = new VariableOrValueDataType(typeof(String));
                // An unfilled holder is given the global server variable; the change is made to
                // the field, so the default is serialized on the next write.
                if (!this.notificationServerName.IsFilledIn())
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                return this.notificationServerName;
            }
            set { this.notificationServerName = value; }
        }

        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (this.useHttps == null)
                    this.useHttps = new VariableOrValueDataType(typeof(Boolean));
                // The same defaulting applies, using the global HTTPS variable.
                if (!this.useHttps.IsFilledIn())
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return this.useHttps;
            }
            set { this.useHttps = value; }
        }

        [Category("Input")]
        [VariableType(typeof(string))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType serialNumber
        {
            get
            {
                // No default or null check applies, so the value set or loaded is returned as is.
                return _serialNumber;
            }
            set { _serialNumber = value;
            IsValid(true);}
        }
		
		[Category("Input")]
        [VariableType(typeof(LorveTra.LeaseSchedule))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType leaseSchedule
        {
            get
            {
                return _leaseSchedule;
            }
            set { _leaseSchedule = value;
            IsValid(true);}
        }
		
		#region Validation
        protected override InvalidReason[] RunValidation()
        {
			// Nothing is added to the list, so validation passes and wrong inputs are caught only
			// by the casts in Run.
			var list = new InvalidReasonsList();
            
            return list.GetInvalidReasons();
        }
        #endregion

        #region Serialization
        public override void WriteToStream(ObjectWriteStream stream)
        {
			base.WriteToStream(stream);
			// The keys here and in ReadFromStream must agree; the HTTPS holder is written as
			// _NSuseHTTPS.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_serialNumber", _serialNumber);
			stream.AddValue("_leaseSchedule", _leaseSchedule);
		}

        public override void ReadFromStream(ObjectReadStream stream)
        {
			base.ReadFromStream(stream);
			try
			{
				// A failed token read is ignored and the field is left unchanged, so the getter's
				// fallback still works.
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			// The flag is read only if the key is present; otherwise the default holder from the
			// initializer is kept.
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = (VariableOrValueDataType)stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");


			// These are read unconditionally; only the server name is protected by a getter that
			// rebuilds a null.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_serialNumber = (VariableOrValueDataType)stream.GetValue("_serialNumber", typeof(VariableOrValueDataType));
			_leaseSchedule = (VariableOrValueDataType)stream.GetValue("_leaseSchedule", typeof(VariableOrValueDataType));
		}
        #endregion


        #region Run (run data) void
        /// <summary>
        /// This method is called during the run time of the component
        /// </summary>
        /// <param name="data">The data that is used by the component</param>
        public override void Run(IData data)
        {
			try
			{
				// Null passes through the String cast and reaches the service as null.
				var p_serialNumber = (String)serialNumber.GetValue(data);
				// A reference cast accepts null, so a missing schedule reaches the service call
				// unchanged, while a value of another type throws InvalidCastException.
				var p_leaseSchedule = (LorveTra.LeaseSchedule)leaseSchedule.GetValue(data);
            string notificationServerAddress = NotificationServerName.GetValue(data) as string;
            // The unboxing to bool throws if the value is null or not a bool.
            bool notificationServerUseHttps = (bool)UseHTTPS.GetValue(data);
        	// The token is read by variable name and cast directly; a wrong type fails here before
        	// any call is made.
        	var notificationServerSecurityInfo = (ProxySecurityToken) (data[this.SecurityToken]);


				// A new service object is created every time Run executes.
				var _resourceService = new LorveTra.ResourceService();
				_resourceService.RemoveSerialNumberFromLeaseSchedule(p_serialNumber, p_leaseSchedule, notificationServerAddress, notificationServerSecurityInfo, notificationServerUseHttps);
				
			}
			catch (Exception ex)
			{
                // The message is sent to the debug log, and throw; then rethrows the same
                // exception with its stack.
                LogDebug(data, ex.Message);
				throw;
			}
        }
        #endregion

        #region Added Data
        /// <summary>
        /// Gets data that is added in this component.
        /// </summary>
        /// <returns></returns>
        public DataDefinition[] GetAddedData()
        {

            // Nothing is declared, so this component adds no variables to the workflow.
            var list = new List<DataDefinition>();


            return list.ToArray();
        }
        #endregion
	}

}
