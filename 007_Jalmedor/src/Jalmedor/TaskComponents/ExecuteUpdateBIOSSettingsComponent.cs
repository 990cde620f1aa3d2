/*
 * Configures and runs a workflow step that starts a BIOS-settings update through
 * LorveTra.TasksService and stores the service's return value in a workflow variable. Designer
 * properties hold the run name, two Guid arrays for targets and profiles, the result variable name
 * and the Notification Server connection settings; each input is either a literal or a variable
 * reference. WriteToStream and ReadFromStream persist the backing fields under fixed string keys,
 * so the two must agree on every key. Run resolves each input against the IData, calls the
 * service, writes the result under ResultVariableName and then accepts or rejects a null result
 * according to MethodCanReturnNull. GetAddedData declares that output variable as a Guid.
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
	/// Executes a task that has been defined through the process of updating BIOS settings.
	///
	/// This component currently works with filters/targets only.
	/// </summary>
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [ComponentName("ExecuteUpdateBIOSSettingsComponent (SMP 7)")]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.R7)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class ExecuteUpdateBIOSSettingsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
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
				// Run reads this flag after the service call: true lets a null result end the step
				// normally, false turns it into an exception.
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
			}
		}
		[Category("Input")]
		[DisplayName("Run Name")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName
		{
			get { return _instanceName; }
			// Each input setter stores the value and then calls IsValid(true); the
			// MethodCanReturnNull setter above does not.
			set { _instanceName = value; IsValid(true); }
		}
		// Resolved in Run and cast to Guid[]; that cast gives null rather than failing if the
		// builder resolves to null, and the null is passed on to the service as is.
		[Category("Input")]
		[DisplayName("Assigned Filters/Targets")]
		[VariableType(typeof(System.Guid), true, false)]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		public ArrayBuilderDataType AssignedResources
		{
			get { return _AssignedResources; }
			set { _AssignedResources = value; IsValid(true); }
		}
		// Passed to the service right after AssignedResources; unlike the two properties above,
		// its rule attribute carries no custom message.
		[Category("Input")]
		[VariableType(typeof(System.Guid), true, false)]
		[ArrayBuilderNotEmptyRule]
		public ArrayBuilderDataType selectedProfiles
		{
			get { return _selectedProfiles; }
			set { _selectedProfiles = value; IsValid(true); }
		}

		/// <summary>
		/// Return the name of the output variable.
		/// </summary>
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(System.Guid), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			// Holds a variable name, not a value: Run writes the service result into data under
			// this key and GetAddedData declares the same name, so the declared and the written
			// output always match.
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}

		/// <summary>
		/// Used to perform input validations.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// Adds no reasons of its own, so this override reports no validation problems for the
			// component.
			InvalidReasonsList list = new InvalidReasonsList();

			
			return list.GetInvalidReasons();
		}

		#endregion

		#region Notification Server Connection

		// Stream keys shared by WriteToStream and ReadFromStream; renaming one stops components
		// saved under the old key from getting that setting back on load.
		private static readonly string NS_ADDRESS = "notificationServerName";
		private static readonly string SECURITY_TOKEN = "_securityToken";
		private static readonly string USE_HTTPS = "_NSuseHTTPS";
		// Variable names the getters below fall back to when nothing has been configured.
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
				// Null or empty falls back to the default variable name and stores it in the
				// field, so a later WriteToStream saves the default instead of null. Run uses this
				// string as a key into data, not as the token itself.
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
				// Recreates the holder if the setter or ReadFromStream left it null, then adds the
				// default host variable when it has neither value nor variable. The default lands
				// in the field only when this getter runs, so it is persisted only if the getter
				// was read before WriteToStream.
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
                // Same fallback as NotificationServerName, using the default HTTPS variable.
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

			// Writes the backing fields directly, bypassing the getters' defaults; each key here
			// must be read back under the same name in ReadFromStream.
			stream.AddValue(SECURITY_TOKEN, _securityToken);
			stream.AddValue(NS_ADDRESS, notificationServerName);
			stream.AddValue(USE_HTTPS, useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
			stream.AddValue("_selectedProfiles", _selectedProfiles);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			try
			{
				// A stream saved without this key lands in the empty catch and leaves the field
				// unchanged; the SecurityToken getter then supplies the default.
				_securityToken = stream.GetString(SECURITY_TOKEN);
			}
			catch { } // for backwards compatibility
			
			// Overwritten only when the key is present, so older streams keep the initializer's
			// empty holder, which the UseHTTPS getter fills with the default variable.
			if (stream.ContainsValue(USE_HTTPS))
			{
                useHttps = stream.GetValue<VariableOrValueDataType>(USE_HTTPS);
			}

			// This key has no presence check; if GetValue yields null here, the
			// NotificationServerName getter recreates the holder on next use.
			notificationServerName = (VariableOrValueDataType)stream.GetValue(NS_ADDRESS, typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
			_selectedProfiles = (ArrayBuilderDataType)stream.GetValue("_selectedProfiles", typeof(ArrayBuilderDataType));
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
				
				// Each input is resolved against data and cast; a value of the wrong type throws
				// InvalidCastException and a null useHTTPS fails when unboxed to bool. The catch
				// below logs and rethrows both.
				string instanceName = (string)this.instanceName.GetValue(data);
				System.Guid[] AssignedResources = (System.Guid[])this.AssignedResources.GetValue(data);
				System.Guid[] selectedProfiles = (System.Guid[])this.selectedProfiles.GetValue(data);
				string host = NotificationServerName.GetValue(data) as string;
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				// A missing key gives whatever the indexer returns for an unknown name.
				ProxySecurityToken sToken = (ProxySecurityToken)data[SecurityToken];
				// A new service proxy is created on every run.
				LorveTra.TasksService service = new LorveTra.TasksService();


				string VarResult_ExecuteUpdateBIOSSettings = ResultVariableName;
				// The result is stored before the null check, so when a null result then throws,
				// the output variable has already been set to null.
				data[VarResult_ExecuteUpdateBIOSSettings] = service.ExecuteUpdateBIOSSettings(instanceName,AssignedResources,selectedProfiles,host,sToken,useHTTPS);
                if (data[VarResult_ExecuteUpdateBIOSSettings] == null && MethodCanReturnNull)
                {
				    return;
                }
                if (data[VarResult_ExecuteUpdateBIOSSettings] == null && MethodCanReturnNull == false)
                {
                    Exception e = new Exception("Null return is not allowed");
                    // This exception also goes through the catch below, so it is logged once as an
                    // error when enabled and again at debug level.
                    if (IsErrorEnabled) LogError(data, e);
                    throw e;
                }

			}
			catch (Exception e)
			{
				// throw; rethrows the original exception with its stack trace intact; only its
				// message is logged here.
				LogDebug(data, e.Message);
				throw;
			}
		}
		#endregion
		
		#region Added data handling
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefs = new List<DataDefinition>();
			// Declares the single output variable as Guid under the name Run writes to.
			dataDefs.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
			// Populate the list of DataDefinitions that describe the output data of your component
			return dataDefs.ToArray();
		}
		#endregion
		private bool _canReturnNull = false;
		// Default output variable name, kept until the designer or ReadFromStream replaces it.
		private string _resultName = "ExecuteUpdateBIOSSettings_Result";
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
		private ArrayBuilderDataType _selectedProfiles = new ArrayBuilderDataType(typeof(System.Guid));
	}
}
