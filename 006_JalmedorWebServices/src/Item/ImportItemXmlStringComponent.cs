/*
 * Turns the item management web service's ImportItemXmlString call into a workflow component whose
 * one input is an XML string. A timeout and an optional fixed URL sit beside that input on the
 * property sheets. RunValidation checks the input and URL settings, while WriteToStream and
 * ReadFromStream save and restore every field under named keys. During Run each setting is
 * resolved from the workflow data and a security token is required before an authenticated
 * ItemManagementService client is built. The client's URL is then chosen, and the string is sent.
 * No output reaches the workflow, and errors are logged and rethrown.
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
	
	[ComponentName("ImportItemXmlStringComponent (SMP 7)")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V1)]
	#region Component::Attributes::Others
	[PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others"})]
	#endregion
	
	
	[PropertySheets.PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[PropertySheets.PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs"})]
	[PropertySheets.PropertyPageJoin("Params Usage", new string[] { "input params", "output params"})]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	public class ImportItemXmlStringComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable
	{
		#region instance variables
		
		#region Component::InstanceVariables::Others
		// True makes Run use Url verbatim and makes Url mandatory in validation; false makes Run
		// derive the address with GetServiceUrl.
		private bool overrideDefaultUrl;
		
		// Int setting defaulting to 10000, resolved at run time and assigned to the client's
		// Timeout.
		private Core.Data.DataTypes.VariableOrValueDataType _Timeout = new Core.Data.DataTypes.VariableOrValueDataType(typeof(int), (object)10000);
		#endregion
		
		// With Ignore, the xml value read in Run is dropped in favour of null; other usages keep
		// it and log it in debug mode.
		private WebParamUsageType _usage_Input_xml = WebParamUsageType.ConstantValueOrDataPath;
		
		private Core.Data.DataTypes.VariableOrValueDataType _xml = new Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		
		private Core.Data.DataTypes.VariableOrValueDataType _Url = new Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		
		#endregion
		
		
		#region Component::Constructors
		// Only the designer gets a prefilled Url; at run time it stays as initialised.
		public ImportItemXmlStringComponent()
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
				// This second assignment wins, leaving the localhost address as the default.
				Url.DefaultValue = defaultUrl;
			}	
		}
		#endregion
		
		
		#region Component::Properties::Others
		[VariableOrValueNotEmptyRule]
		[Category("Others")]
		[VariableType(typeof(int), false, false)]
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
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		public Core.Data.DataTypes.VariableOrValueDataType xml
		{
			get 
			{
				return _xml;
			}
			set 
			{
				_xml = value;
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
			// An empty xml is flagged only for Data or ConstantValueOrDataPath usage, never for
			// Ignore.
			if (!_xml.IsFilledIn())
			{
				if (this._usage_Input_xml == WebParamUsageType.Data)
				{
					// This Data-case reason has no break level; the ConstantValueOrDataPath one
					// below is raised at BreakLevel.ExecutionNormal.
					validationErrors.Add(new InvalidReason(this, "'xml' must be filled in", new string[] { "xml" }));
				}
				else if (this._usage_Input_xml == WebParamUsageType.ConstantValueOrDataPath)
				{
					validationErrors.Add(new InvalidReason(this, "'xml' is empty", BreakLevel.ExecutionNormal, new string[] { "xml" }));
				}
			}
			// Url is enforced only with the override on; when off, even an empty Url is passed to
			// GetServiceUrl.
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
			stream.AddValue("_usage_Input_xml", _usage_Input_xml);
			
			stream.AddValue("_xml", _xml);
			
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
				_Url = (Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// Read without a ContainsValue guard, unlike the keys around it.
			_Timeout = (Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(Core.Data.DataTypes.VariableOrValueDataType));
			// Whenever this key exists, the field is set to ConstantValueOrDataPath rather than
			// read from the stream.
			if (stream.ContainsValue("_usage_Input_xml"))
				_usage_Input_xml = WebParamUsageType.ConstantValueOrDataPath;
			
			if (stream.ContainsValue("_xml"))
				_xml = (Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_xml", typeof(Core.Data.DataTypes.VariableOrValueDataType));
			
		}
		#endregion
		
		public override void Run(Core.Data.IData data)
		{
			try
			{
				#region Input param
			object param_0 = null;
			// Resolved from data first; under Ignore the branch below replaces it.
			string xml = (string)this.xml.GetValue(data);
			if (this._usage_Input_xml != WebParamUsageType.Ignore)
			{
				if (IsDebugEnabled)
				{
					if (xml != null)
					{
						// At debug level the whole XML string goes into the log message.
						LogDebug(data, String.Format( "Param {0} of type = {1} and value = {2}", "xml",typeof(string),xml ));
					}
					else
					{
						LogDebug(data, String.Format( "Param {0} of type = {1} and value is NULL", "xml",typeof(string) ));
					}
				}
			}
			else
			{
				if (typeof(string).IsValueType)
				{
					throw new System.Exception("ValueType webparam cannot be ignored");
				}
				
				// param_0 is null, so an ignored xml reaches the service as null.
				xml = (string)param_0;
			}
			#endregion
			
				
				string nsName = NotificationServerName.GetValue(data) as string;
				
				if( IsDebugEnabled )
				{
					LogDebug(data, "nsName = " + nsName);
				}			
				
				// Needed even with the override off, as the first argument to GetServiceUrl.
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
				
				
				// If no token is available, no client is created; the error goes through the catch
				// below and is rethrown.
				ProxySecurityToken securityToken = GetSecurityToken( data );
				if( securityToken == null )
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				ItemManagementService client = new ItemManagementService();
				securityToken.SetAuthentication ( client );
				// Example: with the override set, client.Url is the configured Url; otherwise it
				// is GetServiceUrl(url, nsName, useHttps).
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
				// The Output params region is empty, so nothing from the call is stored in data.
				client.ImportItemXmlString(xml);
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
				
				// A bare throw keeps the original exception and stack trace after logging.
				throw;
			}
		}
	}
}
