/*
 * Wraps one call to ScopingManagementService.AssignResourcesToOrganizationalGroup as a workflow
 * component. Its two string inputs, the timeout and an optional endpoint URL are each a
 * variable-or-value property resolved against the incoming data. In design mode the constructor
 * seeds the URL default. RunValidation reports empty inputs and a missing override URL, and
 * WriteToStream and ReadFromStream persist the same keys. Run resolves every setting, requires a
 * security token from the base class, authenticates the proxy, chooses the endpoint, makes the
 * call, and logs then rethrows any exception.
 */
namespace Jalmedor.WebServices.Scoping
{
    using System;
    using System.ComponentModel;
    using System.Security;
    using System.Web.Services;
    using System.Xml.Serialization;
    using Alvovio.Workflow.Core;
    using JalteZa.Core;
    using JalteZa.Core.Collections.Generic;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Framework;
    using JalteZa.Components.Default.Security;
    using JalteZa.Brareza.ASDKGenerator7;
    using Jalmedor.WebServices.Scoping;

    /// <summary>
    /// The PropertyPageJoin attributes group the Category names used below into pages: 'relative
    /// url' and 'inputs' go to Configuration and 'Others' (Timeout) goes to Advanced.
    /// PropertyPageOrder fixes the order of the pages.
    /// </summary>
    [JalteZa.Core.ComponentName("AssignResourcesToOrganizationalGroupComponent1 (SMP 7)")] 
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7)] 
	[JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))] 
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {
                "relative url",  
                "headers", 
                "inputs",  
                "outputs"})]
            [JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {
                "Others"})]
            [JalteZa.Core.PropertySheets.PropertyPageJoin("Params Usage", new string[] {
                "input params",  
                "output params"})]
            [JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] {
                "Configuration",  
                "Advanced",  
                "Params Usage",  
                "Notification Server",  
                "Settings"})]
    public class AssignResourcesToOrganizationalGroupComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable
    {
		// When true, Run sends the Url value unchanged as the endpoint. When false, Url goes to
		// ASDKServiceHelper.GetServiceUrl together with the server name and the HTTPS flag.
		private bool overrideDefaultUrl;
		
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);
		// Starts as ValueType, and the only other assignment in this class also writes ValueType.
		// So RunValidation takes its warning branch, and Run takes its logging branch rather than
		// the ignored one.
		JalteZa.Framework.WebParamUsageType _usage_Input_resourceItemGuids = JalteZa.Framework.WebParamUsageType.ValueType;
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceItemGuids = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
		JalteZa.Framework.WebParamUsageType _usage_Input_organizationalGroupGuid = JalteZa.Framework.WebParamUsageType.ValueType;
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType _organizationalGroupGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
		
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        public AssignResourcesToOrganizationalGroupComponent1()
            : base()
        {
			if(JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
            {
                ((JalteZa.Core.Data.DataTypes.WrappedDataType)Url).DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
				// This second DefaultValue assignment replaces the first one, so the default that
				// stays is this literal with its host swapped.
				string original = "http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
				string[] urlparts = original.Split('/');
				for (int i = 0; i < urlparts.Length; i++)
				{
					if (i == 2)
					{						
						urlparts[i] = "localhost";
					}
				}
				String default_webservice_url_with_machine_name = String.Join("/", urlparts);
                ((JalteZa.Core.Data.DataTypes.WrappedDataType)Url).DefaultValue = default_webservice_url_with_machine_name;
			}
        }
        
        
    
		[VariableType(typeof(int), false, false)]
		[VariableOrValueNotEmptyRule]
		[Category("Others")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				// IsValid(true) is called after the new value is stored, so whatever it checks
				// sees the replacement and not the old object.
				this.IsValid(true);
			}
		}    
    
		[VariableType(typeof(string), false, false)]
		[Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceItemGuids
		{
			get
			{
				return _resourceItemGuids;
			}
			set
			{
				_resourceItemGuids = value;
				this.IsValid(true);
			}
		}    
    
		[VariableType(typeof(string), false, false)]
		[Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType organizationalGroupGuid
		{
			get
			{
				return _organizationalGroupGuid;
			}
			set
			{
				_organizationalGroupGuid = value;
				this.IsValid(true);
			}
		}    
		[PropertyIndexAttribute(0)]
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
		// Hidden in the property sheet while OverrideDefaultUrl is false, yet Run still reads it
		// in that case and hands it to GetServiceUrl.
		[PropertyIndexAttribute(1)]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				this.IsValid(true);
			}
		}

		//this method is called by the validation manager to obtain all the InvalidReasons
		//that happened during validation
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			// Checks run in order (resourceItemGuids, organizationalGroupGuid, Url), and none
			// stops the others, so one pass can return all three reasons.
			InvalidReasonsList errors = new InvalidReasonsList();
						
    
			if (!_resourceItemGuids.IsFilledIn())
			{
				// ReferenceType adds a reason with no explicit break level, and ValueType adds a
				// Warning. Any other usage, such as IgnoredType, adds nothing for an empty input.
				if (_usage_Input_resourceItemGuids == JalteZa.Framework.WebParamUsageType.ReferenceType)
				{
					errors.Add(new InvalidReason(this, "'resourceItemGuids' must be filled in", new string[] { "resourceItemGuids" }));
				}
				else if (_usage_Input_resourceItemGuids == JalteZa.Framework.WebParamUsageType.ValueType)
				{
					errors.Add(new InvalidReason(this, "'resourceItemGuids' is empty", JalteZa.Framework.BreakLevel.Warning, new string[] { "resourceItemGuids" }));
				}
			}
    
			if (!_organizationalGroupGuid.IsFilledIn())
			{
				if (_usage_Input_organizationalGroupGuid == JalteZa.Framework.WebParamUsageType.ReferenceType)
				{
					errors.Add(new InvalidReason(this, "'organizationalGroupGuid' must be filled in", new string[] { "organizationalGroupGuid" }));
				}
				else if (_usage_Input_organizationalGroupGuid == JalteZa.Framework.WebParamUsageType.ValueType)
				{
					errors.Add(new InvalidReason(this, "'organizationalGroupGuid' is empty", JalteZa.Framework.BreakLevel.Warning, new string[] { "organizationalGroupGuid" }));
				}
			}     

			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				errors.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.Warning, new string[] { "Url" }));
			}

			return errors.GetInvalidReasons();
		}








		// Writes the base state first, then each field under a key equal to its field name.
		// ReadFromStream looks up these exact keys, so renaming one stops stored values from
		// loading.
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_resourceItemGuids", _usage_Input_resourceItemGuids);
			stream.AddValue("_resourceItemGuids", _resourceItemGuids);
			stream.AddValue("_usage_Input_organizationalGroupGuid", _usage_Input_organizationalGroupGuid);
			stream.AddValue("_organizationalGroupGuid", _organizationalGroupGuid);
			
		}

		// Mirrors the write order by reading the base state first. Keys guarded by ContainsValue
		// are optional: if a key is absent, the field keeps its initializer, for example
		// overrideDefaultUrl stays false.
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
			{
				_Url = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			
			_Timeout = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_resourceItemGuids"))
			{
				// The stored usage value itself is not read; finding the key only sets ValueType,
				// which is also the initial value.
				_usage_Input_resourceItemGuids = JalteZa.Framework.WebParamUsageType.ValueType;
			}
			if (stream.ContainsValue("_resourceItemGuids"))
			{
				_resourceItemGuids = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceItemGuids", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
            
			if (stream.ContainsValue("_usage_Input_organizationalGroupGuid"))
			{
				_usage_Input_organizationalGroupGuid = JalteZa.Framework.WebParamUsageType.ValueType;
			}
			if (stream.ContainsValue("_organizationalGroupGuid"))
			{
				_organizationalGroupGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_organizationalGroupGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
			                                
		}

		//this method is called to run the component, the parameter is the result of the previous
		//processed component
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				object nullObject = null;
				//Read the webservice method params...
				string _resourceItemGuids_Value = (string)resourceItemGuids.GetValue(data);
				if (_usage_Input_resourceItemGuids != JalteZa.Framework.WebParamUsageType.IgnoredType)
				{
					if (base.IsDebugEnabled)
					{
						if (_resourceItemGuids_Value != null)
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "resourceItemGuids", typeof(string), _resourceItemGuids_Value));
						}
						else
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "resourceItemGuids", typeof(string)));
						}
					}
				}
				else
				{
					// string is a reference type, so this test is false; an ignored input is sent
					// as null instead of throwing.
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_resourceItemGuids_Value = (string)nullObject;
				}
				string _organizationalGroupGuid_Value = (string)organizationalGroupGuid.GetValue(data);
				if (_usage_Input_organizationalGroupGuid != JalteZa.Framework.WebParamUsageType.IgnoredType)
				{
					if (base.IsDebugEnabled)
					{
						if (_organizationalGroupGuid_Value != null)
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid", typeof(string), _organizationalGroupGuid_Value));
						}
						else
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "organizationalGroupGuid", typeof(string)));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_organizationalGroupGuid_Value = (string)nullObject;
				}
                // Read with 'as', so a non-string server name becomes null instead of a cast
                // exception. It feeds only the log and GetServiceUrl.
                string nsName = base.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }
				string _Url_Value = (string)Url.GetValue(data);
				bool _UseHTTPS_Value = (bool)UseHTTPS.GetValue(data);
				if (base.IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
				if (base.IsDebugEnabled)
				{
					LogDebug(data, "Url = " + _Url_Value);
				}
				int _Timeout_Value = (int)Timeout.GetValue(data);
				if (base.IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + _Timeout_Value.ToString());
				}
				//...and the NS authentication object...				    
				ProxySecurityToken _SecurityToken = GetSecurityToken(data);			    
						
			    // Checked before any proxy exists, so a process with no token fails here and no
			    // request is sent.
			    if (_SecurityToken == null)
			    {
			        throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			    }

				ScopingManagementService proxy = new ScopingManagementService();
				_SecurityToken.SetAuthentication(proxy);
				if (overrideDefaultUrl)
				{
					proxy.Url = _Url_Value;
				}
				else
				{
					proxy.Url = ASDKServiceHelper.GetServiceUrl(_Url_Value, nsName, _UseHTTPS_Value);
				}
				proxy.Timeout = _Timeout_Value;

				if (base.IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + proxy.Url);
				}

				//call the new webservice...
				proxy.AssignResourcesToOrganizationalGroup(_resourceItemGuids_Value, _organizationalGroupGuid_Value);

				if (base.IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch(System.Exception e)
			{
				// Only the message is logged. The bare throw rethrows the same exception with its
				// original stack trace, so the caller still sees the failure.
				if (base.IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + e.Message);
				}
				throw;
			}

		} //end of Run
	} //end of AssignResourcesToOrganizationalGroupComponent1 
}
