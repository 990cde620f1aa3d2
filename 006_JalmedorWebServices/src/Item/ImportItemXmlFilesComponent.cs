/*
 * Exposes the item management web service's ImportItemXmlFiles call as a workflow component whose
 * single input is a source directory. Property sheets hold that input, a timeout and an optional
 * explicit URL. RunValidation checks these settings, and WriteToStream and ReadFromStream store
 * them under matching keys. Run resolves each value from the workflow data, insists on a security
 * token and authenticates a new ItemManagementService client. It then chooses the client's URL and
 * timeout and calls the service. Nothing is returned to the workflow, and failures are logged and
 * rethrown.
 */
using System;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Brareza;
using JalteZa.Components.Default.Security;
using Core = JalteZa.Core;
using PropertySheets = JalteZa.Core.PropertySheets;


namespace Jalmedor.WebServices.Item
{
	
	[ComponentName("ImportItemXmlFilesComponent (SMP 7)")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V1)]
	#region Component::Attributes::Others
	[PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others"})]
	#endregion
	
	
	[PropertySheets.PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[PropertySheets.PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs"})]
	[PropertySheets.PropertyPageJoin("Params Usage", new string[] { "input params", "output params"})]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	public class ImportItemXmlFilesComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable
	{
		#region instance variables
		
		#region Component::InstanceVariables::Others
		// Selects how Run sets the client URL: the Url value verbatim when true, or
		// GetServiceUrl's result when false; RunValidation also demands Url only when true.
		private bool overrideDefaultUrl;
		
		// An int setting with a default of 10000, resolved in Run and copied to client.Timeout.
		private Core.Data.DataTypes.VariableOrValueDataType _Timeout = new Core.Data.DataTypes.VariableOrValueDataType(typeof(int), (object)10000);
		#endregion
		
		// Under Ignore, Run discards the resolved directory and passes null; any other usage lets
		// it through and logs it at debug level.
		private WebParamUsageType _usage_Input_sourceDirectory = WebParamUsageType.ConstantValueOrDataPath;
		
		private Core.Data.DataTypes.VariableOrValueDataType _sourceDirectory = new Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		
		private Core.Data.DataTypes.VariableOrValueDataType _Url = new Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		
		#endregion
		
		
		#region Component::Constructors
		// The default URL is only prepared in design mode; at run time Url keeps its empty initial
		// value.
		public ImportItemXmlFilesComponent()
		{
			if( Core.Utilities.DesignMode.IsInDesignMode )
			{
				Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
			
				string urlString = @"http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				string[] urlStringComponents = urlString.Split('/');
				for(int i = 0; i < urlStringComponents.Length; i++)
				{
					if( i == 2 )
					{
						urlStringComponents[i] = "localhost";
					}
				}
				string defaultUrl = string.Join("/", urlStringComponents);
				// Replaces the default set a few lines up, so the localhost form is the one kept.
				Url.DefaultValue = defaultUrl;
			}	
		}
		#endregion
		
		
		#region Component::Properties::Others
		[VariableType(typeof(int), false, false)]
		[VariableOrValueNotEmptyRule]
		[Category("Others")]
		public Core.Data.DataTypes.VariableOrValueDataType Timeout 
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				// The field is assigned before IsValid(true) is called, so that check sees the new
				// value.
				IsValid(true);
			}
		}
		#endregion
		
		
		#region Component::Properties
		[VariableType(typeof(string), false, false)]
		[Category("inputs")]
		public Core.Data.DataTypes.VariableOrValueDataType sourceDirectory
		{
			get 
			{
				return _sourceDirectory;
			}
			set 
			{
				_sourceDirectory = value;
				IsValid (true);
			}
		}
		#endregion		
		
		
		[PropertySheets.PropertyIndexAttribute(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		
		public bool OverrideDefaultUrl
		{
			get 
			{
				return overrideDefaultUrl;
			}
			set 
			{
				overrideDefaultUrl = value;
			}
		}		
		
		[PropertySheets.PropertyIndexAttribute(1)]
		[Core.Utilities.PropertySheets.HideIfValueIsAttribute("OverrideDefaultUrl",false)]
		[VariableType(typeof(string), false, false)]
		[Category("relative url")]
		public Core.Data.DataTypes.VariableOrValueDataType Url
		{
			get 
			{
				return _Url;
			}
			set 
			{
				_Url = value;
				IsValid (true);
			}
		}		
		
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList validationErrors = new InvalidReasonsList();
			// A missing directory produces a reason only for Data or ConstantValueOrDataPath
			// usage; Ignore adds none.
			if (!_sourceDirectory.IsFilledIn())
			{
				if (this._usage_Input_sourceDirectory == WebParamUsageType.Data)
				{
					// The Data case passes no break level, whereas the ConstantValueOrDataPath
					// case below uses BreakLevel.ExecutionNormal.
					validationErrors.Add(new InvalidReason(this, "'sourceDirectory' must be filled in", new string[] { "sourceDirectory" }));
				}
				else if (this._usage_Input_sourceDirectory == WebParamUsageType.ConstantValueOrDataPath)
				{
					validationErrors.Add(new InvalidReason(this, "'sourceDirectory' is empty", BreakLevel.ExecutionNormal, new string[] { "sourceDirectory" }));
				}
			}
			// Without the override, an empty Url is accepted here and still handed to
			// GetServiceUrl in Run.
			if (overrideDefaultUrl && !Url.IsFilledIn())
			{
				validationErrors.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.ExecutionNormal, new string[] { "Url" }));
			}
			return validationErrors.GetInvalidReasons();
		}
		
		#region Serialization
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base data goes first, and each key written here must match the lookup in
			// ReadFromStream.
			base.WriteToStream (stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_sourceDirectory", _usage_Input_sourceDirectory);
			
			stream.AddValue("_sourceDirectory", _sourceDirectory);
			
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
				_Url = (Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// Unlike the guarded keys around it, _Timeout is read with no ContainsValue check.
			_Timeout = (Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_sourceDirectory"))
				_usage_Input_sourceDirectory = WebParamUsageType.ConstantValueOrDataPath;
			
			if (stream.ContainsValue("_sourceDirectory"))
				_sourceDirectory = (Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_sourceDirectory", typeof(Core.Data.DataTypes.VariableOrValueDataType));
			
		}
		#endregion
		
		public override void Run(Core.Data.IData data)
		{
			try
			{
				#region Input param
			object param_0 = null;
			// Read from data before the usage test; the Ignore branch below overwrites it.
			string sourceDirectory = (string)this.sourceDirectory.GetValue(data);
			if (this._usage_Input_sourceDirectory != WebParamUsageType.Ignore)
			{
				if (IsDebugEnabled)
				{
					if (sourceDirectory != null)
					{
						LogDebug(data, String.Format( "Param {0} of type = {1} and value = {2}", "sourceDirectory",typeof(string),sourceDirectory ));
					}
					else
					{
						LogDebug(data, String.Format( "Param {0} of type = {1} and value is NULL", "sourceDirectory",typeof(string) ));
					}
				}
			}
			else
			{
				if (typeof(string).IsValueType)
				{
					throw new System.Exception("ValueType webparam cannot be ignored");
				}
				
				// param_0 holds null, so under Ignore the service call receives a null directory.
				sourceDirectory = (string)param_0;
			}
			#endregion
			
				
				string nsName = NotificationServerName.GetValue(data) as string;
				
				if( IsDebugEnabled )
				{
					LogDebug(data, "nsName = " + nsName);
				}			
				
				// Read even when the override is off, since it is then the first argument to
				// GetServiceUrl.
				string url = (string)Url.GetValue(data);
				bool useHttps = (bool)UseHTTPS.GetValue(data);
				
				if( IsDebugEnabled )
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}			
				
				if( IsDebugEnabled )
				{
					LogDebug(data, "Url = " + url);
				}			
				
				int timeout = (int) Timeout.GetValue(data);
				if( IsDebugEnabled )
				{
					LogDebug(data, "Timeout = " + timeout.ToString());
				}
				
				
				// A missing token stops the run before any client exists; the catch logs the error
				// and rethrows it.
				ProxySecurityToken securityToken = GetSecurityToken( data );
				if( securityToken == null )
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				ItemManagementService client = new ItemManagementService();
				securityToken.SetAuthentication ( client );
				// For example, with the override on, client.Url equals the configured Url exactly;
				// with it off, it is GetServiceUrl(url, nsName, useHttps).
				if( overrideDefaultUrl )
				{
					client.Url = url;
				}
				else
				{
					client.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl( url, nsName, useHttps );
				}
				client.Timeout = timeout;
				if( IsDebugEnabled )
				{
					LogDebug(data, "Actual Url = " + client.Url);
				}			
				#region Service Call
				// No output parameters are mapped, so the workflow data is left unchanged by this
				// call.
				client.ImportItemXmlFiles(sourceDirectory);
				#endregion
				
				#region Output params
				
				#endregion
				
				
				if( IsDebugEnabled )
				{
					LogDebug(data, "done!" );
				}
				
			}//try
			catch( Exception ex )
			{
				if( IsErrorEnabled )
				{
					LogError(data,"Exception at Run method with message :" + ex.Message ) ;
				}
				
				// Rethrowing with a bare throw keeps the original stack trace once the message has
				// been logged.
				throw;
			}
		}
	}
}
