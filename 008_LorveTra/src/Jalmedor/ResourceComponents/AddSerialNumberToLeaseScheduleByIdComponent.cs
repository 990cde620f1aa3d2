/*
 * Wraps one AddSerialNumberToLeaseScheduleById call on LorveTra.ResourceService as a single-path
 * workflow component. Each input is a constant or a variable reference set at design time, and
 * WriteToStream and ReadFromStream save and restore it under fixed keys. At run time Run resolves
 * the serial number, schedule Guid, server address, HTTPS flag and security token from the IData,
 * then calls the service. No output data is added.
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
    [ComponentName("AddSerialNumberToLeaseScheduleById (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.Asset.Leased Hardware")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_VERSION_7_NONE)]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoinAttribute("Advanced", "Others")]
    public class AddSerialNumberToLeaseScheduleByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
		/// <summary>
		/// Holds a workflow variable name, not the token itself; Run reads the ProxySecurityToken
		/// from the run data under this name.
		/// </summary>
		private string _securityToken;
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
		VariableOrValueDataType _serialNumber = new VariableOrValueDataType(typeof(String));
		VariableOrValueDataType _leaseScheduleId = new VariableOrValueDataType(typeof(Guid));
		         
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			get
			{
				// A null or empty name falls back to the global token variable, so an unset field
				// still yields a usable name.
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
                // ReadFromStream can assign null here, so the getter rebuilds the holder before it
                // is used.
                if (this.notificationServerName == null)
                    this.notificationServerName = new VariableOrValueDataType(typeof(String));
                // An unset holder is pointed at the global server variable; because this changes
                // the field, a later WriteToStream saves that default.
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
                // Unlike the server properties, this has no null check or default, so Run gets
                // exactly what was set or loaded.
                return _serialNumber;
            }
            set { _serialNumber = value;
            IsValid(true);}
        }
		
		[Category("Input")]
        [VariableType(typeof(Guid))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType leaseScheduleId
        {
            get
            {
                return _leaseScheduleId;
            }
            set { _leaseScheduleId = value;
            IsValid(true);}
        }
		
		#region Validation
        protected override InvalidReason[] RunValidation()
        {
			// No reasons are added, so nothing is flagged at design time; bad inputs surface only
			// when Run casts them.
			var list = new InvalidReasonsList();
            
            return list.GetInvalidReasons();
        }
        #endregion

        #region Serialization
        public override void WriteToStream(ObjectWriteStream stream)
        {
			base.WriteToStream(stream);
			// These keys must match ReadFromStream; useHttps is stored under _NSuseHTTPS, not
			// under its field name.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_serialNumber", _serialNumber);
			stream.AddValue("_leaseScheduleId", _leaseScheduleId);
		}

        public override void ReadFromStream(ObjectReadStream stream)
        {
			base.ReadFromStream(stream);
			try
			{
				// Any failure reading the token is swallowed and the field is left unchanged, so
				// the getter's default still applies.
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			// The flag is read only when present; otherwise the holder from the initializer stays.
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = (VariableOrValueDataType)stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");


			// These are read without a presence check; a null server name is repaired by its
			// getter, but a null serial number or schedule id holder is not.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_serialNumber = (VariableOrValueDataType)stream.GetValue("_serialNumber", typeof(VariableOrValueDataType));
			_leaseScheduleId = (VariableOrValueDataType)stream.GetValue("_leaseScheduleId", typeof(VariableOrValueDataType));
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
				var p_serialNumber = (String)serialNumber.GetValue(data);
				// Unboxing to Guid throws if the resolved value is null or not a Guid.
				var p_leaseScheduleId = (Guid)leaseScheduleId.GetValue(data);
            string notificationServerAddress = NotificationServerName.GetValue(data) as string;
            bool notificationServerUseHttps = (bool)UseHTTPS.GetValue(data);
        	// The token is fetched by variable name and cast directly; a value of another type
        	// throws InvalidCastException here.
        	var notificationServerSecurityInfo = (ProxySecurityToken) (data[this.SecurityToken]);


				var _resourceService = new LorveTra.ResourceService();
				_resourceService.AddSerialNumberToLeaseScheduleById(p_serialNumber, p_leaseScheduleId, notificationServerAddress, notificationServerSecurityInfo, notificationServerUseHttps);
				
			}
			catch (Exception ex)
			{
                // Only the message is logged; throw; then rethrows with the original stack, so the
                // workflow still sees the failure.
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

            // The list stays empty, so the component publishes no variables for later components.
            var list = new List<DataDefinition>();


            return list.ToArray();
        }
        #endregion
	}

}
