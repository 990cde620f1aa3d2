/*
 * Wraps the RefreshAllSoftwareLicenses call on LorveTra.ResourceService as a single-path workflow
 * component. It takes no business inputs, only connection settings: the server address, the HTTPS
 * flag and the name of the security-token variable. WriteToStream and ReadFromStream save and
 * restore these settings, and Run resolves them from the IData and makes the call without adding
 * output data.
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
    [ComponentName("RefreshAllSoftwareLicenses (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.Asset.Software License")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_VERSION_7_NONE)]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoinAttribute("Advanced", "Others")]
    public class RefreshAllSoftwareLicensesComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
		/// <summary>
		/// Stores the name of the variable that holds the ProxySecurityToken; Run looks the token
		/// up in the run data by this name.
		/// </summary>
		private string _securityToken;
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
		         
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			get
			{
				// A null or empty value falls back to the global token variable, so Run always has
				// a name to look up.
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
                // Guards against a null left by ReadFromStream, so callers of this getter never
                // receive null.
                if (this.notificationServerName == null)
                    this.notificationServerName = new VariableOrValueDataType(typeof(String));
                // When nothing is filled in, the global server variable is added; the field itself
                // changes, so the next write saves this default.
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
                // In the same way, an unset flag defaults to the global HTTPS variable.
                if (!this.useHttps.IsFilledIn())
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return this.useHttps;
            }
            set { this.useHttps = value; }
        }

		
		#region Validation
        protected override InvalidReason[] RunValidation()
        {
			// No reasons are added, so no design-time problem is reported; bad settings show up
			// only at run time.
			var list = new InvalidReasonsList();
            
            return list.GetInvalidReasons();
        }
        #endregion

        #region Serialization
        public override void WriteToStream(ObjectWriteStream stream)
        {
			base.WriteToStream(stream);
			// These keys must match ReadFromStream; the HTTPS flag uses _NSuseHTTPS.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
		}

        public override void ReadFromStream(ObjectReadStream stream)
        {
			base.ReadFromStream(stream);
			try
			{
				// A failed read is ignored and the field keeps its current value.
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			// The flag is replaced only when present; streams without it keep the holder from the
			// initializer.
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = (VariableOrValueDataType)stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");


			// This is read unconditionally; a null result is tolerated because the
			// NotificationServerName getter rebuilds it.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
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
            string notificationServerAddress = NotificationServerName.GetValue(data) as string;
            // Unboxing to bool throws if the value is null or not a bool.
            bool notificationServerUseHttps = (bool)UseHTTPS.GetValue(data);
        	// A value that is not a ProxySecurityToken throws InvalidCastException before the
        	// service is called.
        	var notificationServerSecurityInfo = (ProxySecurityToken) (data[this.SecurityToken]);


				var _resourceService = new LorveTra.ResourceService();
				// Any result of the call is not used, and nothing is written back to the data.
				_resourceService.RefreshAllSoftwareLicenses(notificationServerAddress, notificationServerSecurityInfo, notificationServerUseHttps);
				
			}
			catch (Exception ex)
			{
                // The message goes to the debug log, and throw; rethrows the original exception
                // unchanged.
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

            // No variables are declared, which matches Run storing nothing.
            var list = new List<DataDefinition>();


            return list.ToArray();
        }
        #endregion
	}

}
