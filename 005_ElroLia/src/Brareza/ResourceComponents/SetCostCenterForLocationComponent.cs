/*
 * Reads a Location and a CostCenter from configured variables or constants and passes both to
 * ElroLia.ResourceService.SetCostCenterForLocation, together with a notification server address,
 * an HTTPS flag and a security token taken from the data. The settings are saved and restored
 * through WriteToStream and ReadFromStream, and Run resolves each one against the IData it
 * receives at execution. Nothing is written back to the data, so GetAddedData declares no
 * variables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Services.Protocols;

using JalteZa.Core;
using JalteZa.Core.Design;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.LogEvents;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.TransferObjects;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using System.Drawing.Design;

using ElroLia;

namespace Brareza.ResourceComponents
{
	[Serializable]
	[ComponentCategory("Brareza.CMDB.Location")]
	[PropertyPageOrder("Input", "Output","Notification Server", "Settings")]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	public class SetCostCenterForLocationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
	{
		/// <summary>
		/// Start empty; the getters fill them with a global variable reference on first read if
		/// nothing has been configured.
		/// </summary>
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		[Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			// Recreates a null holder (for example after deserializing a missing value) and, while
			// unfilled, adds [Global].NotificationServer as the source of the server address. The
			// change is made on the field, so a later WriteToStream saves it.
			get 
			{ 
				if (notificationServerName == null)  notificationServerName = new VariableOrValueDataType(typeof(string)); 

				if(!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName; 
			}
			set { notificationServerName = value; }
		}
		
		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(bool), false)]
		[Category("NS Config")]
		public VariableOrValueDataType UseHTTPS
		{
			// Falls back to [Global].NSUsesHTTPS the same way; Run unboxes the resolved value to
			// bool, so it must resolve to an actual bool or Run throws.
			get 
			{  
				if (useHttps == null)  useHttps = new VariableOrValueDataType(typeof(bool)); 

				if(!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps; 
			}
			set { useHttps = value; }
		}

        /// <summary>
        /// Stores a variable name that Run uses as a key into data to fetch the ProxySecurityToken.
        /// </summary>
        private string _securityToken;

        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // Null or empty becomes [Global].NSAuthenticationToken and is cached, so the
                // stored name is never empty after the first read.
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

        /// <summary>
        /// Resolved in Run and cast to ElroLia.Location before being sent to the service.
        /// </summary>
        private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(ElroLia.Location));
        [VariableType(typeof(ElroLia.Location))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        public VariableOrValueDataType location
        {
            get { return _location; }
            set
            {
                _location = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Second input, cast in Run to ElroLia.CostCenter and sent to the service together with
        /// the location.
        /// </summary>
        private VariableOrValueDataType _costCenter = new VariableOrValueDataType(typeof(ElroLia.CostCenter));
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(ElroLia.CostCenter))]
        [Category("Input")]
        public VariableOrValueDataType costCenter
        {
            get { return _costCenter; }
            set
            {
                _costCenter = value;
                IsValid(true);
            }
        }

        #region Validation
        /// <summary>
        /// Contributes no reasons of its own; the list is created empty and returned as is.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList InvalidReasons = new InvalidReasonsList();
            return InvalidReasons.GetInvalidReasons();
        }
        #endregion
        #region Stream
        /// <summary>
        /// Keys here pair one to one with ReadFromStream; the HTTPS holder is stored under
        /// _NSuseHTTPS. Because fields are written, the global fallbacks appear only if a getter
        /// already added them.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_location", _location);
            stream.AddValue("_costCenter", _costCenter);
        }
        /// <summary>
        /// The empty catch lets a failed _securityToken read pass silently, leaving the field as it
        /// was, so the getter's global default applies.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // HTTPS is read only when present; otherwise the initial empty holder remains and the
            // UseHTTPS getter supplies [Global].NSUsesHTTPS.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
			// If this read yields null, the NotificationServerName getter replaces it with a new
			// holder before use.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
            _costCenter = (VariableOrValueDataType)stream.GetValue("_costCenter", typeof(VariableOrValueDataType));
        }
        #endregion
        #region Run and data added
        /// <summary>
        /// Resolves both inputs and the connection settings from data, then makes a single service
        /// call with no result to store. Errors are logged at debug level and rethrown.
        /// </summary>
        public override void Run(IData data)
        {
            #region run method
            try
            {
                ElroLia.Location resIlocation = (ElroLia.Location)location.GetValue(data);
                ElroLia.CostCenter resIcostCenter = (ElroLia.CostCenter)costCenter.GetValue(data);

                string notificationServerName = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue(data);
                // data is indexed by the configured variable name; the cast throws if the stored
                // value is not a ProxySecurityToken.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

                ElroLia.ResourceService resource = new ElroLia.ResourceService();
                // The call's outcome is not checked here; only an exception from it stops the
                // workflow, through the catch below.
                resource.SetCostCenterForLocation(resIlocation, resIcostCenter, notificationServerName, securityToken, useHttps);
            }
            catch (Exception exc)
            {
                base.LogDebug(data, exc.Message);
                throw;
            }

            #endregion;
        }
        /// <summary>
        /// Returns an empty array because Run adds no variables to the data.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> rlist = new List<DataDefinition>();

            return rlist.ToArray();
        }
        #endregion
	}
}
