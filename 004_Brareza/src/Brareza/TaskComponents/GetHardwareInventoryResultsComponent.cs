/*
 * Builds a workflow task component that resolves an instance Guid, a resource Guid, a server
 * address, an HTTPS flag and a security token from the workflow data. It calls
 * TasksService.GetHardwareInventoryResults and stores the returned value in the output variable.
 * The getters fall back to global variables for the server, the HTTPS flag and the token.
 * WriteToStream and ReadFromStream keep the settings under fixed keys. GetAddedData advertises the
 * output as a HardwareInventoryOutput.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Alvovio.Workflow.Core;
using System.Xml.Serialization;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data;
using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default;
using ElroLia;
using JalteZa.Components.Default.Security;
using System.Security.Permissions;
using JalteZa.Core.Localization;
using System.Security.Principal;
namespace Brareza.TaskComponents
{
	/// <summary>
	/// Property categories are grouped into pages: Input and Output under Configuration, NS Config
	/// and Authentication under Notification Server, and Others under Advanced.
	/// </summary>
	[Serializable()]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.All)]
	[ShowMessageOnInitialCreate("This component currently works with collections only.")]
    [ComponentCategory("Alvovio.SMP.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	public class GetHardwareInventoryResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
	{
		// Holds the name of the variable that carries the ProxySecurityToken; Run fetches the
		// token from the data by this name.
		private string _securityToken;
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        #region Local Variables

		// Run unboxes this value with (Guid), so it must resolve to a Guid; null or another type
		// throws.
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
		// Unboxed the same way as the instance Guid, so the same rule applies: a null or non-Guid
		// value throws in Run.
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
		private bool _canReturnNull = false;
		// Output variable name; GetAddedData declares it, and Run overwrites whatever that
		// variable held.
		private string _resultName = "GetHardwareInventoryResults_Result"; //default result variable name


        #endregion

		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// The global NotificationServer variable is added to the stored field, so the
				// fallback persists after the first read and is saved with the component.
				if (notificationServerName.IsFilledIn() == false)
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

		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(bool), false)]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// An unfilled flag is bound to the global NSUsesHTTPS variable; Run unboxes the
				// resolved value to bool.
				if (useHttps.IsFilledIn() == false)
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

		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// An empty or null name becomes the global token variable.
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
                return _securityToken;
			}
			set
			{
				_securityToken = value;
                // Token, input and result setters call IsValid(true) after storing; the NS Config
                // setters do not.
                IsValid(true);
            }
		}

		// The VariableOrValueNotEmptyRule is applied here with no custom message.
		[Category("Input")]
		[VariableType(typeof(Guid))]
		[VariableOrValueNotEmptyRuleAttribute()]
		public VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; }
			set { _instanceGuid = value; IsValid(true); }
		}

        [Category("Input")]
        [VariableType(typeof(Guid))]
        [VariableOrValueNotEmptyRuleAttribute()]
        public VariableOrValueDataType resourceGuid
        {
            get { return _resourceGuid; }
            set { _resourceGuid = value; IsValid(true); }
        }

		// When true, a null service result is accepted; when false, Run throws "Null return is not
		// allowed".
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
			}
		}

		// The declared type HardwareInventoryOutput must match the type GetAddedData reports for
		// the same variable name.
		[Category("Output")]
		[VariableType(typeof(HardwareInventoryOutput), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}
			set
			{
				_resultName = value;
				this.IsValid(true);
			}
		}


        // No reasons are added to the list, so this override reports none.
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }

		// Persists the backing fields, not property values, under fixed keys, with the HTTPS flag
		// stored as _NSuseHTTPS; ReadFromStream reads the same keys.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			// writing the variables
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Errors while reading the token are discarded and the field is left unchanged; an
			// empty field makes the getter use the global token variable.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			// Read only when present, so data saved without this key keeps the current flag, which
			// UseHTTPS defaults when unfilled.
			if (stream.ContainsValue("_NSuseHTTPS") == true)
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			// reading the variables
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}

		// Resolves the two Guids and the server settings, calls the service once, stores its
		// result, then enforces the null policy. Any exception is logged at debug level with its
		// message and rethrown by the bare throw, which keeps the original stack trace.
		public override void Run(IData data)
		{
			try
			{ 
                // Get input and output variables from data
                Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
                Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
				//Run the webservice
                string notificationServerName = NotificationServerName.GetValue(data) as string;
                // The (bool) unboxing throws if the flag is null or not a bool, while the address
                // uses as and becomes null for a non-string value.
                bool useHttpsValue = (bool)UseHTTPS.GetValue(data);
                // By default this reads data["[Global].NSAuthenticationToken"]; a value of another
                // type fails the cast and reaches the catch below.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

				TasksService tasksService = new TasksService();
                string returnVariableName = ResultVariableName;
                // The result is written before the checks, so the output variable holds null even
                // in the case where Run then throws.
                data[returnVariableName] = tasksService.GetHardwareInventoryResults(instanceGuid, resourceGuid, notificationServerName, securityToken, useHttpsValue);

				// Trace: result set, both conditions are false and Run ends normally; null with
				// MethodCanReturnNull true, this returns; null with it false, the next block
				// throws.
				if (!(data[returnVariableName] != null || MethodCanReturnNull == false))
				{
					return;
				}

				if ((data[returnVariableName] == null) && (MethodCanReturnNull == false))
				{
					Exception ex = new Exception("Null return is not allowed");
                    // The error log depends on IsErrorEnabled; the catch below always adds a debug
                    // entry, so this failure can appear in both logs.
                    if (IsErrorEnabled) LogError(data, ex);
					throw ex;
				}
			}
			catch (Exception ex)
			{
                LogDebug(data, ex.Message);
				throw;
			}
		}

        #region ISinglePathDataAdded Members

        // Returns a single definition built from the current ResultVariableName, so renaming that
        // property changes the variable later steps see.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedDataList = new List<DataDefinition>();
            addedDataList.Add(new DataDefinition(ResultVariableName, typeof(HardwareInventoryOutput), false));
            return addedDataList.ToArray();
        }

        #endregion
	}
}
