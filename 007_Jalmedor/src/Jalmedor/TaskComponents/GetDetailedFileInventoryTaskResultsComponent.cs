/*
 * Workflow component that calls the TasksService proxy's GetDetailedFileInventoryTaskResults for a
 * run Guid and a resource Guid and stores the returned DetailedFileInventoryTaskOutput in a
 * workflow variable. Server address, HTTPS flag and token variable default to global variables
 * when left empty. Run resolves the inputs from the current IData, calls the service and applies
 * the null-return rule. The stream methods save and restore the same fields under shared keys, and
 * GetAddedData tells later components the result variable's name and type.
 */
namespace Jalmedor.TaskComponents
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Windows.Forms;
	using System.Drawing.Design;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using Alvovio.Workflow.Core;
	
		using JalteZa.Components.Default.Security;
		using JalteZa.Components.Default.Projects;
		
	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Core.PropertySheets;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Data.TypeEditors;
	using LorveTra;
	using JalteZa.Framework;
	

	// Component details for the logic builder.

	[ComponentNameAttribute("GetDetailedFileInventoryTaskResultsComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[HideIfNSVersionNotRegistered( Alvovio.Workflow.Core.Version.Seven_0 )]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]

	[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"} )]	
	[PropertyPageJoin("Advanced", new string[] {"Others"} )]	
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"} )]	
	[PropertyPageOrder( new string[] {"Configuration", "Input", "Output", "Notification Server", "Settings"} )]
	public class GetDetailedFileInventoryTaskResultsComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region code
		
		#region NS ConfigProperties
		
		// Can be nulled by the setter or ReadFromStream; the getter recreates it.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		
		[PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			// A null field is recreated, and an unfilled one gets a reference to
			// [Global].NotificationServer, so the getter itself can change the saved setting.
			get
			{
				if(notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				if(!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}				
				return notificationServerName;
			}
			set { notificationServerName = value; }
		}

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		public VariableOrValueDataType UseHTTPS
		{
			// Same defaulting as the address, using [Global].NSUsesHTTPS.
			get
			{
				if(useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				if(!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}				
				return useHttps;
			}
			set { useHttps = value; }
		}
		
		// Names the variable that holds the token; Run reads the token from the data under this
		// name.
		string _securityToken;
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		public string SecurityToken
		{
			get {
				// Null or empty falls back to [Global].NSAuthenticationToken and is kept in the
				// field.
				if (String.IsNullOrEmpty(_securityToken))
				{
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
			
		#region Input
			// Resolved to a Guid in Run.
			private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
			[VariableType(typeof(System.Guid))]			
			[Category("Input")]
			public VariableOrValueDataType instanceGuid
			{
				get { return _instanceGuid; }
				set 
				{ 
					_instanceGuid = value;
					IsValid(true);
				} 
			}
			// Second Guid passed to the service alongside the run Guid.
			private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
			[VariableType(typeof(System.Guid))]			
			[Category("Input")]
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
		#region Output

			// When false, a null service result becomes an exception in Run.
			private bool  _canReturnNull = false;
				private string _resultName = "GetDetailedFileInventoryTaskResults_Result";
			
			[Category("output")]
			public bool MethodCanReturnNull
			{
				get { return _canReturnNull; }
				set { _canReturnNull = value; }
			}
		
			[VariableType(typeof(LorveTra.DetailedFileInventoryTaskOutput), false, true)]
			[StringNotEmptyRule("'Result Variable Name' must be supplied")]
			[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
			[Category("Output")]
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

		
		// The list stays empty, so this override contributes no invalid reasons.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}

		public override void WriteToStream( ObjectWriteStream stream )
		{
			base.WriteToStream(stream);
			// Keys must stay in step with ReadFromStream; the HTTPS field is written as
			// "_NSuseHTTPS".
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_resultName",_resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}
		
		public override void ReadFromStream( ObjectReadStream stream )
		{
			base.ReadFromStream(stream);
			// A missing or unreadable token is skipped silently, and the getter then supplies the
			// default name.
			try {
				_securityToken = stream.GetString("_securityToken");
			}
			catch {				
			}
			// Without this key the field keeps its initial empty value, which the UseHTTPS getter
			// later defaults.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			// Read unconditionally; a stored null is repaired on the next getter call.
			notificationServerName =  (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}
		#endregion
		
		#region logic
		public override void Run( JalteZa.Core.Data.IData data )
		{
			try
			{
				// Unboxing to Guid throws if the resolved value is null or not a Guid; the catch
				// below logs the message at debug level and rethrows.
				Guid p_instanceGuid = (Guid)instanceGuid.GetValue( data );
					Guid p_resourceGuid = (Guid)resourceGuid.GetValue( data );
				
				// A non-string value turns into null here rather than an exception.
				string notificationServerNameCombined = this.NotificationServerName.GetValue( data ) as string;
					// Throws if the value is null or not a bool.
					bool NSuseHTTPS = (bool)this.UseHTTPS.GetValue( data );
					// With the default name, the token is read from the data under
					// "[Global].NSAuthenticationToken".
					ProxySecurityToken NSsecurityToken = (ProxySecurityToken)data[ SecurityToken ];
				
				LorveTra.TasksService task = new LorveTra.TasksService();
				string resultVariable = ResultVariableName;
				
				// The variable is assigned first, so a rejected null result still leaves it set to
				// null.
				data[resultVariable] = task.GetDetailedFileInventoryTaskResults( p_instanceGuid, p_resourceGuid, notificationServerNameCombined, NSsecurityToken, NSuseHTTPS );
			
				if( data[resultVariable] == null && MethodCanReturnNull )
				{
					return;
				}
				else if( data[resultVariable] == null && !MethodCanReturnNull )
				{
					// Thrown for a null result when MethodCanReturnNull is false; it is logged at
					// error level if enabled and again at debug level by the outer catch.
					Exception ex = new Exception( "Null return is not allowed" );
					if( this.IsErrorEnabled )
						LogError( data, ex );
					throw ex;
				}
			}
			catch (Exception ex)
			{
				LogDebug( data, ex.Message );
				// A bare throw keeps the original stack trace.
				throw;
			}
		}
		#endregion

		#region IDataAdded Members

		// The declared type matches the ResultVariableName attribute, so later components see a
		// DetailedFileInventoryTaskOutput variable under the chosen name.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> addedData = new List<DataDefinition>();
			addedData.Add( new DataDefinition( ResultVariableName, typeof( LorveTra.DetailedFileInventoryTaskOutput ), false ) );
			return addedData.ToArray();
		}

		#endregion
	}
}
