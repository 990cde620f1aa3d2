/*
 * Three workflow task components each call one method on a new TasksService object: one starts a
 * create-virtual-machine run on an array of filter/target Guids, one fetches the results for an
 * instance Guid and a resource Guid, and one starts a connector-rules health-check run. Every
 * class follows the same pattern. Editable properties are resolved against the workflow data in
 * Run, and the service's return is stored under ResultVariableName. WriteToStream and
 * ReadFromStream persist the fields under fixed string keys. GetAddedData declares the result
 * variable's name and type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
namespace Jalmedor.TaskComponents
{
	/// <summary>
	/// ExecuteCreateVirtualMachineComponent
	/// </summary>
	[ComponentNameAttribute("ExecuteCreateVirtualMachineComponent (SMP 7)")]
	[ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_0)]
	[PropertyPageOrderAttribute(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]    
	[PropertyPageJoinAttribute("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
	[ShowMessageOnInitialCreate( "This component currently works with filters/targets only.")]	
	public class ExecuteCreateVirtualMachineComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// ExecuteCreateVirtualMachineComponent
		/// </summary>
		public ExecuteCreateVirtualMachineComponent()	{}
		// Stays null until the setter or ReadFromStream assigns it; the SecurityToken getter turns
		// null or empty into the global token variable name and stores that back here.
		private string _securityToken = null;

		// Created with a string type at construction; the property getter adds a global variable
		// to it whenever it is not filled in.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof(string));
        [PropertyIndexAttribute(1)]
		[VariableType( typeof(string), false)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			// Lazily repairs the field: a null field is recreated, and an unfilled one gets
			// "[Global].NotificationServer" added, so reading this property mutates state. Run
			// reads it, so an unset address resolves through that global variable.
			get
			{
				if (notificationServerName == null ) notificationServerName = new VariableOrValueDataType(typeof(string));
				if(!notificationServerName.IsFilledIn())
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
		// Holds the HTTPS flag; like the server address, it is defaulted only when the getter
		// runs, not when the field is written to the stream.
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
		[PropertyIndexAttribute(2)]
		[VariableType(typeof(Boolean), false)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		public VariableOrValueDataType UseHTTPS
		{
			// Adds "[Global].NSUsesHTTPS" when not filled in, so Run always has something to
			// resolve; a null result would still fail the bool unboxing in Run.
			get
			{
				if(useHttps == null) useHttps = new VariableOrValueDataType(typeof(Boolean));
				if(!useHttps.IsFilledIn())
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
		/// <summary>
		/// Security Token
		/// </summary>
		[PropertyIndexAttribute(1)]
		[VariableType( typeof(ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor) )]
		[Category("Authentication")]

		public string SecurityToken
		{
			// Example: a stored value of "" or null becomes "[Global].NSAuthenticationToken" on
			// first read, and that string is kept, so WriteToStream then persists it instead of
			// null.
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
				// IsValid(true) runs after the assignment so it sees the new value; the other
				// validating setters follow the same order.
				_securityToken = value;
				//Update the valid bit
				IsValid( true );
			}
		}
		/// <summary>
		/// Run name passed to the task.
		/// </summary>
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		// Resolved to a string in Run and passed as the run name; the VariableOrValueNotEmptyRule
		// attribute carries the message for an empty value.
		[VariableType(typeof(string))]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[Category("Input")]
		[DisplayName("Run Name")]
		public VariableOrValueDataType instanceName
		{
			get { return _instanceName; } 
			set 
			{ 
				_instanceName = value;
				//Update the valid bit
				IsValid( true );
			}
		}
		
		/// <summary>
		/// setItemsToExecuteOn
		/// </summary>
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		// Resolved in Run and cast straight to Guid[], so whatever it yields must be a Guid array.
		[VariableType(typeof(Guid), true, false)]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		[DisplayName("Assigned Filters/Targets")]
		[Category("Input")]			   
		public ArrayBuilderDataType AssignedResources
		{
			get { return _AssignedResources; } 
			set 
			{ 
				_AssignedResources = value;
				//Update the valid bit
				IsValid( true );
			}
		}

		
		/// <summary>
		/// MethodCanReturnNull
		/// </summary>
		private bool _canReturnNull = false;
		// Read only by Run's post-call check: when false, a null service result makes Run throw.
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get{ return _canReturnNull; }
			set	{ _canReturnNull = value; }
		}
		
		/// <summary>
		/// setResult
		/// </summary>
		private string _resultName = "ExecuteCreateVirtualMachine_Result";
		// The key under which Run stores the service result; GetAddedData declares the same name
		// with type Guid, matching the VariableType attribute here.
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType( typeof(Guid), false, true)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor) )]
		[Category("Output")]
		public string ResultVariableName
		{
			get{ return _resultName; }
			set	
			{ 
				_resultName = value;
				//Update the valid bit
				IsValid( true );
			}
		}
		
		
		// Builds an empty InvalidReasonsList, so this override adds no invalid reasons of its own.
		protected override InvalidReason[] RunValidation()
		{
            InvalidReasonsList invalidList = new InvalidReasonsList();

            return invalidList.GetInvalidReasons();
		}


		// The base class writes first, then each field under a fixed key; ReadFromStream must use
		// the same keys, for example "_NSuseHTTPS" for the useHttps field. The raw fields are
		// written, so the property defaults exist in the stream only if a getter has already run.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue ("_securityToken" , _securityToken );
			stream.AddValue ("notificationServerName", notificationServerName ); 
			stream.AddValue ("_NSuseHTTPS", useHttps ); 
			stream.AddValue ("_canReturnNull", _canReturnNull );
			stream.AddValue ("_resultName", _resultName );
            stream.AddValue("_instanceName", _instanceName); 
            stream.AddValue("_AssignedResources", _AssignedResources);

        }

		// Reads in the same base-first order as WriteToStream; only the token read and the HTTPS
		// read tolerate a missing or unreadable entry, while the remaining reads are unguarded.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			try
			{
				_securityToken =  stream.GetString("_securityToken");
			}
			catch
			{
				// don't throw new exception if the input string is null, just ignore
			}
			// Without this check a stream lacking the key would fail the read; with it, useHttps
			// keeps its constructed value and the getter later defaults it.
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName" , typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }
		 


        // Resolves every input against the data first, then makes one service call. A failed cast,
        // a failed call or a disallowed null all reach the outer catch, which logs the message at
        // debug level and rethrows with throw; so the original exception and stack trace reach the
        // caller.
        public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{             
				string name =(string)instanceName.GetValue(data);
				// The explicit cast throws InvalidCastException if the resolved value is not a
				// Guid[].
				Guid[] targets = (Guid[])AssignedResources.GetValue(data);
				string nsName = NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if GetValue returns null, and the exception is caught
				// and rethrown below.
				bool useSSL = (bool)UseHTTPS.GetValue(data);
				// The token is looked up in the workflow data under the stored variable name; the
				// SecurityToken getter fills that name with "[Global].NSAuthenticationToken" when
				// it is empty.
				ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];
                
				

			   // A fresh service object is created on every run; nothing is cached between runs.
			   LorveTra.TasksService service = new LorveTra.TasksService();
               string skey_ = ResultVariableName;  //Result variable name
               {data[skey_] = service.ExecuteCreateVirtualMachine(name, targets, nsName, token, useSSL);}
			   // The check reads back the value just stored. Example: the default key
			   // "ExecuteCreateVirtualMachine_Result" holds null and MethodCanReturnNull is false,
			   // so an error is logged when enabled and thrown. The catch below then also logs
			   // "Null return is not allowed" at debug level before rethrowing.
			   if (data[skey_] == null && MethodCanReturnNull == false)
			   {
				   Exception ex = new Exception("Null return is not allowed");
				   if (IsErrorEnabled) LogError(data, ex);
				   throw ex;
			   }
			}
			catch(Exception ex)
			{
				// Only the message is logged here; the bare throw keeps the original exception
				// type and stack.
				LogDebug(data, ex.Message);
                throw;
			}
			
		}
		// Uses the current ResultVariableName, so renaming the result in the designer changes the
		// declared variable; the declared Guid type matches that property's VariableType
		// attribute.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			list.Add( new DataDefinition(ResultVariableName, typeof(Guid), false ));
			return list.ToArray();
		}
	}
	/// <summary>
	/// GetCreateVirtualMachineResultsComponent
	/// </summary>
	[ComponentNameAttribute("GetCreateVirtualMachineResultsComponent (SMP 7)")]
	[ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_0)]
	[PropertyPageOrderAttribute(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]    
	[PropertyPageJoinAttribute("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
	[ShowMessageOnInitialCreate( "This component currently works with filters/targets only.")]	
	public class GetCreateVirtualMachineResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// GetCreateVirtualMachineResultsComponent
		/// </summary>
		public GetCreateVirtualMachineResultsComponent()	{}
		// Same defaulting rule as the first component: null until assigned, and replaced by the
		// global token name when read while empty.
		private string _securityToken = null;

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof(string));
        [PropertyIndexAttribute(1)]
		[VariableType( typeof(string), false)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (notificationServerName == null ) notificationServerName = new VariableOrValueDataType(typeof(string));
				if(!notificationServerName.IsFilledIn())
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
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
		[PropertyIndexAttribute(2)]
		[VariableType(typeof(Boolean), false)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if(useHttps == null) useHttps = new VariableOrValueDataType(typeof(Boolean));
				if(!useHttps.IsFilledIn())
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
		/// <summary>
		/// Security Token
		/// </summary>
		[PropertyIndexAttribute(1)]
		[VariableType( typeof(ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor) )]
		[Category("Authentication")]

		public string SecurityToken
		{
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
				_securityToken = value;
				//Update the valid bit
				IsValid( true );
			}
		}
		/// <summary>
		/// Sets the value of the instanceId parameter.
		/// </summary>
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
		// Cast to Guid in Run, so an unresolved or null value fails there with an exception that
		// is logged and rethrown.
		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; } 
			set 
			{ 
				_instanceGuid = value;
				//Update the valid bit
				IsValid( true );
			}
		}
		
		/// <summary>
		/// Sets the value of the resourceId parameter.
		/// </summary>
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
		// Passed to the service as the second argument, after the instance Guid.
		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid; } 
			set 
			{ 
				_resourceGuid = value;
				//Update the valid bit
				IsValid( true );
			}
		}
		
		/// <summary>
		/// MethodCanReturnNull
		/// </summary>
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get{ return _canReturnNull; }
			set	{ _canReturnNull = value; }
		}
		
		/// <summary>
		/// setResult
		/// </summary>
		private string _resultName = "GetCreateVirtualMachineResults_Result";
		// The result is typed as the service's CreateVirtualMachineOutput, not Guid. GetAddedData
		// must declare the same type, and it does.
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType( typeof(LorveTra.CreateVirtualMachineOutput), false, true)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor) )]
		[Category("Output")]
		public string ResultVariableName
		{
			get{ return _resultName; }
			set	
			{ 
				_resultName = value;
				//Update the valid bit
				IsValid( true );
			}
		}
		
		
		protected override InvalidReason[] RunValidation()
		{
            InvalidReasonsList invalidList = new InvalidReasonsList();

            return invalidList.GetInvalidReasons();
		}


		// Uses the same key scheme as the first component, with the two Guid inputs in place of
		// the run name and resources; the keys must match those in ReadFromStream below.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue ("_securityToken" , _securityToken );
			stream.AddValue ("notificationServerName", notificationServerName ); 
			stream.AddValue ("_NSuseHTTPS", useHttps ); 
			stream.AddValue ("_canReturnNull", _canReturnNull );
			stream.AddValue ("_resultName", _resultName );
			stream.AddValue ("_instanceGuid", _instanceGuid );
			stream.AddValue ("_resourceGuid", _resourceGuid ); 
		}

		// "_instanceGuid" and "_resourceGuid" are read without a ContainsValue guard, so a stream
		// that lacks them follows whatever GetValue does for missing keys.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			try
			{
				_securityToken =  stream.GetString("_securityToken");
			}
			catch
			{
				// don't throw new exception if the input string is null, just ignore
			}
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName" , typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType) stream.GetValue("_instanceGuid" , typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType) stream.GetValue("_resourceGuid" , typeof(VariableOrValueDataType));
			
		}
		 


// Follows the same flow as the first component's Run. The two Guid inputs are unboxed before the
// call, so a null in either one stops the run before the service is reached.
public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{             
				Guid instanceId = (Guid)instanceGuid.GetValue(data);
				Guid resourceId = (Guid)resourceGuid.GetValue(data);
				string nsName = NotificationServerName.GetValue(data) as string;
				bool useSSL = (bool)UseHTTPS.GetValue(data);
				ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];
                

               
               
			   LorveTra.TasksService service = new LorveTra.TasksService();
               // The call's return is written to data[skey_] first and then read back by the null
               // check, so data must accept a null store under that key.
               string skey_ = ResultVariableName;  //Result variable name
               
			   {data[skey_] = service.GetCreateVirtualMachineResults(instanceId, resourceId, nsName, token, useSSL);}
			   // With MethodCanReturnNull true, a null result simply stays stored under the result
			   // key and Run returns normally.
			   if (data[skey_] == null && MethodCanReturnNull == false)
			   {
				   Exception ex = new Exception("Null return is not allowed");
				   if (IsErrorEnabled) LogError(data, ex);
				   throw ex;
			   }
			}
			catch(Exception ex)
			{
				LogDebug(data, ex.Message);
                throw ;
			}
			
		}
		// Declares CreateVirtualMachineOutput here, while the other two components declare Guid,
		// so the result key name and type differ per class.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			list.Add( new DataDefinition(ResultVariableName, typeof(LorveTra.CreateVirtualMachineOutput), false ));
			return list.ToArray();
		}
	}
	/// <summary>
	/// ExecuteConnectorRulesHealthCheckTaskComponent
	/// </summary>
	[ComponentNameAttribute("ExecuteConnectorRulesHealthCheckTaskComponent (SMP 7)")]
	[ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_0)]
	[PropertyPageOrderAttribute(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]    
	[PropertyPageJoinAttribute("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
	[ShowMessageOnInitialCreate( "This component currently works with filters/targets only.")]	
	public class ExecuteConnectorRulesHealthCheckTaskComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// ExecuteConnectorRulesHealthCheckTaskComponent
		/// </summary>
		public ExecuteConnectorRulesHealthCheckTaskComponent()	{}
		// Same token field pattern: empty or null means the global authentication token variable
		// is used.
		private string _securityToken = null;

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof(string));
        [PropertyIndexAttribute(1)]
		[VariableType( typeof(string), false)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (notificationServerName == null ) notificationServerName = new VariableOrValueDataType(typeof(string));
				if(!notificationServerName.IsFilledIn())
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
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
		[PropertyIndexAttribute(2)]
		[VariableType(typeof(Boolean), false)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if(useHttps == null) useHttps = new VariableOrValueDataType(typeof(Boolean));
				if(!useHttps.IsFilledIn())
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
		/// <summary>
		/// Security Token
		/// </summary>
		[PropertyIndexAttribute(1)]
		[VariableType( typeof(ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor) )]
		[Category("Authentication")]

		public string SecurityToken
		{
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
				_securityToken = value;
				//Update the valid bit
				IsValid( true );
			}
		}
		/// <summary>
		/// Run name passed to the task.
		/// </summary>
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		// This is the only call input besides the server settings and token; this component has no
		// filter/target array.
		[VariableType(typeof(string))]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[Category("Input")]
		[DisplayName("Run Name")]
		public VariableOrValueDataType instanceName
		{
			get { return _instanceName; } 
			set 
			{ 
				_instanceName = value;
				//Update the valid bit
				IsValid( true );
			}
		}	
		/// <summary>
		/// MethodCanReturnNull
		/// </summary>
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get{ return _canReturnNull; }
			set	{ _canReturnNull = value; }
		}
		
		/// <summary>
		/// setResult
		/// </summary>
		private string _resultName = "ExecuteConnectorRulesHealthCheckTask_Result";
		// The default key "ExecuteConnectorRulesHealthCheckTask_Result" is kept unless the
		// designer changes it; the declared type is Guid.
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType( typeof(Guid), false, true)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor) )]
		[Category("Output")]
		public string ResultVariableName
		{
			get{ return _resultName; }
			set	
			{ 
				_resultName = value;
				//Update the valid bit
				IsValid( true );
			}
		}
		
		
		protected override InvalidReason[] RunValidation()
		{
            InvalidReasonsList invalidList = new InvalidReasonsList();

            return invalidList.GetInvalidReasons();
		}


		// Writes six component entries after the base ones; there is no "_AssignedResources" key
		// because this class has no resource array.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue ("_securityToken" , _securityToken );
			stream.AddValue ("notificationServerName", notificationServerName ); 
			stream.AddValue ("_NSuseHTTPS", useHttps ); 
			stream.AddValue ("_canReturnNull", _canReturnNull );
			stream.AddValue ("_resultName", _resultName );
            stream.AddValue("_instanceName", _instanceName);
            
		}

		// Mirrors the keys above; only the token and HTTPS reads tolerate a missing or unreadable
		// entry.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			try
			{
				_securityToken =  stream.GetString("_securityToken");
			}
			catch
			{
				// don't throw new exception if the input string is null, just ignore
			}
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName" , typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));

        }
		 


// Resolves the name, server address and HTTPS flag, looks up the token, then makes one service
// call; any exception, including the null-result one, is logged at debug level and rethrown.
public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{             
				string name = (string)instanceName.GetValue(data);
				string nsName = NotificationServerName.GetValue(data) as string;
				bool useSSL = (bool)UseHTTPS.GetValue(data);
				// The token name comes from SecurityToken, whose getter supplies the default.
				ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];
                

               LorveTra.TasksService service = new LorveTra.TasksService();
               // The result name is read once into a local so the store and the null check use the
               // same key even if the property changes meanwhile.
               string skey_ = ResultVariableName;  //Result variable name
               {data[skey_] = service.ExecuteConnectorRulesHealthCheckTask(name , nsName, token, useSSL);}
               // Example: a null return with MethodCanReturnNull left at its default of false
               // throws "Null return is not allowed"; setting it to true lets the null stay
               // stored.
               if (data[skey_] == null && MethodCanReturnNull == false)
			   {
				   Exception ex = new Exception("Null return is not allowed");
				   if (IsErrorEnabled) LogError(data, ex);
				   throw ex;
			   }
			}
			catch(Exception ex)
			{
				LogDebug(data, ex.Message);
                throw;
			}
			
		}
		// Declares one Guid-typed variable under the current result name, the same shape the first
		// component uses.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			list.Add( new DataDefinition(ResultVariableName, typeof(Guid), false ));
			return list.ToArray();
		}
	}
}
