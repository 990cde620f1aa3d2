/*
 * Configures and runs a workflow step that fetches the outcome of a BIOS-settings update for one
 * task instance and one resource through LorveTra.TasksService. The step takes two Guid inputs,
 * each a literal or a variable, plus the result variable name and the Notification Server address,
 * HTTPS flag and security-token variable. WriteToStream and ReadFromStream persist the backing
 * fields under matching string keys. Run resolves the inputs against the IData, calls
 * GetUpdateBIOSSettingsResults and stores its return under ResultVariableName, rejecting a null
 * return unless MethodCanReturnNull is set. GetAddedData declares that variable as
 * UpdateBIOSSettingsOutput.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Variable;
using System.Web.Services;
using System.Web.Services.Protocols;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.Compatibility;
using Alvovio.Workflow.Core.Data.TypeEditors;

namespace Jalmedor.TaskComponents
{
	/// <summary>
	/// Gets output from the process of updating BIOS settings. 
	///
	/// This component currently works with filters/targets only.
	/// </summary>
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [ComponentName("GetUpdateBIOSSettingsResultsComponent (SMP 7)")]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.R7)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class GetUpdateBIOSSettingsResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		#region Methods





		/// <summary>
		/// This method can return a null response. Marking to name <code>true</code> will remove not-null checking
		/// in the generated code. Set to <code>false</code> by default.
		/// </summary>
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get
			{
				// Decides in Run whether a null service result ends the step quietly (true) or
				// throws (false, the default).
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
			}
		}
		// Unboxed to Guid in Run, so a null resolved value throws there. Neither Guid input
		// carries a not-empty rule attribute.
		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		public VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; }
			set { _instanceGuid = value; IsValid(true); }
		}
		// Second lookup key, passed to the service right after instanceGuid.
		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		public VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid; }
			set { _resourceGuid = value; IsValid(true); }
		}

		/// <summary>
		/// Return the name of the output variable.
		/// </summary>
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(LorveTra.UpdateBIOSSettingsOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			// Used as a key into data by Run and as the declared name by GetAddedData, so both
			// always refer to the same variable.
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}

		/// <summary>
		/// Used to perform input validations.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// No reasons are added here, so this override reports nothing invalid.
			InvalidReasonsList list = new InvalidReasonsList();

			
			return list.GetInvalidReasons();
		}

		#endregion

		#region Notification Server Connection

		// Keys under which the connection settings are saved and loaded; they must not change for
		// already saved components.
		private static readonly string NS_ADDRESS = "notificationServerName";
		private static readonly string SECURITY_TOKEN = "_securityToken";
		private static readonly string USE_HTTPS = "_NSuseHTTPS";
		private static readonly string DEFAULT_HOST = "[Global].NotificationServer";
		private static readonly string DEFAULT_SECURITY_TOKEN = "[Global].NSAuthenticationToken";
		private static readonly string DEFAULT_USE_HTTPS = "[Global].NSUsesHTTPS";

		private string _securityToken;

		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// An empty or null value is replaced by the default variable name and kept, so the
				// default is what gets saved afterwards. Run treats the string as a variable name
				// and reads the token from data.
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = DEFAULT_SECURITY_TOKEN;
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
		/// Gets or sets the address of Notification Server.
		/// </summary>
		/// <value>The name of the notification server.</value>
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get 
			{
				// A null holder is rebuilt, and an empty one gets the default host variable added;
				// this mutation happens only on read, which is when the default enters the saved
				// field.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}

				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add(DEFAULT_HOST);
				}
				return notificationServerName;
			}
			set { notificationServerName = value; }
		}


		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Gets or sets a value indicating whether to use HTTPS.
        /// </summary>
        /// <value><c>true</c> if [use USE HTTPS]; otherwise, <c>false</c>.</value>
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Same default-on-read behaviour as NotificationServerName, with the HTTPS default
                // variable.
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }

                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add(DEFAULT_USE_HTTPS);
                }
                return useHttps;
            }
            set { useHttps = value; }
        }



		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		#endregion


        #region Run Methods

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			// Backing fields are written as they are, so defaults supplied by the getters appear
			// only if those getters already ran.
			stream.AddValue(SECURITY_TOKEN, _securityToken);
			stream.AddValue(NS_ADDRESS, notificationServerName);
			stream.AddValue(USE_HTTPS, useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			try
			{
				// Older streams without a token key end in the empty catch; the field keeps its
				// prior value and the getter falls back to the default.
				_securityToken = stream.GetString(SECURITY_TOKEN);
			}
			catch { } // for backwards compatibility
			
			// Guarded with ContainsValue so streams saved without this key keep the initializer's
			// empty holder.
			if (stream.ContainsValue(USE_HTTPS))
			{
                useHttps = stream.GetValue<VariableOrValueDataType>(USE_HTTPS);
			}

			// No presence check on the address; a null result is repaired by the
			// NotificationServerName getter.
			notificationServerName = (VariableOrValueDataType)stream.GetValue(NS_ADDRESS, typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}

		
		/// <summary>
		/// Core Logic to execute webservice.
		/// </summary>
		/// <param name="data">The <see cref="T:JalteZa.Core.Data.IData"/> object. which we need to process</param>
		/// <exception cref="T:System.Exception"/>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				
				// Unboxing fails with NullReferenceException on a null value and with
				// InvalidCastException on a non-Guid; both reach the catch below and are rethrown.
				System.Guid instanceGuid = (System.Guid)this.instanceGuid.GetValue(data);
				System.Guid resourceGuid = (System.Guid)this.resourceGuid.GetValue(data);
				string host = NotificationServerName.GetValue(data) as string;
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				ProxySecurityToken sToken = (ProxySecurityToken)data[SecurityToken];
				// A fresh service proxy is built for each run.
				LorveTra.TasksService service = new LorveTra.TasksService();


				string VarResult_GetUpdateBIOSSettingsResults = ResultVariableName;
				// Written to data before the null check, so a rejected null result still leaves
				// the variable set to null.
				data[VarResult_GetUpdateBIOSSettingsResults] = service.GetUpdateBIOSSettingsResults(instanceGuid,resourceGuid,host,sToken,useHTTPS);
                if (data[VarResult_GetUpdateBIOSSettingsResults] == null && MethodCanReturnNull)
                {
				    return;
                }
                if (data[VarResult_GetUpdateBIOSSettingsResults] == null && MethodCanReturnNull == false)
                {
                    Exception e = new Exception("Null return is not allowed");
                    // Thrown inside the try, so the catch below logs this message at debug level
                    // as well.
                    if (IsErrorEnabled) LogError(data, e);
                    throw e;
                }

			}
			catch (Exception e)
			{
				// Logs just the message and rethrows the original exception unchanged.
				LogDebug(data, e.Message);
				throw;
			}
		}
		#endregion
		
		#region Added data handling
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefs = new List<DataDefinition>();
			// Declares one output variable, typed as the service's UpdateBIOSSettingsOutput, under
			// the name Run writes.
			dataDefs.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.UpdateBIOSSettingsOutput), false));
			// Populate the list of DataDefinitions that describe the output data of your component
			return dataDefs.ToArray();
		}
		#endregion
		private bool _canReturnNull = false;
		// Default output variable name until one is chosen in the designer or loaded from a
		// stream.
		private string _resultName = "GetUpdateBIOSSettingsResults_Result";
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
	}
}
