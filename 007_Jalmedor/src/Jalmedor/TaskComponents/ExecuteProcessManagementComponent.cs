/*
 * Defines a workflow task component that reads a run name, arrays of filter/target and profile
 * Guids, a server address, an HTTPS flag and a security token from the run's data. It passes them
 * to LorveTra.TasksService.ExecuteProcessManagement and stores the result under the configured
 * result variable. The server, HTTPS and token properties fill in global variable names as
 * defaults when left empty. WriteToStream and ReadFromStream persist each backing field under a
 * fixed key, so their key lists must stay in step. GetAddedData declares the result variable,
 * typed Guid, to the workflow.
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
	[ComponentName("ExecuteProcessManagementComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	public class ExecuteProcessManagementComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, IStorable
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
				// ReadFromStream assigns this field with `as`, which yields null when the stored
				// value is not a VariableOrValueDataType, so the getter rebuilds it here.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}				
				// Default value for server variable, if not set by the user.
				if (!notificationServerName.IsFilledIn())
				{
					// The default is written into the field itself, so after any read it becomes
					// part of the configuration and WriteToStream saves it.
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
		/// Holds the name of a data variable, not the token; Run looks this name up in the data and
		/// casts the entry to ProxySecurityToken.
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
				// A null or empty name falls back to the global token variable and is stored in
				// the field, so a save after any read keeps it.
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

		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        [Category("Input")]
        [DisplayName("Run Name")]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
        [VariableType(typeof(string))]
		public VariableOrValueDataType instanceName
		{
			get
			{
				return _instanceName;
			}
			set
			{
				_instanceName = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// Resolved in Run and cast to Guid[], so the configured value must yield an array of
		/// Guids.
		/// </summary>
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		[Category("Input")]
		[DisplayName("Assigned Filters/Targets")]
        [JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Filters/Targets must be filled in")]
        [VariableType(typeof(Guid), true, false)]
		public ArrayBuilderDataType AssignedResources
		{
			get
			{
				return _AssignedResources;
			}
			set
			{
				_AssignedResources = value;
				this.IsValid(true);
			}
		}

        private ArrayBuilderDataType _selectedProfiles = new ArrayBuilderDataType(typeof(Guid));
        [Category("Input")]
		[VariableType(typeof(Guid), true, false)]
		[ArrayBuilderNotEmptyRule()]
		public ArrayBuilderDataType selectedProfiles
		{
			get
			{
				return _selectedProfiles;
			}
			set
			{
				_selectedProfiles = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// When true, Run accepts a null service result and leaves null in the result variable;
		/// when false, a null result raises an exception.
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
        /// Name of the data variable that Run writes the service result into and that GetAddedData
        /// declares to the workflow.
        /// </summary>
        private string _resultName = "ExecuteProcessManagement_Result";
        [Category("Output")]
        [VariableType(typeof(Guid), false, true)]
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
		/// Builds an empty list, so this override contributes no reasons of its own.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{			
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}

        #endregion
        
		#region IStorable Members
		/// <summary>
		/// Keys must match ReadFromStream; useHttps is stored under "_NSuseHTTPS", not its field
		/// name. Fields are written directly, so a default the getters have not yet filled in is
		/// saved as null or empty.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
			stream.AddValue("_selectedProfiles", _selectedProfiles);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				// Streams saved without a token make GetString throw; the catch leaves
				// _securityToken null, and the getter then supplies the global default.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{ 
				// Previous versions of the component didn't support this property.
			}

			// When the key is absent the field keeps its empty initial value, which the UseHTTPS
			// getter fills with the global HTTPS variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = stream.GetValue("_instanceName", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
			_AssignedResources = stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType)) as ArrayBuilderDataType;
			_selectedProfiles = stream.GetValue("_selectedProfiles", typeof(ArrayBuilderDataType)) as ArrayBuilderDataType;
		}
		#endregion

		/// <summary>
		/// Execute process management component entry function
		/// </summary>
		/// <param name="data">Data</param>
		public override void Run(IData data)
		{
			try
			{
				// Each input is resolved against the run's data; the casts throw if a value has
				// another type, and unboxing a null into bool throws NullReferenceException.
				string instanceName = (string)this.instanceName.GetValue(data);
				Guid[] assignedResources = (Guid[])this.AssignedResources.GetValue(data);
                Guid[] profileGuids = (Guid[])this.selectedProfiles.GetValue(data);
				string ns = this.NotificationServerName.GetValue(data) as string;
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];
        
				LorveTra.TasksService tasksService = new LorveTra.TasksService();
				string resultVariable = ResultVariableName;
				// The result is stored before the null check, so a null result still overwrites
				// any earlier value of this variable.
				data[resultVariable] = tasksService.ExecuteProcessManagement(instanceName, assignedResources, profileGuids, ns, securityToken, useHttps);

				// Null and allowed returns early; a non-null result falls through with the value
				// kept; null and not allowed logs at error level when enabled and throws.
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
				// Every exception, including the null-return one above, is logged by message at
				// debug level and rethrown with `throw;`, keeping its original stack trace.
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
			// The declared Guid type matches the VariableType attribute on ResultVariableName.
			dataAdded.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));
			return dataAdded.ToArray();
		}
	}
}
