/*
 * Wraps a single ResourceService.GetAllSystems web-service call as a workflow step. It reads its
 * inputs from the run's data and stores the returned systems array under a named data variable.
 * The notification server address, HTTPS flag and security token each fall back to a [Global]
 * variable when left empty, so a newly placed component uses the shared settings with no setup.
 * Run resolves every setting against the current IData, calls the service, then applies the
 * MethodCanReturnNull rule. GetAddedData declares the same result variable for later steps.
 * WriteToStream and ReadFromStream must agree on key names for saved components to load again.
 */
namespace Brareza.ResourceComponents
{
	using System;
	using System.Collections.Generic;
	using System.Drawing.Design;
	using System.CodeDom.Compiler;
	using System.Security.Permissions;
	using System.Web;
	using System.Web.SessionState;
	using System.Windows.Forms;
	using JalteZa.Framework;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Security.Cryptography.X509Certificates;
	using JalteZa.Components.Default.Security;
	using ElroLia;

	using Alvovio.Workflow.Core;
	using JalteZa.Components.Default.WebServices;
	using JalteZa.Components.Default.Arrays;
	using JalteZa.Components.Default;
	using System.Text;
	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Core.PropertySheets;

	/// <summary>
	/// Component that fetches all systems and passes along the data classes chosen in
	/// fetchDataWith; the message shown on first creation warns that very large requests can time
	/// out.
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.CMDB.System")]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin( "Advanced", new string[] { "Others" } )]
	[PropertyPageJoin( "Notification Server", new string[] { "NS Config", "Authentication" } )]	
	[PropertyPageOrder( new string[] { "Input", "Output", "Notification Server", "Settings" } )]
	[ShowMessageOnInitialCreate("This component may timeout if used with requests for extremely large numbers of CIs.")]
	public class GetAllSystemsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		// Holds either a constant or a variable reference for the server address; the property
		// getter rebuilds it if it is ever null.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		[Category("NS Config")]
		[VariableType( typeof(string), false)]
		[PropertyIndex( 1 )]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName
		{
			// The getter changes state as it reads: a null field is replaced, and whenever the
			// value reports it is not filled in, the [Global].NotificationServer variable is
			// appended, so an empty setting resolves to the shared server address at run time.
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				//set default
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add( "[Global].NotificationServer" );
				}
				return notificationServerName;
			}	
			set
			{
				notificationServerName = value;
			}
		}
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[Category("NS Config")]
		[VariableType( typeof(bool), false)]
		[PropertyIndex( 2 )]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			// Same lazy-default pattern as NotificationServerName, falling back to the
			// [Global].NSUsesHTTPS variable.
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				//set default
				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add( "[Global].NSUsesHTTPS" );
				}
				return useHttps;
			}	
			set
			{
				useHttps = value;
			}
		}
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Category("Authentication")]
		[PropertyIndex( 1 )]
		public string SecurityToken
		{
			// The property holds a variable name, not the token itself; a null or empty name is
			// replaced on read by [Global].NSAuthenticationToken, which is the key Run then looks
			// up in data.
			get {
				if( string.IsNullOrEmpty( _securityToken ) ) {
					_securityToken = "[Global].NSAuthenticationToken";
      			}
				return _securityToken;
			}
			// Like the fetchDataWith and ResultVariableName setters, this calls IsValid(true)
			// after every change.
			set {
				_securityToken = value;
				IsValid( true );
			}
		}
		[ComponentUsage( "When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id." )]
		[Category("Input")]
		[VariableType( typeof(ElroLia.SystemDataClasses), true, false)]
		public ArrayBuilderDataType fetchDataWith {
			// Run casts the resolved value to SystemDataClasses[], so this builder must yield that
			// array type.
			get {
				return _fetchDataWith;
			}
			set {
				_fetchDataWith = value;
				IsValid( true );
			}
		}
		[Category("output")]
		public bool MethodCanReturnNull {
			get {
				return _canReturnNull;
			}
			set {
				_canReturnNull = value;
			}
		}
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType( typeof(ElroLia.System), true, true)]
		[Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName {
			// Names the data variable that Run writes into; it starts as GetAllSystems_Result.
			get {
				return _resultName;
			}
			set {
				_resultName = value;
				IsValid( true );
			}
		}

		private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.SystemDataClasses));
		private bool _canReturnNull = false;
		private String _securityToken;
		private string _resultName = "GetAllSystems_Result";

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();
			return list.GetInvalidReasons();
		}

		// The base state is written first, then this class's values; every key here must match the
		// one ReadFromStream looks up, and useHttps is stored under _NSuseHTTPS rather than its
		// field name.
		public override void WriteToStream( ObjectWriteStream stream ) {
			base.WriteToStream( stream );

			stream.AddValue( "_securityToken", _securityToken );
			stream.AddValue( "notificationServerName", notificationServerName );
			stream.AddValue( "_NSuseHTTPS", useHttps );   
			stream.AddValue( "_canReturnNull", _canReturnNull );
			stream.AddValue( "_resultName", _resultName );
			
			stream.AddValue( "_fetchDataWith", _fetchDataWith );
		}

		public override void ReadFromStream( ObjectReadStream stream ) {
			base.ReadFromStream( stream );

			// Any failure while reading the token name is swallowed and _securityToken keeps its
			// current value; if that value is empty, the SecurityToken getter supplies the global
			// default.
			try{
			_securityToken = stream.GetString(  "_securityToken" );
			}
			catch
			{}
			// The HTTPS setting is read only when its key exists; otherwise useHttps keeps its
			// current value, which the getter defaults if it is not filled in.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			// These keys are read with no presence check, unlike _NSuseHTTPS above.
			notificationServerName = (VariableOrValueDataType)stream.GetValue( "notificationServerName", typeof(VariableOrValueDataType) );
			_canReturnNull = stream.GetBoolean( "_canReturnNull" );
			_resultName = stream.GetString( "_resultName" );

			_fetchDataWith = (ArrayBuilderDataType)stream.GetValue( "_fetchDataWith", typeof(ArrayBuilderDataType));
		}

		public override void Run(IData data)
		{
			
			try
			{
				// Each setting is resolved against this run's data: the array builder and both
				// VariableOrValue properties through GetValue, and the token by using
				// SecurityToken as a key into data.
				ElroLia.SystemDataClasses[] fetchDataWithToUse = (ElroLia.SystemDataClasses[])fetchDataWith.GetValue(data);
 string NotificationServerNameToUse = NotificationServerName.GetValue( data ) as string;
 // The unboxing cast requires a boxed bool; a null throws here and is handled by the catch below.
 bool UseHTTPSToUse = (bool) UseHTTPS.GetValue( data );
				
 // A missing entry casts to null and is passed on as null; an object of another type throws
 // InvalidCastException.
 ProxySecurityToken SecurityTokenToUse = (ProxySecurityToken)data[ SecurityToken ];
				
 ResourceService callingWS = new ResourceService();
		string resultName = ResultVariableName;
                
				// The result is assigned to data before any check, so a null return is still
				// written to the variable.
				data[resultName] = callingWS.GetAllSystems(
    fetchDataWithToUse
,    NotificationServerNameToUse
,    SecurityTokenToUse
,    UseHTTPSToUse
				);
                
				// A null result with MethodCanReturnNull true ends the run normally; with it
				// false, an exception is built, logged at error level when error logging is
				// enabled, and thrown.
				if(data[resultName] == null && MethodCanReturnNull) return;
                if (data[resultName] == null && !MethodCanReturnNull) 
                { 
                    Exception nullReturnNotAllowedException = new Exception("Null return is not allowed"); 
					if (IsErrorEnabled) LogError(data, nullReturnNotAllowedException);
                    throw nullReturnNotAllowedException; 
                }
			}
			catch (Exception exc)
			{
				// Every failure, including the null-return exception above, is logged at debug
				// level by message only; the bare throw rethrows it with its original stack trace.
				LogDebug( data, exc.Message );

  				throw;
			}
		}

		// Declares the output as an ElroLia.System array under the current ResultVariableName; the
		// four-argument DataDefinition is used only when MethodCanReturnNull is true, so the
		// declaration follows that flag.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			if (MethodCanReturnNull)
			{
				definitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.System[]), true, true));
			}
			else
			{
				definitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.System[]), true));
			}
			return definitions.ToArray();
		}
	}
}
