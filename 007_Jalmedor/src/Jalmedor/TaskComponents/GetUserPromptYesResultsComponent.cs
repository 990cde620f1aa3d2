/*
 * Wraps one call to LorveTra's TasksService.GetUserPromptYesResults in a single-path workflow
 * process component. The instance and resource Guid inputs, the notification server host, the
 * HTTPS flag and the security token variable are set as values or variable references. They are
 * resolved against the IData only when Run executes. Run passes them to the service and stores the
 * return, declared as UserPromptYesOutput, under ResultVariableName. Configuration round-trips
 * through WriteToStream and ReadFromStream under paired keys, and GetAddedData announces the added
 * variable.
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
	[ComponentNameAttribute("GetUserPromptYesResultsComponent (SMP 7)")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]	
	[PropertyPageOrder("Configuration","Input","Output","Notification Server","Settings")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	
	public class GetUserPromptYesResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded 
	{
		public GetUserPromptYesResultsComponent()
		{
		}
		/// <summary>
		/// Nothing is added to the list, so the override returns an empty array of invalid reasons.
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
			// Reading the property fills in defaults: a null field gets a new string slot, and an
			// unfilled slot gets "[Global].NotificationServer". The setter accepts null, which the
			// next read repairs.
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
			// Fills an unfilled slot with "[Global].NSUsesHTTPS". When ReadFromStream finds no
			// HTTPS key, this is where the default comes from.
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
		/// Stores a data-variable name; Run reads the ProxySecurityToken from the data under this
		/// name.
		/// </summary>
		private string _securityToken;

		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Category("Authentication")]
		public string SecurityToken
		{
			get
			{
				// Covers both a fresh instance and a token read that failed in ReadFromStream by
				// substituting the global token variable.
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

 		/// <summary>
 		/// Resolved to a Guid in Run and sent to the service as its first argument.
 		/// </summary>
 		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));
		[Category("Input")]
		[VariableType(typeof(Guid))]
		public VariableOrValueDataType instanceGuid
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
 		/// Second service argument. As with instanceGuid, a null or non-Guid resolved value throws
 		/// at the unboxing cast in Run.
 		/// </summary>
 		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));
		[Category("Input")]
		[VariableType(typeof(Guid))]
		public VariableOrValueDataType resourceGuid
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

	#endregion Input

	#region output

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
		/// Default result variable; GetAddedData declares it as UserPromptYesOutput, and Run writes
		/// the service return to it.
		/// </summary>
		private string _resultName = "GetUserPromptYesResults_Result";

		[Category("Output")] 
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(UserPromptYesOutput), false, true)]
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
		/// Writes the fields as they stand rather than through the getters, under the keys
		/// ReadFromStream reads back; the HTTPS slot is saved as "_NSuseHTTPS".
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
		    base.WriteToStream(stream);
		    stream.AddValue("_securityToken", _securityToken);
		    stream.AddValue("notificationServerName", notificationServerName);
		    stream.AddValue("_NSuseHTTPS", useHttps);	
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);		
			stream.AddValue("_instanceGuid", _instanceGuid);	
			stream.AddValue("_resourceGuid", _resourceGuid);	
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
		    base.ReadFromStream(stream);
		    try
		    {
		        // Wrapped in an empty catch, so an exception here does not stop the load; the
		        // field keeps its earlier value.
		        _securityToken = stream.GetString("_securityToken");
		    }
		    catch
		    {
		    }
		    if(stream.ContainsValue("_NSuseHTTPS"))
		    {
		        useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
		    }
		    // Read without a presence check; if this yields null, the NotificationServerName
		    // getter rebuilds the slot.
		    notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");			
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));		
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));		
		}

		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				Guid instanceGuidValue  = (Guid)instanceGuid.GetValue(data);
				Guid resourceGuidValue  = (Guid)resourceGuid.GetValue(data);
				// The host is taken with as, so a non-string value becomes null rather than
				// throwing, unlike the casts around it.
				String NSHost = NotificationServerName.GetValue(data) as string;
				Boolean _NSuseHTTPS = (bool)UseHTTPS.GetValue(data);
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				// A new TasksService is created on each run.
				LorveTra.TasksService target = new TasksService();
			    
				string resultName = ResultVariableName;
				// The service return is written to the data first, so a null result is stored even
				// when it is then rejected.
				data[resultName] = target.GetUserPromptYesResults(instanceGuidValue, resourceGuidValue, NSHost, securityToken, _NSuseHTTPS);

				// Example: a null return with MethodCanReturnNull left false raises "Null return
				// is not allowed", which is logged as an error when IsErrorEnabled is true.
				if(data[resultName] == null && !MethodCanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if(IsErrorEnabled) LogError(data, ex);
					throw ex;
				}
			}
			catch(Exception ex)
			{
				// Logs only the message at debug level, then "throw;" passes the same exception on
				// with its stack trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}

		#endregion AbstractSinglePathProcessComponent overrides

		#region ISinglePathDataAdded Members

			/// <summary>
			/// Returns a one-element array describing the variable Run writes, so its name follows
			/// ResultVariableName and its type is UserPromptYesOutput.
			/// </summary>
			public DataDefinition[] GetAddedData()
			{
			    List<DataDefinition> added = new List<DataDefinition>();
				added.Add(new DataDefinition(ResultVariableName, typeof(UserPromptYesOutput), false));

				return added.ToArray();
			}

		#endregion
	}	
}
