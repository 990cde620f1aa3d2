/*
 * Defines a workflow task component that reads an instance Guid, a resource Guid, a server
 * address, an HTTPS flag and a security token from the run's data. It calls
 * LorveTra.TasksService.GetProcessManagementResults and stores the returned
 * ProcessManagementOutput under the configured result variable. The server, HTTPS and token
 * properties fill in global variable names when empty. The persistence methods must use matching
 * keys, and GetAddedData announces the result variable with the same type the ResultVariableName
 * attribute names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;

namespace Jalmedor.TaskComponents
{
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreateAttribute("This component currently works with filters/targets only.")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7_0)]
	[ComponentName("GetProcessManagementResultsComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	public class GetProcessManagementResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, IStorable
	{
		#region Properties

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[Category("NS Config")]
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// A failed `as` cast in ReadFromStream leaves this field null; the getter
				// recreates it before applying the default.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}				
				// Default value for server variable, if not set by the user.
				if (!notificationServerName.IsFilledIn())
				{
					// Adding the variable changes the stored field, so the default becomes part of
					// what WriteToStream persists once the property has been read.
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}

		/// <summary>
		/// Stores a data variable name; Run indexes the data with it and casts the entry to
		/// ProxySecurityToken.
		/// </summary>
		private string _securityToken = null;
        [Category("Authentication")]
		[PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			get
			{
				// Null and empty both fall back to the global token variable, and the fallback is
				// kept in the field.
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

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[Category("NS Config")]
		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));					
				}
				// Default value for server variable, if not set by the user.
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
		/// Resolved in Run and unboxed to Guid, so it must yield a non-null Guid value.
		/// </summary>
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        [Category("Input")]
        [VariableType(typeof(Guid))]
		public VariableOrValueDataType instanceGuid
		{
			get
			{
				return _instanceGuid;
			}
			set
			{
				_instanceGuid = value;
				this.IsValid(true);
			}
		}

		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
        [Category("Input")]
		[VariableType(typeof(Guid))]
		public VariableOrValueDataType resourceGuid
		{
			get
			{
				return _resourceGuid;
			}
			set
			{
				_resourceGuid = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// Controls whether a null result from the service is accepted or turned into an exception
		/// in Run.
		/// </summary>
		private bool _canReturnNull = false;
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

        /// <summary>
        /// Data variable name that Run fills with the service result and GetAddedData declares.
        /// </summary>
        private string _resultName = "GetProcessManagementResults_Result";
        [Category("Output")]
        [VariableType(typeof(LorveTra.ProcessManagementOutput), false, true)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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
		#endregion

		#region Validation

		/// <summary>
		/// Returns an empty list, adding no invalid reasons of its own.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{			
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			
			return invalidReasons.GetInvalidReasons();
		}
		#endregion

		#region IStorable Members
		/// <summary>
		/// useHttps is saved under "_NSuseHTTPS"; ReadFromStream looks it up by that key, so
		/// renaming one side alone loses the setting.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				// Older streams lack this key and GetString throws; swallowing it leaves the field
				// null so the getter's default applies.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{ 
				// Previous versions of the component didn't support this property.
			}

			// Absent key keeps the empty initial value, later filled by the UseHTTPS getter.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
			_resourceGuid = stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
		}
		#endregion

		/// <summary>
		/// Get Process Management Results component entry function
		/// </summary>
		/// <param name="data">Data</param>
		public override void Run(IData data)
		{
			try
			{
				// Unboxing to Guid throws NullReferenceException on a null value and
				// InvalidCastException on another type; both reach the catch below.
				Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
				Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
				string ns = this.NotificationServerName.GetValue(data) as string;
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

				LorveTra.TasksService tasksService = new LorveTra.TasksService();
				string resultVariable = ResultVariableName;
				// Assigned before the null check, so a null result replaces any previous value
				// held by the result variable.
				data[resultVariable] = tasksService.GetProcessManagementResults(instanceGuid, resourceGuid, ns, securityToken, useHttps);

				// Null with MethodCanReturnNull set returns early; a non-null result is kept; null
				// without permission is logged at error level when enabled and thrown.
				if (data[resultVariable] == null && this.MethodCanReturnNull)
				{
					return;
				}
				else if (data[resultVariable] != null || this.MethodCanReturnNull == true)
				{
				}
				else
				{
					Exception exception = new Exception("Null return is not allowed");
					if (this.IsErrorEnabled)
						LogError(data, exception);
					throw exception;
				}
			}
			catch (Exception e)
			{
				// Logs only the message at debug level, then rethrows the same exception with its
				// stack trace intact.
				LogDebug(data, e.Message);
				throw;
			}
		}

		/// <summary>
		/// Code to support ISinglePathDataAdded
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataAdded = new List<DataDefinition>();
			// The declared type must match the VariableType on ResultVariableName so later steps
			// see the same ProcessManagementOutput type.
			dataAdded.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.ProcessManagementOutput), false));
			return dataAdded.ToArray();
		}
	}
}
