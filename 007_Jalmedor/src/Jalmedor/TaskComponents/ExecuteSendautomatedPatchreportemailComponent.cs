/*
 * Two workflow task components that call a patch-report email web service. Each one resolves its
 * inputs from the workflow's IData, calls one method on a new LorveTra.TasksService along with the
 * Notification Server address, HTTPS flag and security token, and stores the result under a
 * configurable variable name. The first sends nine string inputs to
 * ExecuteSendautomatedPatchreportemail and declares a Guid result. The second sends two Guid
 * inputs to GetSendautomatedPatchreportemailResults and declares a
 * SendautomatedPatchreportemailOutput result. Both persist their settings through
 * WriteToStream/ReadFromStream with matching keys, and report their output variable to the editor
 * through GetAddedData.
 */
namespace Jalmedor.TaskComponents
{
    using System;
    using System.ComponentModel;
    using JalteZa.Framework;
    using JalteZa.Core;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using Alvovio.Workflow.Core;

    
    /// <summary>
    /// This is the task component that will execute the method ExecuteSendautomatedPatchreportemail,
	/// of the web service.
    /// </summary>
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
	[ComponentName("ExecuteSendautomatedPatchreportemailComponent (SMP 7)")] 
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteSendautomatedPatchreportemailComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Holds the name of a workflow variable, not the token itself; Run looks the token up with
		/// data[SecurityToken], so this string must name an entry of type ProxySecurityToken.
		/// </summary>
		private string _securityToken;

		[Category("NS Config")]
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(String), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			// Recreates the holder if it is null, and binds an unconfigured holder to the
			// "[Global].NotificationServer" variable. Because this getter changes the field, the
			// default is also written out by WriteToStream once the property has been read.
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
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
		
		[Category("NS Config")]
		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(Boolean), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			// Same pattern as NotificationServerName: a null holder is recreated, and an empty one
			// is bound to "[Global].NSUsesHTTPS". Run unboxes the resolved value to bool, so that
			// variable must resolve to a boolean.
			get
			{
				if (useHttps == null)
				{
					useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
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

		[Category("Authentication")]
		[PropertyIndex(1)]
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			// A null or empty name is replaced by "[Global].NSAuthenticationToken" on first read.
			// Assigning an empty string therefore falls back to the global token on the next read.
			get
			{
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}

				return _securityToken;
			}
			set 
			{
				_securityToken= value;
				// Every input setter in these components calls the base IsValid(true) after
				// storing the new value.
				IsValid(true);
			}
		}
		
		
				/// <summary>
				/// Starts as an empty string-typed holder. Until it is configured, the
				/// VariableOrValueNotEmptyRule on the property applies to it; its value becomes the
				/// first argument of the service call.
				/// </summary>
				private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[Category("Input")]
		[DisplayName("Run Name")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName
		{
			get
			{
				return _instanceName;
			}
			set
			{ 
				_instanceName = value;
				IsValid(true); 
			}
		}

				
				/// <summary>
				/// This field and the next seven follow one pattern: a string-typed holder carrying
				/// the not-empty rule, saved under a key equal to its field name, and passed to the
				/// service in Run in declaration order.
				/// </summary>
				private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _TO_EMAIL = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType TO_EMAIL
		{
			get
			{
				return _TO_EMAIL;
			}
			set
			{ 
				_TO_EMAIL = value;
				IsValid(true); 
			}
		}

				
				private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _CC_EMAIL = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		/// <summary>
		/// Carries the same not-empty rule as TO_EMAIL, so a CC value has to be supplied as well.
		/// </summary>
		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType CC_EMAIL
		{
			get
			{
				return _CC_EMAIL;
			}
			set
			{ 
				_CC_EMAIL = value;
				IsValid(true); 
			}
		}

				
				private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _SUBJECT = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType SUBJECT
		{
			get
			{
				return _SUBJECT;
			}
			set
			{ 
				_SUBJECT = value;
				IsValid(true); 
			}
		}

				
				private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _PROTOCOL = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType PROTOCOL
		{
			get
			{
				return _PROTOCOL;
			}
			set
			{ 
				_PROTOCOL = value;
				IsValid(true); 
			}
		}

				
				private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _SERVERNAME = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType SERVERNAME
		{
			get
			{
				return _SERVERNAME;
			}
			set
			{ 
				_SERVERNAME = value;
				IsValid(true); 
			}
		}

				
				/// <summary>
				/// Kept as a string even though it holds a port; Run passes it to the service
				/// unconverted.
				/// </summary>
				private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _PORT = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType PORT
		{
			get
			{
				return _PORT;
			}
			set
			{ 
				_PORT = value;
				IsValid(true); 
			}
		}

				
				private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _REPORTURL = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType REPORTURL
		{
			get
			{
				return _REPORTURL;
			}
			set
			{ 
				_REPORTURL = value;
				IsValid(true); 
			}
		}

				
				private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _REPORTNAME = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType REPORTNAME
		{
			get
			{
				return _REPORTNAME;
			}
			set
			{ 
				_REPORTNAME = value;
				IsValid(true); 
			}
		}

		/// <summary>
		/// Decides how Run treats a null service result: true accepts it and leaves the variable
		/// null, false makes Run throw.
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
		/// Key under which Run writes the service result into IData. GetAddedData reports this same
		/// name to the editor with type Guid.
		/// </summary>
		private string _resultName = "ExecuteSendautomatedPatchreportemail_Result";

		[Category("Output")]
		[VariableType(typeof(System.Guid), false, true)]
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
				IsValid(true);
			}
		}
		
		/// <summary>
		/// Adds no reasons of its own and so always returns an empty array; the rule attributes on
		/// the properties are separate from this override.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}

		
		/// <summary>
		/// Implementation for IStorable
		/// </summary>
		/// <param name="stream"></param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Writes the base state first, then each setting under a fixed key. ReadFromStream
			// reads these exact keys, so renaming one here without changing it there stops saved
			// workflows from loading that value. useHttps is stored under "_NSuseHTTPS", not under
			// its field name.
			base.WriteToStream (stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_TO_EMAIL", _TO_EMAIL);
			stream.AddValue("_CC_EMAIL", _CC_EMAIL);
			stream.AddValue("_SUBJECT", _SUBJECT);
			stream.AddValue("_PROTOCOL", _PROTOCOL);
			stream.AddValue("_SERVERNAME", _SERVERNAME);
			stream.AddValue("_PORT", _PORT);
			stream.AddValue("_REPORTURL", _REPORTURL);
			stream.AddValue("_REPORTNAME", _REPORTNAME);
		}

		/// <summary>
		/// Implementation for IStorable
		/// </summary>
		/// <param name="stream"></param>
		public override void ReadFromStream(ObjectReadStream stream) 
		{
			// Restores base state before this component's own values, matching the order used in
			// WriteToStream.
			base.ReadFromStream(stream);
			// Any failure reading the token name is swallowed. _securityToken then keeps its prior
			// value, and the getter defaults it if that value is null or empty.
			try 
			{

				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{}

			// Guarded by ContainsValue, so a stream without "_NSuseHTTPS" leaves the field
			// initializer's holder in place.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}
			// Read without a guard. If this yields null, the NotificationServerName getter's null
			// check recreates the holder on the next access.
			notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			
			// These remaining keys are read unconditionally, unlike "_NSuseHTTPS" and the token.
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _TO_EMAIL = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_TO_EMAIL",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _CC_EMAIL = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_CC_EMAIL",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _SUBJECT = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_SUBJECT",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _PROTOCOL = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_PROTOCOL",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _SERVERNAME = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_SERVERNAME",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _PORT = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_PORT",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _REPORTURL = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_REPORTURL",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _REPORTNAME = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_REPORTNAME",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
		}
		/// <summary>
		/// Field initializers run at construction, before any ReadFromStream call, so both holders
		/// start non-null and typed as string and bool.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
		
		/// <summary>
        /// This method calls the webservice and sets our output data in the data (IData)
        /// </summary>
        /// <param name="data">IData object passed in from OrchestrationEngine</param>
		public override void Run(IData data)
		{
			// Resolves every input against the current IData first, then calls the service. Any
			// exception in the block is logged at debug level by the catch and rethrown.
			try
			{
				// A direct cast: a null value passes through as null, but a non-string value
				// throws InvalidCastException, which reaches the catch below.
				string _tempinstanceName = (string) instanceName.GetValue(data); 			
				string _tempTO_EMAIL = (string) TO_EMAIL.GetValue(data); 			
				string _tempCC_EMAIL = (string) CC_EMAIL.GetValue(data); 			
				string _tempSUBJECT = (string) SUBJECT.GetValue(data); 			
				string _tempPROTOCOL = (string) PROTOCOL.GetValue(data); 			
				string _tempSERVERNAME = (string) SERVERNAME.GetValue(data); 			
				string _tempPORT = (string) PORT.GetValue(data); 			
				string _tempREPORTURL = (string) REPORTURL.GetValue(data); 			
				string _tempREPORTNAME = (string) REPORTNAME.GetValue(data); 			
				// Uses 'as' instead, so a non-string server value becomes null rather than
				// throwing.
				string _tempNotificationServerName = NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if the variable resolves to null or to a non-boolean
				// value.
				bool _tempUseHttps = (bool) UseHTTPS.GetValue(data);
				// The token is fetched by the variable name held in SecurityToken, e.g.
				// "[Global].NSAuthenticationToken" when nothing else is set.
				JalteZa.Components.Default.Security.ProxySecurityToken _tempToken = (JalteZa.Components.Default.Security.ProxySecurityToken) data[SecurityToken];
				// A fresh service proxy is created on every run; no proxy is shared between runs
				// or components.
				LorveTra.TasksService service =new LorveTra.TasksService();
				string resultVariableName = ResultVariableName;
				// Arguments are positional: the nine inputs in declaration order, then server
				// name, token and HTTPS flag. Reordering them here silently swaps values.
				data[resultVariableName] = service.ExecuteSendautomatedPatchreportemail( _tempinstanceName , _tempTO_EMAIL , _tempCC_EMAIL , _tempSUBJECT , _tempPROTOCOL , _tempSERVERNAME , _tempPORT , _tempREPORTURL , _tempREPORTNAME, _tempNotificationServerName, _tempToken, _tempUseHttps);
				// A null result with MethodCanReturnNull set ends the run normally, with the
				// result variable already holding null.
				if (data[resultVariableName] == null && MethodCanReturnNull)
				{
					return;
				}
				// Past the first check, this condition is true only when the result is null and
				// MethodCanReturnNull is false. For example, null with the default false reaches
				// the throw below.
				if (!(data[resultVariableName] != null || MethodCanReturnNull)) 
				{
					Exception error = new Exception("Null return is not allowed");
					// The error is logged here only if error logging is enabled. The catch then
					// logs its message again at debug level before rethrowing.
					if (IsErrorEnabled) LogError(data, error);
					throw error;
				}
			}
			catch (Exception ex)
			{                
				// Logs only the message; the bare 'throw' keeps the original stack trace for the
				// orchestration engine.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		/// <summary>
		/// This method is used by JalteZa in the Workflow Editor to determine what fields are added by this component.
		/// </summary>
		/// <returns>returns an array of DataDefintions</returns>
		public DataDefinition[] GetAddedData()
		{
			
			// Returns exactly one definition: the current ResultVariableName typed as Guid.
			// Renaming the result variable therefore changes the variable that later workflow
			// steps see.
			System.Collections.Generic.List<DataDefinition> _tempDataDefs = new System.Collections.Generic.List<DataDefinition>();
			_tempDataDefs.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			
			return _tempDataDefs.ToArray();
		}
	}    
}
namespace Jalmedor.TaskComponents
{
    using System;
    using System.ComponentModel;
    using JalteZa.Framework;
    using JalteZa.Core;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using Alvovio.Workflow.Core;

    
    /// <summary>
    /// This is the task component that will execute the method GetSendautomatedPatchreportemailResults,
	/// of the web service.
    /// </summary>
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
	[ComponentName("GetSendautomatedPatchreportemailResultsComponent (SMP 7)")] 
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetSendautomatedPatchreportemailResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
		/// <summary>
		/// Same role as in the first component: the name of the IData entry holding the
		/// ProxySecurityToken, not the token itself.
		/// </summary>
		private string _securityToken;

		[Category("NS Config")]
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(String), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			// Lazily recreates a null holder and defaults an empty one to
			// "[Global].NotificationServer"; the getter's change is persisted by WriteToStream.
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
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
		
		[Category("NS Config")]
		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(Boolean), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			// A null holder is recreated and an empty one bound to "[Global].NSUsesHTTPS"; Run
			// unboxes the result to bool.
			get
			{
				if (useHttps == null)
				{
					useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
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

		[Category("Authentication")]
		[PropertyIndex(1)]
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			// A null or empty name falls back to "[Global].NSAuthenticationToken" when read.
			get
			{
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}

				return _securityToken;
			}
			set 
			{
				_securityToken= value;
				IsValid(true);
			}
		}
		
		
				/// <summary>
				/// Guid-typed holder with no not-empty rule, unlike the inputs of the first
				/// component. Run unboxes its value to Guid, so a null or non-Guid value throws
				/// there.
				/// </summary>
				private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));

		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid
		{
			get
			{
				return _instanceGuid;
			}
			set
			{ 
				_instanceGuid = value;
				IsValid(true); 
			}
		}

				
				/// <summary>
				/// Second service argument; it follows the same Guid unboxing rule in Run as
				/// instanceGuid.
				/// </summary>
				private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));

		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid
		{
			get
			{
				return _resourceGuid;
			}
			set
			{ 
				_resourceGuid = value;
				IsValid(true); 
			}
		}

		/// <summary>
		/// Controls whether a null from GetSendautomatedPatchreportemailResults is accepted (true)
		/// or turned into an exception (false, the default).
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
		/// Default IData key for the result. GetAddedData declares it as
		/// SendautomatedPatchreportemailOutput.
		/// </summary>
		private string _resultName = "GetSendautomatedPatchreportemailResults_Result";

		[Category("Output")]
		[VariableType(typeof(LorveTra.SendautomatedPatchreportemailOutput), false, true)]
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
				IsValid(true);
			}
		}
		
		/// <summary>
		/// Contributes no invalid reasons of its own and always returns an empty array.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}

		
		/// <summary>
		/// Implementation for IStorable
		/// </summary>
		/// <param name="stream"></param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Writes the shared settings under the same key names as the first component, plus the
			// two Guid inputs. These keys must stay in step with ReadFromStream.
			base.WriteToStream (stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		/// <summary>
		/// Implementation for IStorable
		/// </summary>
		/// <param name="stream"></param>
		public override void ReadFromStream(ObjectReadStream stream) 
		{
			// Base state is read first, then this component's values.
			base.ReadFromStream(stream);
			try 
			{

				// A failed token read is ignored, leaving the getter to supply the global default
				// when the field is null or empty.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{}

			// Only replaces the initializer's holder when the key is present in the stream.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}
			// An unguarded read; a null result here is covered by the getter's null check.
			notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _resourceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid",
                                                                                         typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
		}
		/// <summary>
		/// Initialized at construction, so both holders exist before ReadFromStream runs.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
		
		/// <summary>
        /// This method calls the webservice and sets our output data in the data (IData)
        /// </summary>
        /// <param name="data">IData object passed in from OrchestrationEngine</param>
		public override void Run(IData data)
		{
			// Resolves inputs, calls the service, then applies the null-result rule. Failures are
			// logged at debug level and rethrown.
			try
			{
				// Unboxing to Guid throws for null or non-Guid values; the catch below logs and
				// rethrows that exception.
				Guid _tempinstanceGuid = (Guid) instanceGuid.GetValue(data); 			
				Guid _tempresourceGuid = (Guid) resourceGuid.GetValue(data); 			
				string _tempNotificationServerName = NotificationServerName.GetValue(data) as string;
				bool _tempUseHttps = (bool) UseHTTPS.GetValue(data);
				// The token is looked up in IData under the name held by SecurityToken.
				JalteZa.Components.Default.Security.ProxySecurityToken _tempToken = (JalteZa.Components.Default.Security.ProxySecurityToken) data[SecurityToken];
				LorveTra.TasksService service =new LorveTra.TasksService();
				string resultVariableName = ResultVariableName;
				// Passes the two Guids, then server name, token and HTTPS flag, in that positional
				// order.
				data[resultVariableName] = service.GetSendautomatedPatchreportemailResults( _tempinstanceGuid , _tempresourceGuid, _tempNotificationServerName, _tempToken, _tempUseHttps);
				// Null with MethodCanReturnNull true: the run ends with the result variable set to
				// null.
				if (data[resultVariableName] == null && MethodCanReturnNull)
				{
					return;
				}
				// Fires only for a null result while MethodCanReturnNull is false.
				if (!(data[resultVariableName] != null || MethodCanReturnNull)) 
				{
					Exception error = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, error);
					throw error;
				}
			}
			catch (Exception ex)
			{                
				// The message is logged at debug level, and 'throw' rethrows with the original
				// stack trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		/// <summary>
		/// This method is used by JalteZa in the Workflow Editor to determine what fields are added by this component.
		/// </summary>
		/// <returns>returns an array of DataDefintions</returns>
		public DataDefinition[] GetAddedData()
		{
			
			// Declares one output: ResultVariableName typed as
			// SendautomatedPatchreportemailOutput, so later steps can bind to that variable.
			System.Collections.Generic.List<DataDefinition> _tempDataDefs = new System.Collections.Generic.List<DataDefinition>();
			_tempDataDefs.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.SendautomatedPatchreportemailOutput), false));
			
			return _tempDataDefs.ToArray();
		}
	}
}
