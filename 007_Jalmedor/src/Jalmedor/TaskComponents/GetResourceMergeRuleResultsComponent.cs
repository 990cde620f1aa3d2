/*
 * A workflow task component that resolves an instance Guid, a resource Guid, the notification
 * server address, an HTTPS flag and a security token from the workflow data. It calls
 * TasksService.GetResourceMergeRuleResults with them and puts the ResourceMergeRuleOutput reply
 * into the result variable. The properties carry the designer settings, and WriteToStream and
 * ReadFromStream save and restore them under fixed keys. GetAddedData declares the result variable
 * to later steps. Several getters write global defaults into empty settings, and Run relies on
 * that when it reads them.
 */
using System.Drawing.Design;
using Alvovio.Workflow.Core;
using Jalmedor.TaskComponents;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using LorveTra;


namespace Jalmedor.TaskComponents
{
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
	ComponentCategory("Alvovio.SMP 7.Tasks"),
	JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"}),
	JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[]{"Others"}),
	JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication"}),
	JalteZa.Core.PropertySheets.PropertyPageOrder(new string[]{"Configuration", "Input", "Output", "Notification Server", "Settings"}),
	ComponentName("GetResourceMergeRuleResultsComponent (SMP 7)"),
	ShowMessageOnInitialCreate("This component currently works with filters/targets only."),
	HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_1SP3)]
	
	public class GetResourceMergeRuleResultsComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathComponent, IValidWithNofication, ISinglePathDataAdded
	{
	    // Stores a variable name; Run uses it to fetch the ProxySecurityToken object from the
	    // data.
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
				// Reading this property can modify it. A null field is recreated, and an unfilled
				// one is bound to the global notification server variable before being returned.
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
				// An empty setting is bound to the global HTTPS variable. This also covers a
				// restored component whose saved data had no "_NSuseHTTPS" entry.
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
		        // Null and empty both give the global token variable name. Assigning "" therefore
		        // behaves like leaving the setting unset.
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

        // This input and resourceGuid must resolve to a Guid at run time, because Run unboxes each
        // value with a direct cast.
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));

        [Category("Input"),
		VariableType(typeof(Guid))]

        public VariableOrValueDataType instanceGuid
		{
			get
			{
				return _instanceGuid;
			}
			set
			{
				_instanceGuid = value;
				this.IsValid(true);	// Check validation
			}
		}

        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

        [Category("Input"),
		VariableType(typeof(Guid))]

        public VariableOrValueDataType resourceGuid
		{
			get
			{
				return _resourceGuid;
			}
			set
			{
				_resourceGuid = value;
				this.IsValid(true);	// Check validation
			}
		}

        // Controls whether Run accepts a null reply from the service. It is false by default, so a
        // null reply throws.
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

        // Run stores the service reply under this name, and GetAddedData declares the same name.
        private string _resultName = "GetResourceMergeRuleResults_Result";

        [Category("Output"),
		VariableType(typeof(ResourceMergeRuleOutput), false, true),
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

		// This override contributes no reasons, so the returned array is only what an empty
		// InvalidReasonsList produces.
		override protected InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// ReadFromStream uses these same keys, so renaming one here breaks loading of saved
			// components.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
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
                // Read failures are swallowed, and the field keeps its previous value. The getter
                // later substitutes the global token variable if the value is null or empty.
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            { }
            // This is read only when present, so a stream without the key leaves the initializer's
            // value in place.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The server name, flag, result name and both Guid inputs are read with no presence
            // check.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}

 

		
		public override void Run( IData data )
		{
			try
			{
				// A direct unboxing cast throws on null or on a non-Guid value, before the service
				// is called. The as-cast on the server address yields null rather than throwing.
				Guid instanceGuid1 = (Guid)instanceGuid.GetValue(data); 
				Guid resourceGuid1 = (Guid)resourceGuid.GetValue(data); 
				string NotificationServerName1 = NotificationServerName.GetValue(data) as string; 
				bool UseHTTPS1 = (bool)UseHTTPS.GetValue(data); 
				// The token variable name from SecurityToken is used as the key into the data, and
				// the value found there must be a ProxySecurityToken.
				ProxySecurityToken _SecurityToken1 = (ProxySecurityToken)data[SecurityToken]; 
				TasksService service = new TasksService();
				string result = ResultVariableName;
				// The reply is written into data before the null checks, so the variable exists
				// even when the reply is null.
				data[result] = service.GetResourceMergeRuleResults(instanceGuid1, resourceGuid1, NotificationServerName1, _SecurityToken1, UseHTTPS1);
				if (data[result] == null && MethodCanReturnNull)
					return;
				// When a null reply is not allowed, an exception is created, logged as an error if
				// error logging is enabled, and thrown. The catch then logs its message again at
				// debug level.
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
				// Every exception from this method passes through here, is logged at debug level
				// and is rethrown unchanged.
				this.LogDebug(data, e.Message);
				throw;
			}
		}

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
            // Declares the result variable with type ResourceMergeRuleOutput, the same type named
            // by the VariableType attribute on ResultVariableName.
            addedData.Add(new DataDefinition(this.ResultVariableName, typeof(ResourceMergeRuleOutput), false));
            return addedData.ToArray();
        }
    }
}
