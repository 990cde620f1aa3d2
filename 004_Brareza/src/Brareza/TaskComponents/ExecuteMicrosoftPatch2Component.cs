/*
 * Turns one remote call, ExecuteMicrosoftPatch2 on ElroLia.TasksService, into a single-path
 * workflow component. The designer properties record where each argument comes from: a run name, a
 * list of collection GUIDs, a Notification Server address and HTTPS flag that fall back to global
 * variables, and the data key of the proxy security token. Run resolves them against the workflow
 * data, calls the service and puts the result under ResultVariableName. GetAddedData announces
 * that variable to downstream components as a Guid. WriteToStream and ReadFromStream save and
 * restore the backing fields using the same keys.
 */
using System;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using JalteZa.Core.PropertySheets;
using Alvovio.Workflow;
using Alvovio.Workflow.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;

namespace Brareza.TaskComponents
{

	[ShowMessageOnInitialCreate("This component currently works with collections only.")]
	[HideIfNSVersionNotRegistered]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
			"headers",
			"Input",
			"Output"})]
	[ComponentCategoryAttribute("Alvovio.SMP.Tasks")]
	[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
			"Others"})]
	[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] {
			"NS Config",
			"Authentication"})]
	[JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
			"Configuration",
			"Input",
			"Output",
			"Notification Server",
			"Settings"})]
	[Serializable()]
	public class ExecuteMicrosoftPatch2Component : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{

		#region Proxy Execution Support
		
		// Stores a data key rather than a token; Run reads the entry under this key and casts it
		// to ProxySecurityToken.
		private string _securityToken;

		[VariableType(typeof(ProxySecurityToken))]
		[System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Category("Authentication")]
		[PropertyIndexAttribute(1)]
		public string SecurityToken
		{
			get
			{
				// Falls back to the global authentication token variable when unset or empty and
				// saves that fallback into the field, so it sticks.
				if( string.IsNullOrEmpty(this._securityToken) ){ this._securityToken = "[Global].NSAuthenticationToken"; }
				return this._securityToken;
			}
			set
			{
				this._securityToken = value;
				// need to execute IsValid since this is an override that will bypass the prop bindings
				this.IsValid(true);
			}
		}	

		#endregion
			
		/// <summary>
		/// Gets or sets the task instance name
		/// </summary>
		[System.ComponentModel.Category("Input")]
		[System.ComponentModel.DisplayName("Run Name")]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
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
				// need to execute IsValid since this is an override that will bypass the prop bindings
				this.IsValid(true);
			}
		}
		
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		
		/// <summary>
		/// Gets or sets the collection GUIDs
		/// </summary>
		[System.ComponentModel.Category("Input")]
		[System.ComponentModel.DisplayName("Assigned Collections")]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Collections must be filled in")]
		[VariableType(typeof(System.Guid), true, false)]
		public ArrayBuilderDataType AssignedResources
		{ 
			get
			{
				return _AssignedResources;
			}
			set
			{
				_AssignedResources = value; 
				// need to execute IsValid since this is an override that will bypass the prop bindings
				this.IsValid(true);
			}
		}
		
		// Starts empty and Guid-typed; Run resolves it to a Guid array that the service receives
		// as the assigned collections.
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
		
		/// <summary>
		/// Notification Server Name. Defaults to the global notification server variable when empty.
		/// </summary>
		[System.ComponentModel.DisplayName("Notification Server Address")]
		[System.ComponentModel.Category("NS Config")]
		[VariableType(typeof(string), false)]
        [PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			
			get
			{
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                // With no value and no variable set, the getter adds the global server variable to
                // the stored object. That default then remains in every later read and is written
                // out by WriteToStream.
                if (!this.notificationServerName.IsFilledIn())
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }

				return this.notificationServerName;
			}
			
			
			set
			{
				this.notificationServerName = value;
			}
		}
		
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		
		/// <summary>
		/// Set to true if HTTPS should be used when connecting to the Notification Server Name specified above.
		/// </summary>
		[System.ComponentModel.Category("NS Config")]
		[VariableType(typeof(bool), false)]
		[System.ComponentModel.DisplayName("Use HTTPS")]
        [PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			
			get
			{
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }

                // Same pattern as the server address: recreated when null, then bound to the
                // global HTTPS flag variable when nothing is set.
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }

				return this.useHttps;
			}
			
			
			set
			{
				this.useHttps = value;
			}
		}
	
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
			
		// True lets a null service result end Run without error, with null left in the data;
		// false, the default, makes Run log and throw.
		[System.ComponentModel.Category("output")]
		public bool MethodCanReturnNull
		{ 
			get
			{
				return this._canReturnNull;
			}
			set
			{
				this._canReturnNull = value;
			}
		}
		
		private bool _canReturnNull = false;

		/// <summary>
		/// Gets or sets the attribute in which to put the result of this WS method. 
		/// </summary>
		[System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[System.ComponentModel.Category("Output")]
		[VariableType(typeof(System.Guid), false, true)]
		public string ResultVariableName
		{
			get
			{
				return _resultName ;
			}
			set
			{
				_resultName = value;
				// need to execute IsValid since this is an override that will bypass the prop bindings
				this.IsValid(true);
			}
		}
		private string _resultName = "ExecuteMicrosoftPatch2_Result";

		/// <summary>
		/// Override of AbstractComponent.RunValidation
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// Returns the reasons of a freshly created list and adds none, so this override has no
			// checks of its own.
			JalteZa.Framework.InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}

		
	#region Serialization
	
	public override void WriteToStream(ObjectWriteStream stream)
    {
    	base.WriteToStream(stream);
		
		// Fields are saved directly instead of through their getters, so a getter default is saved
		// only once a getter has stored it. The HTTPS flag is saved under _NSuseHTTPS.
		stream.AddValue("_securityToken", this._securityToken);
		stream.AddValue("notificationServerName", this.notificationServerName );
        stream.AddValue("_NSuseHTTPS", this.useHttps );
		
		stream.AddValue("_canReturnNull", _canReturnNull);
		stream.AddValue("_resultName", _resultName);
		stream.AddValue("_instanceName", _instanceName);
		stream.AddValue("_AssignedResources", _AssignedResources);
    }
 
    public override void ReadFromStream(ObjectReadStream stream)
    {
    	base.ReadFromStream(stream);
    	
		// Any exception while reading the token name is ignored and the field stays as it was; a
		// null or empty name then falls back to the global default in the getter.
		try{
			this._securityToken = stream.GetString("_securityToken");
		} catch {}
        // Only read when the stream has this key; otherwise the initializer's value stays, and the
        // getter later binds it to the global HTTPS variable.
        if (stream.ContainsValue("_NSuseHTTPS"))
        {
            this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
        }
		
		// Each key here mirrors one in WriteToStream; changing a key on only one side stops saved
		// settings from loading.
		this.notificationServerName = (VariableOrValueDataType)stream.GetValue( "notificationServerName", typeof(VariableOrValueDataType) );
		_canReturnNull = stream.GetBoolean("_canReturnNull");
		_resultName = stream.GetString("_resultName");
		_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
		_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
    }
 
	#endregion

		/// <summary>
		/// Override of AbstractComponent.Run
		/// </summary>
		/// <param name="data"></param>
		public override void Run(IData data)
		{
			try
			{
				// All inputs are resolved against the current data. A direct cast of a value of
				// the wrong type throws, and the catch below logs the message and rethrows it.
				string instanceName = (string)this.instanceName.GetValue(data);
				System.Guid[] AssignedResources = (System.Guid[])this.AssignedResources.GetValue(data);
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				
				// Uses SecurityToken as a data key and reads the token stored there, by default
				// the global authentication token.
				ProxySecurityToken secToken = (ProxySecurityToken)data[this.SecurityToken];
				ElroLia.TasksService taskService = new ElroLia.TasksService();
				string result = this.ResultVariableName;

				// The result goes into the data first, and the checks below read it back from
				// there. A non-null result skips both checks, so Run completes normally.
				data[result] = taskService.ExecuteMicrosoftPatch2(instanceName, AssignedResources, notificationServerName, secToken, useHttps);

				if (data[result] == null && this.MethodCanReturnNull)
				{
					return;
				}
				if (data[result] == null && this.MethodCanReturnNull == false)
				{
					// When null is not allowed, this exception is logged as an error if error
					// logging is on. It is then thrown, and the catch below logs it at debug level
					// and rethrows it.
					Exception nullReturn = new Exception("Null return is not allowed");
					if( base.IsErrorEnabled ){ base.LogError(data, nullReturn); }
					throw nullReturn;
				}
				
			}
			catch(Exception	ex)
			{
				base.LogDebug(data, ex.Message);
				throw;
			}
		}
		
		/// <summary>
		/// Required by ISinglePathDataAdded
		/// </summary>
		/// <returns></returns>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			
			List<JalteZa.Core.Data.DataDefinition> newVars = new List<JalteZa.Core.Data.DataDefinition>();
				
			// Adds exactly one variable definition, named by ResultVariableName with type Guid, so
			// later components can use the service result.
			newVars.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
			
			return newVars.ToArray();

		}
	}
}
