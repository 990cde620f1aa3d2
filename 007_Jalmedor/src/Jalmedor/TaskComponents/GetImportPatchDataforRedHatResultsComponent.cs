using System;

namespace Jalmedor.TaskComponents
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using JalteZa.Framework;
	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Data.TypeEditors;
	using System.Drawing.Design;
	using JalteZa.Components.Default.Security;
	using JalteZa.Core.PropertySheets;
	using JalteZa.Alerting.Conditions;
	using Alvovio.Workflow.Core;

	/// <summary>
    /// This component allows orchestration to call the method 'GetImportPatchDataforRedHatResults' defined in service 'TasksService'.
	/// </summary>
	[
	ComponentCategory("Alvovio.SMP 7.Tasks"),
	ComponentName("GetImportPatchDataforRedHatResultsComponent (SMP 7)"),
	ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
	ShowMessageOnInitialCreate("This component currently works with filters/targets only."),
	HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SevenFoundation),
	PropertyPageOrder(
	new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" }
	),
	PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"}),
	PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"}),
	PropertyPageJoin("Advanced", new string[] {"Others"})
	]
	public class GetImportPatchDataforRedHatResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{

		#region Properties

		#region Notification Server Properties

		// Both fields start unfilled, and the getters below put the global default variable into
		// them the first time they are read in that state.
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// The NS Name gets defaulted to [Global].NotificationServer variable when the component gets created.
		/// </summary> 
		[
		VariableType(typeof(string),false),
		DisplayName("Notification Server Address"),
		PropertyIndex(1),
		Category("NS Config")
		]
		public VariableOrValueDataType NotificationServerName
		{
			// Reading this property can change it. A null or unfilled value is replaced by a
			// reference to [Global].NotificationServer, so clearing it only lasts until the next
			// read.
			get 
			{
				if (notificationServerName == null) {
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				if (!notificationServerName.IsFilledIn()) {
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName; 
			}
			set { notificationServerName = value;}
		}
		[
		VariableType(typeof(bool),false),
		DisplayName("Use HTTPS"),
		PropertyIndex(2),
		Category("NS Config")
		]
		public VariableOrValueDataType UseHTTPS
		{
			// This is filled the same way as NotificationServerName, using [Global].NSUsesHTTPS. A
			// null set through the setter is rebuilt here and not handed on.
			get 
			{
				if (useHttps == null) {
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				if (!useHttps.IsFilledIn()) {
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps; 
			}
			set { useHttps = value;}
		}
		// This holds the name of a variable, not the token itself. Run looks the token up in the
		// data context under this name.
		string _securityToken;
		/// <summary>
		/// The Security Token gets defaulted to [Global].NSAuthenticationToken variable when the component gets created.
		/// </summary> 		
		[
		VariableType(typeof(ProxySecurityToken)),
		PropertyIndex(1),
		Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
		Category("Authentication")
		]
		public string SecurityToken
		{
			get {
				// A null and an empty name both fall back to the global token variable. The
				// fallback is stored in the field, so WriteToStream writes it out afterwards.
				if (string.IsNullOrEmpty(_securityToken)) {
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}

			set {
				_securityToken = value;
				IsValid(true);
			}
		}
		#endregion

		#region Input Properties

		// Neither Guid input carries a not-empty rule. If one resolves to null, the unboxing cast
		// in Run throws, and the catch there logs it and rethrows.
		VariableOrValueDataType _instanceGuid  = new VariableOrValueDataType(typeof(System.Guid));
		[
		VariableType(typeof(System.Guid)),
		Category("Input")
		]
		public VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; }
			set
			{
				_instanceGuid = value;
				IsValid(true);
			}
		}


		VariableOrValueDataType _resourceGuid  = new VariableOrValueDataType(typeof(System.Guid));
		[
		VariableType(typeof(System.Guid)),
		Category("Input")
		]
		public VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid; }
			set
			{
				_resourceGuid = value;
				IsValid(true);
			}
		}

		#endregion

		#region Output Properties

		// When this is false, a null service result makes Run throw instead of returning.
		bool _canReturnNull = false;

		[
		Category("output"),
		]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		// GetAddedData declares the result variable under this name, typed as
		// ImportPatchDataforRedHatOutput, so renaming it changes what later components bind to.
		string _resultName = "GetImportPatchDataforRedHatResults_Result";

		/// <summary>
		/// Internal variable name to store the obtained result for last invocation.
		/// </summary>
		[
		Category("Output"),
		Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
		VariableType(typeof(LorveTra.ImportPatchDataforRedHatOutput),false,true),
		StringNotEmptyRule("'Result Variable Name' must be supplied")
		]
		public string ResultVariableName
		{
			get { return _resultName; }
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}

		#endregion

		#endregion

		#region Validation

		/// <summary>
		/// Run the validation for this component.
		/// </summary>
		/// <returns>A List of Invalid Reasons.</returns>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
            
			return invalidReasons.GetInvalidReasons();
		}

		#endregion

		#region Serialization

		/// <summary>
		/// Write out the GetImportPatchDataforRedHatResultsComponent particular properties to the given <paramref name="stream"/>.
		/// </summary>
		/// <param name="stream">The stream.</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			//Write out the base class properties.
			base.WriteToStream(stream);
			// These keys must match the ones ReadFromStream asks for. The HTTPS value is stored
			// under _NSuseHTTPS, not under its field name, and changing a key stops saved
			// workflows from getting that value back.
			stream.AddValue("_securityToken",_securityToken);
			stream.AddValue("notificationServerName",notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		/// <summary>
		/// Read in the GetImportPatchDataforRedHatResultsComponent particular properties from the given <paramref name="stream"/>.
		/// </summary>
		/// <param name="stream">The stream.</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			//Always read the base class first.
			base.ReadFromStream(stream);
			try{
				// Any failure while reading the token is swallowed and the field keeps its value.
				// The SecurityToken getter then supplies the global default if that value is null
				// or empty.
				_securityToken=stream.GetString("_securityToken");
			}
			catch{}

			// A stream without this key leaves the field initializer in place, and the UseHTTPS
			// getter then defaults it to the global variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				// get value from stream
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}

		#endregion

		#region Run

		/// <summary>
		/// Perform Task.
		/// </summary>
		/// <param name="data">Variable data context.</param>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				//1. Get values
				System.Guid instanceGuid = (System.Guid)this.instanceGuid.GetValue(data);
				System.Guid resourceGuid = (System.Guid)this.resourceGuid.GetValue(data);
				// The server name uses as, so a value that is not a string becomes null and is
				// still passed to the service. The Guid and bool casts above and below throw on
				// null.
				string notificationServerName = NotificationServerName.GetValue(data) as string;
				bool usesHttps = (bool)UseHTTPS.GetValue(data);
				ProxySecurityToken authenticationToken = (ProxySecurityToken)data[SecurityToken];

				//2. Call service method
				LorveTra.TasksService service = new LorveTra.TasksService();
				string resVarName = ResultVariableName;
				// The result is written to the data context before the null check. A null that is
				// not allowed therefore still leaves the variable set to null when the exception
				// is thrown.
				data[resVarName] = service.GetImportPatchDataforRedHatResults(instanceGuid, resourceGuid,  notificationServerName, authenticationToken,usesHttps);

				//3. Check return value
				if (data[resVarName] == null && MethodCanReturnNull == true)
				{
					return;
				}
				else if (data[resVarName] == null && MethodCanReturnNull == false)
				{
					// This exception is logged as an error here, and its message is logged again
					// at debug level by the catch below.
					Exception e = new Exception("Null return is not allowed");
					if (IsErrorEnabled) { LogError(data, e); }
					throw e;
				}
			}
			catch (Exception e)
			{
				LogDebug(data, e.Message);
				// A bare throw keeps the original stack trace for callers.
				throw;
			}
		}
		#endregion

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Returns all datatypes that the component build and task invocation add to the data context
		/// Called when the component is created or the logic task is inserted.
		/// </summary>
		/// <returns></returns>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataAdded = new List<DataDefinition>();

			// The type declared here should agree with the VariableType on ResultVariableName, so
			// the designer offers the same type that Run stores.
			dataAdded.Add(new DataDefinition(ResultVariableName, typeof (LorveTra.ImportPatchDataforRedHatOutput), false));

			return dataAdded.ToArray();
		}

		#endregion
}
}
