/*
 * Wraps the item management web service's ImportItemXmlFile call as a workflow component that
 * takes one source-file input. Designers set the input, a timeout and an optional explicit URL on
 * property sheets. RunValidation checks those settings, and WriteToStream and ReadFromStream keep
 * them under fixed keys. At run time, Run resolves each setting against the workflow data and
 * requires a security token from the base class. It then builds an ItemManagementService client,
 * picks its URL and makes the call. No result goes back to the workflow, and any exception is
 * logged and rethrown.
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
	
	[ComponentName("ImportItemXmlFileComponent (SMP 7)")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V1)]
	#region Component::Attributes::Others
	#endregion
	
	
	[PropertySheets.PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[PropertySheets.PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs"})]
	[PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others"})]
	[PropertySheets.PropertyPageJoin("Params Usage", new string[] { "input params", "output params"})]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	public class ImportItemXmlFileComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable
	{
		#region instance variables
		
		#region Component::InstanceVariables::Others
		// When true, Run uses the Url value as-is and RunValidation makes Url mandatory; when
		// false, Run builds the address through GetServiceUrl.
		private bool overrideDefaultUrl;
		
		// Holds an int that defaults to 10000; Run reads it from the workflow data and hands it to
		// the client's Timeout.
		private Core.Data.DataTypes.VariableOrValueDataType _Timeout = new Core.Data.DataTypes.VariableOrValueDataType(typeof(int), (object)10000);
		#endregion
		
		// Controls whether the source file value is checked and logged, or replaced by null in
		// Run; Ignore selects the latter.
		private WebParamUsageType _usage_Input_sourceFile = WebParamUsageType.ConstantValueOrDataPath;
		
		private Core.Data.DataTypes.VariableOrValueDataType _sourceFile = new Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		
		private Core.Data.DataTypes.VariableOrValueDataType _Url = new Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		
		#endregion
		
		
		#region Component::Constructors
		// Sets a default for Url only in design mode; outside it, Url keeps the empty value from
		// its field initializer.
		public ImportItemXmlFileComponent()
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
				// This overwrites the assignment above, so the localhost form is the default that
				// remains.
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
				IsValid(true);
			}
		}
		#endregion
		
		
		#region Component::Properties
		[VariableType(typeof(string), false, false)]
		[Category("inputs")]
		public Core.Data.DataTypes.VariableOrValueDataType sourceFile
		{
			get 
			{
				return _sourceFile;
			}
			set 
			{
				_sourceFile = value;
				IsValid (true);
			}
		}
		#endregion		
		
		
		[DefaultValue(false)]
		[PropertySheets.PropertyIndexAttribute(0)]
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
		
		[Category("relative url")]
		[Core.Utilities.PropertySheets.HideIfValueIsAttribute("OverrideDefaultUrl",false)]
		[PropertySheets.PropertyIndexAttribute(1)]
		[VariableType(typeof(string), false, false)]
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
			// An empty source file is reported only under Data or ConstantValueOrDataPath usage;
			// under Ignore nothing is added.
			if (!_sourceFile.IsFilledIn())
			{
				if (this._usage_Input_sourceFile == WebParamUsageType.Data)
				{
					// Under Data the reason is added without a break level, while the
					// ConstantValueOrDataPath case below is reported at
					// BreakLevel.ExecutionNormal.
					validationErrors.Add(new InvalidReason(this, "'sourceFile' must be filled in", new string[] { "sourceFile" }));
				}
				else if (this._usage_Input_sourceFile == WebParamUsageType.ConstantValueOrDataPath)
				{
					validationErrors.Add(new InvalidReason(this, "'sourceFile' is empty", BreakLevel.ExecutionNormal, new string[] { "sourceFile" }));
				}
			}
			// Url is required only while the override is on; otherwise an empty Url may still
			// reach GetServiceUrl in Run.
			if (overrideDefaultUrl && !Url.IsFilledIn())
			{
				validationErrors.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.ExecutionNormal, new string[] { "Url" }));
			}
			return validationErrors.GetInvalidReasons();
		}
		
		#region Serialization
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_sourceFile", _usage_Input_sourceFile);
			
			stream.AddValue("_sourceFile", _sourceFile);
			
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Each guarded key leaves its field at the initializer value when the stream lacks it,
			// but _Timeout is read without a check.
			if (stream.ContainsValue("_Url"))
				_Url = (Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_sourceFile"))
				_usage_Input_sourceFile = WebParamUsageType.ConstantValueOrDataPath;
			
			if (stream.ContainsValue("_sourceFile"))
				_sourceFile = (Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_sourceFile", typeof(Core.Data.DataTypes.VariableOrValueDataType));
			
		}
		#endregion
		
		public override void Run(Core.Data.IData data)
		{
			try
			{
				#region Input param
			object param_0 = null;
			// The value is resolved before the usage check and is replaced further down when usage
			// is Ignore.
			string sourceFile = (string)this.sourceFile.GetValue(data);
			if (this._usage_Input_sourceFile != WebParamUsageType.Ignore)
			{
				if (IsDebugEnabled)
				{
					if (sourceFile != null)
					{
						LogDebug(data, String.Format( "Param {0} of type = {1} and value = {2}", "sourceFile",typeof(string),sourceFile ));
					}
					else
					{
						LogDebug(data, String.Format( "Param {0} of type = {1} and value is NULL", "sourceFile",typeof(string) ));
					}
				}
			}
			else
			{
				if (typeof(string).IsValueType)
				{
					throw new System.Exception("ValueType webparam cannot be ignored");
				}
				
				// param_0 is null, so under Ignore the service is called with a null source file.
				sourceFile = (string)param_0;
			}
			#endregion
			
				
				string nsName = NotificationServerName.GetValue(data) as string;
				
				if( IsDebugEnabled )
				{
					LogDebug(data, "nsName = " + nsName);
				}			
				
				// The raw Url is read even with the override off, because GetServiceUrl takes it
				// as its first argument.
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
				
				
				// Without a token no client is built; the exception goes to the catch below, where
				// it is logged and rethrown.
				ProxySecurityToken securityToken = GetSecurityToken( data );
				if( securityToken == null )
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				ItemManagementService client = new ItemManagementService();
				securityToken.SetAuthentication ( client );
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
				// The Output params region is empty, so nothing from this call is written back to
				// data.
				client.ImportItemXmlFile(sourceFile);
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
				
				// A bare throw rethrows the same exception with its original stack trace after
				// logging.
				throw;
			}
		}
	}
}
