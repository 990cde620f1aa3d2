/*
 * A workflow task component that reads a run name, a notification server address, an HTTPS flag
 * and a security token from the workflow data. It passes them to
 * TasksService.ExecuteUpdateOrganizationalHierarchy and stores the reply under the configured
 * result variable. WriteToStream and ReadFromStream persist the designer settings under fixed
 * keys. GetAddedData declares the result variable as a Guid. Run depends on the property getters,
 * which fill in global-variable defaults when a setting is empty.
 */
using System.Drawing.Design;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using System.ComponentModel;
using System;
using Alvovio.Workflow.Core;
using System.Collections.Generic;
using Jalmedor.TaskComponents;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Default;
using LorveTra;

namespace Jalmedor.TaskComponents
{
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
	ComponentCategory("Alvovio.SMP 7.Tasks"),
	JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"}),
	JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[]{"Others"}),
	JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication"}),
	JalteZa.Core.PropertySheets.PropertyPageOrder(new string[]{"Configuration", "Input", "Output", "Notification Server", "Settings"}),
	ComponentName("ExecuteUpdateOrganizationalHierarchyComponent (SMP 7)"),
	ShowMessageOnInitialCreate("This component currently works with filters/targets only."),
	HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_1SP3)]

	public class ExecuteUpdateOrganizationalHierarchyComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathComponent, IValidWithNofication, ISinglePathDataAdded
	{
	    // Holds the name of a data variable, not the token itself, because Run looks the token up
	    // in the workflow data by this name. It stays null until the getter or ReadFromStream sets
	    // it.
	    private string _securityToken;
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		
		[Category("NS Config"),
		VariableType(typeof(string), false),
		DisplayName("Notification Server Address"),
		JalteZa.Core.PropertySheets.PropertyIndex(1)]
		
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// The getter changes state. A null field is replaced, and an unfilled one gets the
				// global notification server variable added, so every read, including the one in
				// Run, sees a filled-in value.
				if(notificationServerName == null) notificationServerName = new VariableOrValueDataType(typeof(string));
				if(!notificationServerName.IsFilledIn())notificationServerName.Variables.Add("[Global].NotificationServer");
				return notificationServerName;
			}
			set {notificationServerName = value;}
		}

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [Category("NS Config"),
		VariableType(typeof(bool), false),
		DisplayName("Use HTTPS"),
		JalteZa.Core.PropertySheets.PropertyIndex(2)]
		
        public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if(useHttps == null) useHttps = new VariableOrValueDataType(typeof(bool));
				// This uses the same defaulting as NotificationServerName. An unset flag falls
				// back to the global HTTPS variable, which matters when ReadFromStream finds no
				// saved value.
				if(!useHttps.IsFilledIn())useHttps.Variables.Add("[Global].NSUsesHTTPS");
				return useHttps;
			}
			set {useHttps = value;}
		}
		
        [Category("Authentication"),
		Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
		VariableType(typeof(ProxySecurityToken)),
		JalteZa.Core.PropertySheets.PropertyIndex(1)]
	    public string SecurityToken
	    {
		    get
		    {
		        // Null and empty both fall back to the global token variable name, so Run never
		        // gets an empty key. The default is stored back into the field, so WriteToStream
		        // saves it.
		        if(string.IsNullOrEmpty(_securityToken))
		        {
		            _securityToken = "[Global].NSAuthenticationToken";
		        }
			    return _securityToken;
		    }
		    set
		    {
			    _securityToken = value;
			    this.IsValid(true);	// Check validation
		    }
	    }

        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

        [Category("Input"),
		VariableType(typeof(string)),
		DisplayName("Run Name"),
		VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]

        public VariableOrValueDataType instanceName
		{
			get
			{
				return _instanceName;
			}
			set
			{
				_instanceName = value;
				this.IsValid(true);	// Check validation
			}
		}

        // When false, which is the default, a null reply from the service makes Run throw instead
        // of leaving a null result.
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

        // This is the workflow data entry that Run writes the service reply into, and GetAddedData
        // declares the same name.
        private string _resultName = "ExecuteUpdateOrganizationalHierarchy_Result";

        [Category("Output"),
		VariableType(typeof(Guid), false, true),
		Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
		StringNotEmptyRule("'Result Variable Name' must be supplied")]

        public string ResultVariableName
		{
			get
			{
				return _resultName;
			}
			set
			{
				_resultName = value;
				this.IsValid(true);	// Check validation
			}
		}



        // This override adds no reasons of its own and returns whatever a fresh InvalidReasonsList
        // yields.
        override protected InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}

        public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// These key strings must match those in ReadFromStream exactly. Note that useHttps is
			// stored under "_NSuseHTTPS", not under its field name.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
            try
            {
                // Any failure reading the token is swallowed and the field is left as it was. If
                // it is still null or empty, the SecurityToken getter supplies the global default.
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            { }
            // Saved data without this key keeps the field initializer's value, and the UseHTTPS
            // getter then adds the global default variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining keys are read without a presence check.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
		}



        public override void Run(IData data)
		{
			try
			{
                // Each input is resolved against the current data. The string and bool casts throw
                // if the value has another type, and the bool cast also throws on null. The
                // as-cast for the server address gives null instead.
                string instanceName1 = (string)instanceName.GetValue(data);
                string NotificationServerName1 = NotificationServerName.GetValue(data) as string;
				bool UseHTTPS1 = (bool)UseHTTPS.GetValue(data); 
				// SecurityToken holds a variable name, so the token object is fetched from the
				// data under that name.
				ProxySecurityToken _SecurityToken1 = (ProxySecurityToken)data[SecurityToken]; 
				TasksService service = new TasksService();
				
				string result = ResultVariableName;
                // The reply is written into data before the null checks, so when nulls are allowed
                // the result variable simply holds null.
                data[result] = service.ExecuteUpdateOrganizationalHierarchy(instanceName1, NotificationServerName1, _SecurityToken1, UseHTTPS1);
				if (data[result] == null && MethodCanReturnNull)
					return;
				// When a null reply is not allowed, it is logged as an error if error logging is
				// on and then thrown. The catch below logs its message again at debug level.
				if (data[result] == null && !MethodCanReturnNull)
				{
					Exception nullReturned = new Exception("Null return is not allowed");
					if (this.IsErrorEnabled)
						this.LogError(data, nullReturned);
					throw nullReturned;
				}
			}
			catch (Exception e)
			{
				// Every failure is logged at debug level and rethrown with "throw;", which keeps
				// the original stack trace.
				this.LogDebug(data, e.Message);
				throw;
			}
		}

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
            // Declares the result variable as a Guid, matching the VariableType attribute on
            // ResultVariableName.
            addedData.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));
            return addedData.ToArray();
        }
    }
}
