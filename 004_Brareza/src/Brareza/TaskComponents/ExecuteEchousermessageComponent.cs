/*
 * Wraps the ExecuteEchousermessage call on ElroLia.TasksService in a single-path workflow
 * component. A run name and a list of collection GUIDs are combined with Notification Server
 * settings that default to global variables. Run resolves all of them from the workflow data,
 * invokes the service and stores its return under ResultVariableName, throwing on a null result
 * unless nulls are allowed. The configuration round-trips through WriteToStream and ReadFromStream
 * using shared keys. GetAddedData advertises the result variable to the designer.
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
    public class ExecuteEchousermessageComponent : AbstractSinglePathProcessComponent, ISinglePathComponent, ISinglePathDataAdded, IOrchestrationComponent, IValidWithNofication, IStorable
    {

        // Name of the workflow variable that holds the proxy security token; the token itself is
        // looked up in the data during Run.
        private string _securityToken;

        #region NS Config

		[PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]		
        [VariableType(typeof(String), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Fills in a default only when the value is read: a null field is recreated, and an
            // unfilled one gets "[Global].NotificationServer" added. WriteToStream writes the
            // field itself, so an instance whose getter never ran stores the unfilled value.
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
            // If nothing is bound yet, the getter adds "[Global].NSUsesHTTPS", so Run reads the
            // global HTTPS flag by default.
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
                // Falls back to "[Global].NSAuthenticationToken" whenever the stored name is null
                // or empty, including after an empty string is assigned.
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

		// Start as empty typed values; the NS Config getters add the global default variables to
		// them on first read.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));


		#region instanceName
		
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(System.String));
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[DisplayName("Run Name")]
		[VariableType(typeof(string))]
		[Category("Input")]
		public VariableOrValueDataType instanceName
		{
			get{return _instanceName;}
			set{_instanceName = value; IsValid(true);}
		}
		#endregion
		#region AssignedResources
		
		// Guid-typed array; Run casts the resolved value to Guid[], so any other non-null resolved
		// type fails with InvalidCastException.
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
		[ArrayBuilderNotEmptyRule("Array builder Assigned Collections must be filled in")]
		[DisplayName("Assigned Collections")]
		
		[VariableType(typeof(System.Guid), true, false)]
		[Category("Input")]
		public ArrayBuilderDataType AssignedResources
		{
			get{return _AssignedResources;}
			set{_AssignedResources = value; IsValid(true);}
		}
		#endregion
		#region MethodCanReturnNull
		// False by default, meaning a null service result makes Run throw.
		private System.Boolean _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get{return _canReturnNull;}
			set{_canReturnNull = value;}
		}
		#endregion
		#region ResultVariableName
		
		// Default result variable name; GetAddedData declares the variable under whatever name
		// this holds.
		private string _resultName = "ExecuteEchousermessage_Result";
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(System.Guid), false, true)]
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
            // The keys here must match those in ReadFromStream exactly; useHttps uses the key
            // "_NSuseHTTPS", which differs from its field name.
            stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
	
			// Any error reading the token name is ignored and the field keeps its current value;
			// the SecurityToken getter supplies the global default if it is null or empty.
			try
			{
			_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			
			// Checked before reading, so a stream lacking this key leaves useHttps at its initial
			// empty value, which the getter later binds to the global default.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
			    useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}			
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));

        }

        public override void Run(IData data)
		{
			try
			{
				// The (String) and (Guid[]) casts accept null but throw on a mismatched type. The
				// (bool) unboxing also throws on null. The server address is read with as and
				// becomes null on a wrong type.
				String _instanceName_RetrievedValue = (String)instanceName.GetValue(data);
				Guid[] _collectionGuids_RetrievedValue = (Guid[])AssignedResources.GetValue(data);
				String _notificationServer_RetrievedValue = NotificationServerName.GetValue(data) as string;
				System.Boolean _UseHttps_RetrievedValue = (bool)UseHTTPS.GetValue(data);
				// The token is read from the data under the variable name held in SecurityToken,
				// then cast to ProxySecurityToken.
				JalteZa.Components.Default.Security.ProxySecurityToken token = (JalteZa.Components.Default.Security.ProxySecurityToken)data[this.SecurityToken];
				ElroLia.TasksService service = new ElroLia.TasksService();
                String _results_ResultName = ResultVariableName;
                // The return value is written to the data before it is checked, so a rejected null
                // is still stored under the result name.
                data[_results_ResultName] = service.ExecuteEchousermessage(_instanceName_RetrievedValue, _collectionGuids_RetrievedValue, _notificationServer_RetrievedValue, token, _UseHttps_RetrievedValue);
				// Example: with MethodCanReturnNull true a null result just returns; with false,
				// the next block logs an error when error logging is enabled and throws "Null
				// return is not allowed".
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
				// Logs the message at debug level and rethrows with throw, keeping the original
				// stack trace; this also catches the null-return exception thrown above.
				LogDebug(data, ex.Message);
				throw;
			}
		}
        #region JalteZa.Core.ISinglePathDataAdded Members

        // Returns one definition, the current ResultVariableName typed as Guid, so the designer
        // knows which variable Run adds.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> retData = new List<DataDefinition>();
            // provide info for the only variable that can be created by this function...
            retData.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return retData.ToArray();
        }

        #endregion
    }
}
