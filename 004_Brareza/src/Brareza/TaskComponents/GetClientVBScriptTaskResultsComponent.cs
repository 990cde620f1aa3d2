/*
 * Turns the GetClientVBScriptTaskResults call on ElroLia.TasksService into a single-path workflow
 * component. Two GUID inputs, instanceGuid and resourceGuid, are sent together with Notification
 * Server settings that default to global variables. Run resolves these from the workflow data,
 * calls the service and stores the returned ClientVBScriptTaskOutput under ResultVariableName,
 * rejecting null unless MethodCanReturnNull is set. WriteToStream and ReadFromStream persist the
 * settings under matching keys. GetAddedData declares the output variable for later components.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Collections.Generic;

using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;

using Alvovio.Workflow.Core;



namespace Brareza.TaskComponents
{
    [Serializable]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.In75SP2)]
	[PropertyPageJoin("Configuration", new string[] {"headers","Input", "Output", })]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
    [ComponentCategory("Alvovio.SMP.Tasks")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new string[] {"Configuration", "Input", "Output", "Notification Server", "Settings", })]
	[ShowMessageOnInitialCreate("This component currently works with collections only.")]	
    public class GetClientVBScriptTaskResultsComponent : AbstractSinglePathProcessComponent, ISinglePathComponent, ISinglePathDataAdded, IOrchestrationComponent, IValidWithNofication, IStorable
    {

        // Stores the name of the variable holding the proxy security token, not the token; Run
        // uses it as a key into the data.
        private string _securityToken;

        #region NS Config

		[PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]		
        [VariableType(typeof(String), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Supplies the default on read: a null field is recreated, and an unfilled one is
            // bound to "[Global].NotificationServer". WriteToStream saves the field directly, so
            // the default is only persisted if this getter ran first.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(String));
                }
                if (!notificationServerName.IsFilledIn())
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
		[PropertyIndex(2)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(Boolean), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // Binds an unfilled value to "[Global].NSUsesHTTPS" on first read, in the same way as
            // NotificationServerName.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(Boolean));
                }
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
		[PropertyIndex(1)]
        [Category("Authentication")]
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // An empty or null name resets to "[Global].NSAuthenticationToken", so the getter
                // always returns some variable name.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
				IsValid(true);
            }
        }

        #endregion

        #region Methods and Referenced Objects

		// Initial empty typed values; the NS Config getters attach the global default variables
		// when they are first read.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));


		#region instanceGuid
		
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(System.Guid))]
		[Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get{return _instanceGuid;}
			set{_instanceGuid = value; IsValid(true);}
		}
		#endregion
		#region resourceGuid
		
		// Run unboxes the resolved value to Guid, so a null or non-Guid value throws at that
		// point.
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
		[VariableOrValueNotEmptyRule()]
		
		[VariableType(typeof(System.Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get{return _resourceGuid;}
			set{_resourceGuid = value; IsValid(true);}
		}
		#endregion
		#region MethodCanReturnNull
		// Off by default, so a null service result is treated as an error.
		private System.Boolean _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get{return _canReturnNull;}
			set{_canReturnNull = value;}
		}
		#endregion
		#region ResultVariableName
		
		// Default output variable name; GetAddedData declares it with type
		// ClientVBScriptTaskOutput.
		private string _resultName = "GetClientVBScriptTaskResults_Result";
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ElroLia.ClientVBScriptTaskOutput), false, true)]
		[Category("Output")]
		public string ResultVariableName
		{
			get{return _resultName;}
			set{_resultName = value; IsValid(true);}
		}
		#endregion
		
		
		protected override InvalidReason[] RunValidation() 
		{ 

			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			return invalidReasons.GetInvalidReasons();
		}

        #endregion

		
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Keys must stay in step with ReadFromStream; useHttps is saved as "_NSuseHTTPS", not
            // under its field name.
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
	
			// A read error for the token name is ignored, keeping the current field value; the
			// getter then falls back to the global token variable if it is null or empty.
			try
			{
			_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			
			// Reading only when the key exists lets streams without it keep the initial empty
			// value, which the UseHTTPS getter then binds to the global default.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
			    useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}			
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));

        }

        public override void Run(IData data)
		{
			try
			{
				// Both GUIDs are unboxed, so a null or non-Guid value throws here. The HTTPS flag
				// is unboxed to bool the same way. The server address uses as and becomes null on
				// a mismatched type.
				Guid _instanceGuid_RetrievedValue = (Guid)instanceGuid.GetValue(data);
				Guid _resourceGuid_RetrievedValue = (Guid)resourceGuid.GetValue(data);
				String _notificationServer_RetrievedValue = NotificationServerName.GetValue(data) as string;
				System.Boolean _UseHttps_RetrievedValue = (bool)UseHTTPS.GetValue(data);
				// Fetches the token object from the data using the variable name in SecurityToken,
				// then casts it to ProxySecurityToken.
				JalteZa.Components.Default.Security.ProxySecurityToken token = (JalteZa.Components.Default.Security.ProxySecurityToken)data[this.SecurityToken];
				ElroLia.TasksService service = new ElroLia.TasksService();
                String _results_ResultName = ResultVariableName;
                // The service result is written to the data first and checked afterwards, so even
                // a rejected null ends up stored under the result name.
                data[_results_ResultName] = service.GetClientVBScriptTaskResults(_instanceGuid_RetrievedValue, _resourceGuid_RetrievedValue, _notificationServer_RetrievedValue, token, _UseHttps_RetrievedValue);
				// When nulls are allowed, a null result returns early. Otherwise the following
				// block logs the error if error logging is enabled and throws.
				if ((data[_results_ResultName] == null) && (MethodCanReturnNull))
				{
				    return;
				}
				if ((data[_results_ResultName] == null) && (!MethodCanReturnNull))
				{
				    Exception exNullReturn = new Exception("Null return is not allowed");
				    if (IsErrorEnabled) LogError(data, exNullReturn);
				    throw exNullReturn;
				}
			}
			catch (Exception ex)
			{
				// Every exception, including the null-return one, is logged at debug level and
				// rethrown with throw so the stack trace is preserved.
				LogDebug(data, ex.Message);
				throw;
			}
		}
        #region JalteZa.Core.ISinglePathDataAdded Members

        // Declares the single variable Run creates, named by ResultVariableName and typed as
        // ClientVBScriptTaskOutput.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> retData = new List<DataDefinition>();
            // provide info for the only variable that can be created by this function...
            retData.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.ClientVBScriptTaskOutput), false));
            return retData.ToArray();
        }

        #endregion
    }
}
