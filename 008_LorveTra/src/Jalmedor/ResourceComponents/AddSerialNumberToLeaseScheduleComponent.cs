/*
 * Runs one ResourceService call that adds a serial number to a lease schedule, as a workflow step
 * with a single path. The designer stores a serial number, a lease schedule, a server address, an
 * HTTPS flag and the name of a token variable. WriteToStream and ReadFromStream persist these
 * under fixed keys. Run resolves each one against the run's data, fetches the token object by name
 * and passes everything to a new ResourceService. Any failure is logged and rethrown.
 */
namespace Jalmedor.ResourceComponents 
{
	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Components.Default.Security;
	using JalteZa.Core.PropertySheets;
    using LorveTra;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Alvovio.Workflow.Core;
    using JalteZa.Framework;
	
	
	/// <summary>
	/// The Category names on the properties below ("NS Config", "Authentication", "Input") are the
	/// ones listed in these PropertyPageJoin entries, so the two must be kept in step when either
	/// is renamed.
	/// </summary>
	[
	ComponentName("AddSerialNumberToLeaseSchedule (SMP 7)"),
	ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.Asset.Leased Hardware"),
	ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
    HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.PreSP3),
    PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }),
    PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
    PropertyPageJoin("Advanced", new string[] { "Others" }),
    PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })
    ]
    public class AddSerialNumberToLeaseScheduleComponent : 
        AbstractSinglePathProcessComponent, 
        ISinglePathDataAdded
    {
        #region "Configuration Properties"
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [
        Category("NS Config"), DisplayName("Notification Server Address"),
        VariableType(typeof(string), false),
        PropertyIndex(1)        
        ]        
        public VariableOrValueDataType NotificationServerName
        {
            get 
            {
                // The setter accepts any value, null included, so the getter rebuilds an empty
                // string-typed instance before using it.
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // An unset address falls back to the global NotificationServer variable, which is
                // added to the field object itself.
                if (!this.notificationServerName.IsFilledIn())
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set 
            {
				notificationServerName = value;
            }
        }
        
        // Written to the stream under the key "_NSuseHTTPS", not under its field name.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
       
        [
        Category("NS Config"), DisplayName("Use HTTPS"),
        VariableType(typeof(bool), false),
        PropertyIndex(2)
        ]
        public VariableOrValueDataType UseHTTPS
        {
            get 
            {
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set 
            {
				useHttps = value;
            }
        }

        #endregion

        #region "Properties"
        // Holds the name of a data variable, not the token itself; Run uses it as a key into the
        // run's data.
        private string _securityToken;
        [Category("Authentication"),
        Editor(typeof(VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor)),
        VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken)),
        PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Null or empty, including after a failed read, resets the name, so SecurityToken
                // = "" makes the next get return "[Global].NSAuthenticationToken".
                if (string.IsNullOrEmpty(_securityToken))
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
        
        // Unlike the NS fields, the inputs have no default and no null guard, so a null set here
        // makes Run throw when it resolves the value.
        private VariableOrValueDataType _serialNumber = new VariableOrValueDataType(typeof(string));

        
        [Category("Input"),        
        ComponentUsageAttribute("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."),
        VariableType(typeof(string))    
        ]
        public VariableOrValueDataType serialNumber
        {
            get 
            { 
                return _serialNumber; 
            }
            set 
            { 
                _serialNumber = value;
                IsValid(true);
            }
        }
        
        private VariableOrValueDataType _leaseSchedule = new VariableOrValueDataType(typeof(LorveTra.LeaseSchedule));

        
        [Category("Input"),        
        ComponentUsageAttribute("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."),
        VariableType(typeof(LorveTra.LeaseSchedule))    
        ]
        public VariableOrValueDataType leaseSchedule
        {
            get 
            { 
                return _leaseSchedule; 
            }
            set 
            { 
                _leaseSchedule = value;
                IsValid(true);
            }
        }
        #endregion
        
        #region "Methods"
        // The list stays empty, so the component reports no invalid reasons at design time; bad
        // inputs surface only as errors in Run.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalids = new InvalidReasonsList();
            return invalids.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            
            // The fields are written directly, not through the getters, so a global default is
            // saved only if a getter has already added it.
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            
            stream.AddValue("_serialNumber", _serialNumber);
            stream.AddValue("_leaseSchedule", _leaseSchedule);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any failure reading the token name is swallowed and leaves the field as it was; the
            // getter then supplies the default if it is null or empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // The HTTPS entry is read only when its key exists; otherwise the field keeps its
            // initial bool instance, which the getter points at the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }                            
            
            // These three are read without a presence check; the address getter tolerates a null
            // result, but the input properties do not.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            
            _serialNumber = (VariableOrValueDataType)stream.GetValue("_serialNumber", typeof(VariableOrValueDataType));
            _leaseSchedule = (VariableOrValueDataType)stream.GetValue("_leaseSchedule", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                string serialNumber = (string)this.serialNumber.GetValue(data);
                LorveTra.LeaseSchedule leaseSchedule = (LorveTra.LeaseSchedule)this.leaseSchedule.GetValue(data);
                
                // The as-cast yields null for a non-string address instead of throwing, and that
                // null is passed on to the service.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                // Unboxing to bool means a null resolved value throws rather than becoming false.
                bool nsUsesHTTPS = (bool)this.UseHTTPS.GetValue(data);
                                                               
                // The indexer is keyed by the variable name in SecurityToken,
                // "[Global].NSAuthenticationToken" by default, and the result is cast to
                // ProxySecurityToken.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

		        ResourceService reservice = new ResourceService();
		        #region "Routine"

		        reservice.AddSerialNumberToLeaseSchedule(serialNumber, leaseSchedule, nsName, securityToken, nsUsesHTTPS);

                #endregion
                            
            }
            catch (Exception ex)
            {
                // Only the message is logged; the bare throw then rethrows the original exception
                // with its stack trace intact.
                LogDebug(data, ex.Message);
                throw;
            }
            finally
            {
            }
        }

        // Returns an empty array, so this step adds no variables for later steps to read.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> availableData = new List<DataDefinition>();
                       
            #region "Add available data"
            #region "Description"
            #endregion
            #endregion

            return availableData.ToArray();
        }
        #endregion
    }

}
