/*
 * Wraps one call to LorveTra's TasksService.ExecuteUserPromptYes as a single-path workflow process
 * component. Each input is held either as a literal or as a variable reference. Run resolves each
 * input against the current IData and calls the service with the run name, the Guid array of
 * assigned filters/targets, the notification server host, the HTTPS flag and a proxy security
 * token. Run then writes the return value into the data under ResultVariableName. WriteToStream
 * and ReadFromStream persist the same backing fields under paired keys, and GetAddedData announces
 * the result variable so later steps can see it.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Data;
using System.ComponentModel;
using System.Text;
using System.Security;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using System.IO.Compression;
using System.Xml.Serialization;

using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.AppManager;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeConverters;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Security;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Email;
using JalteZa.Components.Default.EventLogger;
using JalteZa.Components.Default.Management;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Default.Timing;
using JalteZa.Components.Default.ObjectSerialization;
using JalteZa.Components.Default.DefaultDataForm;

using Alvovio.Workflow.Core;
using LorveTra;

namespace Jalmedor.TaskComponents
{
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_7)]	
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]	
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[ComponentNameAttribute("ExecuteUserPromptYesComponent (SMP 7)")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]	
	[PropertyPageOrder("Configuration","Input","Output","Notification Server","Settings")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	
	public class ExecuteUserPromptYesComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded 
	{
		public ExecuteUserPromptYesComponent()
		{
		}
		/// <summary>
		/// The list starts empty and nothing is added to it, so this override contributes no
		/// invalid reasons of its own.
		/// </summary>
		protected override JalteZa.Framework.InvalidReason[] RunValidation()	
		{
			JalteZa.Framework.InvalidReasonsList invalidReasonList = new JalteZa.Framework.InvalidReasonsList();
			return invalidReasonList.GetInvalidReasons();
		}

		#region Properties

	#region NS Config

		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
  		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			// Each read repairs the field: a null field becomes a fresh string slot, and an
			// unfilled slot gets the "[Global].NotificationServer" variable, so the address comes
			// from that global by default. WriteToStream reads the field directly, so an unfilled
			// slot that was never read through this getter is saved without the default.
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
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

		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));

		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
  		[Category("NS Config")]
		[VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			// Same repair as the server address, defaulting to "[Global].NSUsesHTTPS"; Run casts
			// the resolved value to bool.
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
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

	#endregion NS Config

	#region Authentication
		/// <summary>
		/// Holds the name of the data variable that carries the token, not the token itself.
		/// </summary>
		private string _securityToken;

		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Category("Authentication")]
		public string SecurityToken
		{
			// A null or empty name falls back to "[Global].NSAuthenticationToken", which is stored
			// in the field. This includes the null left when the read in ReadFromStream fails on a
			// new instance.
			get
			{
				if(string.IsNullOrEmpty(_securityToken))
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

	#endregion Authentication

	#region Input 

 		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		[DisplayName("Run Name")]
		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName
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

 		private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(Guid));
		[DisplayName("Assigned Filters/Targets")]
		[Category("Input")]
		[VariableType(typeof(Guid), true, false)]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		public ArrayBuilderDataType AssignedResources
		{
			get
			{
				return _AssignedResources;
			}
			set
			{
				_AssignedResources = value;
				IsValid(true);
			}
		}

	#endregion Input

	#region output

		/// <summary>
		/// False by default, so a null service return makes Run throw unless this is set.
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

		private string _resultName = "ExecuteUserPromptYes_Result";

		[Category("Output")] 
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(Guid), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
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

	#endregion output

		#endregion Properties

		#region AbstractSinglePathProcessComponent overrides

		/// <summary>
		/// Saves the raw fields rather than the defaulted properties, so _securityToken may be
		/// saved as null. Each key must match the one ReadFromStream asks for; the HTTPS slot is
		/// keyed "_NSuseHTTPS", not by its field name.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
		    base.WriteToStream(stream);
		    stream.AddValue("_securityToken", _securityToken);
		    stream.AddValue("notificationServerName", notificationServerName);
		    stream.AddValue("_NSuseHTTPS", useHttps);	
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);		
			stream.AddValue("_instanceName", _instanceName);	
			stream.AddValue("_AssignedResources", _AssignedResources);	
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
		    base.ReadFromStream(stream);
		    // A failed token read is swallowed and leaves the field unchanged. For a new instance
		    // that is null, which the SecurityToken getter turns into the global default.
		    try
		    {
		        _securityToken = stream.GetString("_securityToken");
		    }
		    catch
		    {
		    }
		    // Optional key: when it is absent, useHttps keeps its unfilled initial slot, which the
		    // UseHTTPS getter fills with the global default.
		    if(stream.ContainsValue("_NSuseHTTPS"))
		    {
		        useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
		    }
		    notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");			
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));		
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));		
		}

		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				String instanceNameValue  = (String)instanceName.GetValue(data);
				Guid[] AssignedResourcesValue  = (Guid[])AssignedResources.GetValue(data);
				// The as operator yields a null host for a non-string value. The other inputs use
				// direct casts that throw on a type mismatch, and the bool cast also throws on
				// null.
				String NSHost = NotificationServerName.GetValue(data) as string;
				Boolean _NSuseHTTPS = (bool)UseHTTPS.GetValue(data);
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService target = new TasksService();
			    
				string resultName = ResultVariableName;
				// The result is stored before the null check, so a null return is written under
				// resultName even when the check below then throws.
				data[resultName] = target.ExecuteUserPromptYes(instanceNameValue, AssignedResourcesValue, NSHost, securityToken, _NSuseHTTPS);

				if(data[resultName] == null && !MethodCanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if(IsErrorEnabled) LogError(data, ex);
					throw ex;
				}
			}
			catch(Exception ex)
			{
				// Every failure, including the null-return error, is logged by message at debug
				// level and rethrown by "throw;" with its stack trace kept.
				LogDebug(data, ex.Message);
				throw;
			}
		}

		#endregion AbstractSinglePathProcessComponent overrides

		#region ISinglePathDataAdded Members

			/// <summary>
			/// Declares the single added variable, named by ResultVariableName and typed Guid,
			/// which is the same name Run writes to.
			/// </summary>
			public DataDefinition[] GetAddedData()
			{
			    List<DataDefinition> added = new List<DataDefinition>();
				added.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));

				return added.ToArray();
			}

		#endregion
	}	
}
