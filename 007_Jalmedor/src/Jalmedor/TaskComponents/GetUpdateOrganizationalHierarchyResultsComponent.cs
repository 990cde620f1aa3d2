/*
 * A workflow task component that resolves an instance Guid and a resource Guid, plus notification
 * server settings and a security token, from the workflow data. It asks
 * TasksService.GetUpdateOrganizationalHierarchyResults for the outcome and stores the
 * UpdateOrganizationalHierarchyOutput reply in the result variable. WriteToStream and
 * ReadFromStream persist the settings under fixed keys that must stay in step. GetAddedData tells
 * later steps about the result variable. Property getters substitute global variables for empty
 * settings, and Run reads its inputs through them.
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
	ComponentName("GetUpdateOrganizationalHierarchyResultsComponent (SMP 7)"),
	ShowMessageOnInitialCreate("This component currently works with filters/targets only."),
	HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_1SP3)]
	
	public class GetUpdateOrganizationalHierarchyResultsComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathComponent, IValidWithNofication, ISinglePathDataAdded
	{
	    // The name of a data variable that holds the token, not the token itself. It is resolved
	    // against the workflow data in Run.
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
				// The first read after construction or loading can change the field. A null field
				// is recreated, and an empty one is bound to the global notification server
				// variable.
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
				// An empty flag is bound to the global HTTPS variable on read. This covers
				// restored components whose stream had no "_NSuseHTTPS" entry.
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
		        // An unset or empty value becomes the global token variable name and is kept in
		        // the field, so it is saved on the next WriteToStream.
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

        // Run unboxes the resolved value directly, so this input and resourceGuid must yield a
        // Guid rather than null or another type.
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

        // When true, a null service reply ends Run quietly. When false, which is the default, a
        // null reply is an error.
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

        // Run writes the reply under this data name, and GetAddedData declares the same name.
        private string _resultName = "GetUpdateOrganizationalHierarchyResults_Result";

        [Category("Output"),
		VariableType(typeof(UpdateOrganizationalHierarchyOutput), false, true),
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



		// No checks are added here, so the result is only what a fresh InvalidReasonsList returns.
		override protected InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// ReadFromStream relies on each key string written here. The HTTPS flag uses
			// "_NSuseHTTPS" rather than its field name.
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
                // Any exception from reading the token is ignored, which leaves the current value.
                // The SecurityToken getter covers a null or empty result with the global default.
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            { }
            // Only the HTTPS flag is checked for presence first. When the key is absent, the
            // initializer's value stays in place.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // These keys are read unconditionally, in the same order they are written.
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
				// Each input is resolved against the current data. The Guid and bool unboxing
				// casts throw on null or a mismatched type, while the server address falls back to
				// null through the as-cast.
				Guid instanceGuid1 = (Guid)instanceGuid.GetValue(data); 
				Guid resourceGuid1 = (Guid)resourceGuid.GetValue(data); 
				string NotificationServerName1 = NotificationServerName.GetValue(data) as string; 
				bool UseHTTPS1 = (bool)UseHTTPS.GetValue(data); 
				// The token object is looked up in the data by the variable name that
				// SecurityToken returns.
				ProxySecurityToken _SecurityToken1 = (ProxySecurityToken)data[SecurityToken]; 
				TasksService service = new TasksService();
				string result = ResultVariableName;
				// The reply is stored before it is tested, so with nulls allowed the result
				// variable ends up holding null.
				data[result] = service.GetUpdateOrganizationalHierarchyResults(instanceGuid1, resourceGuid1, NotificationServerName1, _SecurityToken1, UseHTTPS1);
				if (data[result] == null && MethodCanReturnNull)
					return;
				// When a null reply is not allowed, it becomes an exception that is logged as an
				// error if error logging is on and then thrown. The catch below also logs its
				// message at debug level.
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
				// Every exception is logged at debug level and rethrown with "throw;", which keeps
				// the original stack trace.
				this.LogDebug(data, e.Message);
				throw;
			}
		}

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
            // Declares the result variable with type UpdateOrganizationalHierarchyOutput, matching
            // the VariableType attribute on ResultVariableName.
            addedData.Add(new DataDefinition(this.ResultVariableName, typeof(UpdateOrganizationalHierarchyOutput), false));
            return addedData.ToArray();
        }
	}
}
