/*
 * Wraps one call to ScopingManagementService.RemoveResourcesFromOrganizationalGroup as a workflow
 * component. It takes a string list of resource GUIDs and a group id typed as System.Guid, plus a
 * timeout and an optional endpoint URL. Settings are variable-or-value properties persisted by
 * WriteToStream and ReadFromStream under matching keys and checked by RunValidation. Run resolves
 * them against the incoming data, requires a security token, authenticates the proxy, chooses the
 * endpoint, calls the service, and logs then rethrows any exception. Unlike the string input, the
 * Guid input has no null case and cannot be ignored.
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
    /// The PropertyPageJoin attributes place the 'relative url' and 'inputs' properties on
    /// Configuration and Timeout ('Others') on Advanced. PropertyPageOrder sets the page sequence.
    /// </summary>
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7)] 
	[JalteZa.Core.ComponentName("RemoveResourcesFromOrganizationalGroupComponent (SMP 7)")] 
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {
                "relative url",  
                "headers", 
                "inputs",  
                "outputs"})]
            [JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] {
                "Configuration",  
                "Advanced",  
                "Params Usage",  
                "Notification Server",  
                "Settings"})]
            [JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
            [JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {
                "Others"})]
            [JalteZa.Core.PropertySheets.PropertyPageJoin("Params Usage", new string[] {
                "input params",  
                "output params"})]
    public class RemoveResourcesFromOrganizationalGroupComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable
    {
		// Selects the endpoint rule in Run: if true, the Url value is used as is; if false, it is
		// passed to GetServiceUrl with the server name and HTTPS flag.
		private bool overrideDefaultUrl;

		JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);
		// Both usage fields start as ValueType, and ReadFromStream can only assign ValueType.
		// Empty inputs therefore produce warnings, and Run never reaches its ignored branches.
		JalteZa.Framework.WebParamUsageType _usage_Input_resourceItemGuids = JalteZa.Framework.WebParamUsageType.ValueType;
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceItemGuids = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
		JalteZa.Framework.WebParamUsageType _usage_Input_organizationalGroupGuid = JalteZa.Framework.WebParamUsageType.ValueType;
		// Declared for System.Guid, unlike the string inputs. Run unboxes the resolved value to
		// Guid, so a bound variable must produce a Guid.
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType _organizationalGroupGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
		
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        public RemoveResourcesFromOrganizationalGroupComponent()
            : base()
        {
			// Only in design mode does a default URL get set. The second assignment overwrites the
			// first with the same literal whose third '/'-separated segment, the host, is replaced
			// by localhost.
			if(JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
            {
                ((JalteZa.Core.Data.DataTypes.WrappedDataType)Url).DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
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
				// The new value is stored before IsValid(true) runs, so the check sees the
				// replacement.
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
    
		[VariableType(typeof(System.Guid), false, false)]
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
		// Stays hidden while OverrideDefaultUrl is false, but Run reads it either way and passes
		// it to GetServiceUrl in that case.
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
			// Each of the three checks runs independently, so a single pass can return reasons for
			// both inputs and for Url.
			InvalidReasonsList errors = new InvalidReasonsList();
						
    
			if (!_resourceItemGuids.IsFilledIn())
			{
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

			// An empty Url is reported only while the override is on, and then only as a Warning.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				errors.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.Warning, new string[] { "Url" }));
			}

			return errors.GetInvalidReasons();
		}

		// The base state goes first, then each field under its own name as key; ReadFromStream
		// depends on these exact keys.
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

		// Keys guarded by ContainsValue may be missing from a stream, in which case the field
		// keeps its initializer value.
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
			
			// _Timeout is read without a ContainsValue guard, so the stream is expected to contain
			// this key.
			_Timeout = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_resourceItemGuids"))
			{
				// The stored usage value is not read; the key's presence just sets ValueType.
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
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_resourceItemGuids_Value = (string)nullObject;
				}
				// A direct unbox, so GetValue must return a boxed Guid. Because a Guid cannot be
				// null, the debug log below has no null branch.
				System.Guid _organizationalGroupGuid_Value = (System.Guid)organizationalGroupGuid.GetValue(data);
				if (_usage_Input_organizationalGroupGuid != JalteZa.Framework.WebParamUsageType.IgnoredType)
				{
					if (base.IsDebugEnabled)
					{
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid", typeof(System.Guid), _organizationalGroupGuid_Value));
					}
				}
				else
				{
					// Guid is a value type, so this test is true and ignoring this input always
					// throws here.
					if (typeof(System.Guid).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_organizationalGroupGuid_Value = (System.Guid)nullObject;
				}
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
						
			    // Without a token from an earlier token-creating component, Run stops here before
			    // any proxy is built.
			    if (_SecurityToken == null)
			    {
			        throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			    }

				ScopingManagementService proxy = new ScopingManagementService();
				// The proxy gets its authentication, URL and timeout before the call is made.
				_SecurityToken.SetAuthentication(proxy);
				if (overrideDefaultUrl)
				{
					proxy.Url = _Url_Value;
				}
				else
				{
					// Example: with the override off, Url, nsName and the HTTPS flag go to
					// GetServiceUrl, and its result is the endpoint that the 'Actual Url' line
					// logs.
					proxy.Url = ASDKServiceHelper.GetServiceUrl(_Url_Value, nsName, _UseHTTPS_Value);
				}
				proxy.Timeout = _Timeout_Value;

				if (base.IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + proxy.Url);
				}

				//call the new webservice...
				proxy.RemoveResourcesFromOrganizationalGroup(_resourceItemGuids_Value, _organizationalGroupGuid_Value);

				if (base.IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch(System.Exception e)
			{
				if (base.IsErrorEnabled)
				{
					// Only the message is logged; the bare throw keeps the original exception and
					// stack trace for the caller.
					LogError(data, "Exception at Run method with message :" + e.Message);
				}
				throw;
			}

		} //end of Run
	} //end of RemoveResourcesFromOrganizationalGroupComponent 
}
