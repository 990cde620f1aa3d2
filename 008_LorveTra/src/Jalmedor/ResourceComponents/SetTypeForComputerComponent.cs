/*
 * Assigns a type to a computer through ResourceService.SetTypeForComputer. Unlike the read
 * components, it writes nothing back to the workflow data and has no result name or null-return
 * setting. The computer and type inputs, the server address and the HTTPS flag are each held as a
 * constant or a variable reference, and the token is named by a workflow variable. The server,
 * HTTPS and token settings fall back to global variables when left empty. Run resolves the inputs
 * from the IData and makes the call, and GetAddedData reports no added data.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using System.Drawing.Design;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
using LorveTra;

namespace Jalmedor.ResourceComponents
{
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("SetTypeForComputer (SMP 7)")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Computer")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_1pre)]
    public class SetTypeForComputerComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        
        #region Properties
        /// <summary>
        /// Created eagerly, but rebuilt in the getter whenever it is null.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            // An unfilled value gets [Global].NotificationServer added on read, and this change
            // stays in the stored object.
            get
            {
                if (notificationServerName == null)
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
                notificationServerName = value;
            }
        }

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Same fallback using [Global].NSUsesHTTPS; Run unboxes the resolved value to bool, so
            // a null throws.
            get
            {
                if (useHttps == null)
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
                useHttps = value;
            }
        }

        /// <summary>
        /// Name of the workflow variable holding the ProxySecurityToken, not the token itself.
        /// </summary>
        private string _securityToken;

        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // Null or empty is replaced with [Global].NSAuthenticationToken and stored.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }

            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// The computer to update; Run casts its resolved value to Computer.
        /// </summary>
        private VariableOrValueDataType _computer = new VariableOrValueDataType(typeof(LorveTra.Computer));
        [Category("Input")]
        [VariableType(typeof(LorveTra.Computer))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType computer
        {
            get
            {
                return _computer;
            }
            set
            {
                _computer = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// The type to assign; Run casts its resolved value to ComputerType and passes it with the
        /// computer.
        /// </summary>
        private VariableOrValueDataType _type = new VariableOrValueDataType(typeof(LorveTra.ComputerType));
        [Category("Input")]
        [VariableType(typeof(LorveTra.ComputerType))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
                IsValid(true);
            }
        }
        #endregion

        /// <summary>
        /// This override adds no reasons; it returns what an empty InvalidReasonsList gives.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }


        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Only the settings and the two inputs are saved, because this component has no output
            // settings.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_computer", this._computer);
            stream.AddValue("_type", this._type);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed token read is ignored and leaves the field unchanged for the getter's
            // fallback.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Read only when present, so data without the _NSuseHTTPS key keeps the initial
            // useHttps value.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            // These keys must match the ones written in WriteToStream, or saved inputs are lost on
            // reload.
            _computer = (VariableOrValueDataType)stream.GetValue("_computer", typeof(VariableOrValueDataType));
            _type = (VariableOrValueDataType)stream.GetValue("_type", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // Both inputs are resolved from the current data; a value of another type makes
                // its cast throw.
                LorveTra.Computer computerParameter = (LorveTra.Computer)(computer.GetValue(data));
				LorveTra.ComputerType typeParameter = (LorveTra.ComputerType)(type.GetValue(data));
				string notificationServerName = NotificationServerName.GetValue(data) as string;
				bool notificationServerHTTPS = (bool)this.UseHTTPS.GetValue(data);
				// Fetched by the variable name in SecurityToken and cast to ProxySecurityToken.
				ProxySecurityToken token = (ProxySecurityToken)data[this.SecurityToken];
				ResourceService resourceService = new ResourceService();
				// Nothing from this call is stored in the workflow data.
				resourceService.SetTypeForComputer(computerParameter,typeParameter,notificationServerName ,token,notificationServerHTTPS);
            }
            catch (Exception ex)
            {
                // Any failure, including a failed cast above, is logged at debug level and
                // rethrown unchanged.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns an empty array: this component declares no output variables to the designer.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();
            return defs.ToArray();
        }
    }
}
