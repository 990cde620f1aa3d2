/*
 * Reads a Location and an ElroLia.User from configured variables or constants and calls
 * ElroLia.ResourceService.SetManagerForLocation with them, along with a notification server
 * address, an HTTPS flag and a security token looked up in the data. WriteToStream and
 * ReadFromStream persist these settings under fixed keys, and Run resolves them against the
 * current IData when the step executes. Run stores nothing back, so GetAddedData reports no added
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
    public class SetManagerForLocationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
	{
		/// <summary>
		/// Both begin as empty holders; their getters add a global variable the first time they are
		/// read unconfigured.
		/// </summary>
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		[VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			// If the holder is null it is recreated; if it is unfilled,
			// [Global].NotificationServer is added so the address comes from that global at run
			// time. This mutates the field, which WriteToStream then saves.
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

		[VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
		[Category("NS Config")]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			// Same pattern with [Global].NSUsesHTTPS. Run unboxes the resolved value to bool,
			// which throws if it resolves to null.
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
        /// Holds a data variable name, not a token; Run reads data[SecurityToken] and casts it to
        /// ProxySecurityToken.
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
                // Falls back to [Global].NSAuthenticationToken for a null or empty name and caches
                // that in the field.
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
        /// Cast in Run to ElroLia.Location and passed first to the service call.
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
        /// New manager for the location, cast in Run to ElroLia.User.
        /// </summary>
        private VariableOrValueDataType _manager = new VariableOrValueDataType(typeof(ElroLia.User));
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(ElroLia.User))]
        [Category("Input")]
        public VariableOrValueDataType manager
        {
            get { return _manager; }
            set
            {
                _manager = value;
                IsValid(true);
            }
        }

        #region Validation
        /// <summary>
        /// Adds no checks of its own and returns the reasons of a newly created, empty list.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList InvalidReasons = new InvalidReasonsList();
            return InvalidReasons.GetInvalidReasons();
        }
        #endregion
        #region Stream
        /// <summary>
        /// Each key written here is read back in ReadFromStream under the same name; useHttps uses
        /// _NSuseHTTPS. Fields rather than properties are saved, so the global defaults are
        /// included only after a getter has run.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);

            stream.AddValue("_location", _location);
            stream.AddValue("_manager", _manager);
        }

        /// <summary>
        /// A failure reading _securityToken is swallowed, leaving the field unchanged so the
        /// getter's default name is used.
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
            // The HTTPS value is optional in the stream; when it is missing, the empty holder from
            // construction stays and UseHTTPS adds the global fallback.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

			// A null read here is recovered by the NotificationServerName getter, which builds a
			// new holder.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
            _manager = (VariableOrValueDataType)stream.GetValue("_manager", typeof(VariableOrValueDataType));
        }
        #endregion
        #region Run and data added
        /// <summary>
        /// Resolves the location, manager, server address, HTTPS flag and token from data, then
        /// calls the service once. Any exception is logged at debug level with its message and
        /// rethrown unchanged.
        /// </summary>
        public override void Run(IData data)
        {
            #region run method
            try
            {
                ElroLia.Location resIlocation = (ElroLia.Location)location.GetValue(data);
                ElroLia.User resImanager = (ElroLia.User)manager.GetValue(data);

                string notificationServerName = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue(data);
                // Throws if the named variable holds a value that is not a ProxySecurityToken.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

                ElroLia.ResourceService resource = new ElroLia.ResourceService();
                // Nothing is returned or stored; success is assumed unless the call throws.
                resource.SetManagerForLocation(resIlocation, resImanager, notificationServerName, securityToken, useHttps);
            }
            catch (Exception exc)
            {
                base.LogDebug(data, exc.Message);
                throw;
            }

            #endregion;
        }
        /// <summary>
        /// Empty because Run writes no new variables into the data.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> rlist = new List<DataDefinition>();

            return rlist.ToArray();
        }
        #endregion
	}
}
