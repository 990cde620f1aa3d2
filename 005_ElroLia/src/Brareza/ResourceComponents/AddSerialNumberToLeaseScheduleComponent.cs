/*
 * Workflow component that reads a serial number and a lease schedule from the run's data and
 * passes them to ResourceService.AddSerialNumberToLeaseSchedule, along with the notification
 * server address, an HTTPS flag and a security token. The three server settings fall back to
 * global variables when left empty, and their getters store that fallback in the field.
 * WriteToStream and ReadFromStream persist the same five fields under matching keys. Run writes no
 * result, so GetAddedData declares nothing.
 */
using System;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using DataTypes = JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Attributes;
using JalteZa.Components.Default.Security;
using System.Collections.Generic;
using ElroLia;

namespace Brareza.ResourceComponents
{
	/// <summary>
	/// <p>Add a serial number to the specified lease schedule.</p>
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.Asset.Leased Hardware")]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] {"headers","Input","Output"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config","Authentication"})]
	[PropertyPageOrder(new string[] {"Input","Output","Notification Server","Settings"})]
	public class AddSerialNumberToLeaseScheduleComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
	{
		#region fields
		private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
		private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
		// Holds a data variable name, not the token itself; Run fetches the token with
		// data[SecurityToken].
		private string _securityToken = null;
		private DataTypes.VariableOrValueDataType _serialNumber = new DataTypes.VariableOrValueDataType(typeof(string));
		private DataTypes.VariableOrValueDataType _leaseSchedule = new DataTypes.VariableOrValueDataType(typeof(global::ElroLia.LeaseSchedule));
		#endregion

		#region public properties
		
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string),false)]
		[PropertyIndex(1)]
		public DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				// A null field, such as one ReadFromStream returned as null, is replaced, so this
				// getter never returns null.
				if (notificationServerName == null)
				{
					notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
				}

				// The global name is added to the field's own Variables, so once this getter has
				// run the default stays and WriteToStream saves it.
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}

				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}
		
		[DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
		[VariableType(typeof(bool),false)]
		[Category("NS Config")]
		public DataTypes.VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
				}

				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}

				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}
		
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Authentication")]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// Null and empty both fall back, so clearing the property restores the global
				// token name instead of leaving Run without a key.
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				this.IsValid(true);
			}
		}
		
		[Category("Input")]
		[VariableType(typeof(string))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public DataTypes.VariableOrValueDataType serialNumber
		{
			get
			{
				return _serialNumber;
			}
			set
			{
				_serialNumber = value;
				this.IsValid(true);
			}
		}
		
		[Category("Input")]
		[VariableType(typeof(global::ElroLia.LeaseSchedule))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public DataTypes.VariableOrValueDataType leaseSchedule
		{
			get
			{
				return _leaseSchedule;
			}
			set
			{
				_leaseSchedule = value;
				this.IsValid(true);
			}
		}
		
        #endregion

        #region public methods
		
        // No checks are added here, so only an empty InvalidReasonsList is consulted.
        protected override InvalidReason[] RunValidation() 
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}
	
        // These keys must match ReadFromStream. useHttps is saved as _NSuseHTTPS, so renaming a
        // key on one side loses that value for saved components.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_serialNumber", _serialNumber);
            stream.AddValue("_leaseSchedule", _leaseSchedule);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable token entry is swallowed, leaving _securityToken null so the
            // getter falls back to the global name.
            try
			{
                _securityToken = stream.GetString("_securityToken");
            }
			catch
			{
            }
			
			// Without this key the field keeps its initializer value, which the UseHTTPS getter
			// then points at [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
                useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
			
            // A null read here is rebuilt by the NotificationServerName getter.
            notificationServerName = (DataTypes.VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            _serialNumber = (DataTypes.VariableOrValueDataType) stream.GetValue("_serialNumber", typeof(DataTypes.VariableOrValueDataType));
            _leaseSchedule = (DataTypes.VariableOrValueDataType) stream.GetValue("_leaseSchedule", typeof(DataTypes.VariableOrValueDataType));
        }

        #region run
        public override void Run(IData data)
        {
            try
            {
                // The (string) cast passes null through but throws InvalidCastException on another
                // type, and the (bool) cast below throws on null. Both failures land in the catch.
                string serialNumberValue = (string)serialNumber.GetValue(data);
                    
				global::ElroLia.LeaseSchedule leaseScheduleValue = (global::ElroLia.LeaseSchedule)leaseSchedule.GetValue(data);
                    
				// as string turns a non-string into null instead of throwing.
				string NotificationServerNameValue = NotificationServerName.GetValue(data) as string;
                    
				bool UseHTTPSValue = (bool)UseHTTPS.GetValue(data);
                    
				// The token is looked up in the run data under the variable name, which is
				// [Global].NSAuthenticationToken by default.
				ProxySecurityToken SecurityTokenValue = (ProxySecurityToken)(data[SecurityToken]);
                     
				global::ElroLia.ResourceService myBrarezaWebService = null;
				myBrarezaWebService = new global::ElroLia.ResourceService();
                
				// Any return value is ignored.
				myBrarezaWebService.AddSerialNumberToLeaseSchedule(serialNumberValue, leaseScheduleValue, NotificationServerNameValue, SecurityTokenValue, UseHTTPSValue);

			}
            catch (Exception exc)
            {
                System.Exception e = exc;
                // Only the message is logged; throw; rethrows the same exception with its stack
                // trace intact.
                LogDebug(data, e.Message);
                throw;
            }
		}
		#endregion

		#region data dependencies
		// Empty because Run adds no variables to the data.
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();
            return defs.ToArray();
        }
		#endregion
		
        #endregion
	}
}
