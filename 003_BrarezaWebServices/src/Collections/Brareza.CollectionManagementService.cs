/*
 * Two workflow components share one pattern, and each wraps a single operation of the
 * CollectionManagementService proxy: one removes exclusions by string identifiers, the other
 * changes a collection's SQL query by Guid. Designer-set properties are saved by WriteToStream and
 * restored by ReadFromStream under matching keys. RunValidation reports missing inputs according
 * to each parameter's usage setting. At run time, Run resolves every property against the process
 * data, requires a security token, builds and configures the proxy, makes the call, and logs and
 * rethrows any failure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.Collections
{
	#region Component1 : RemoveExclusions

	/// <summary>
	/// Component that calls RemoveExclusions with two string inputs; its Url, Timeout and input
	/// values may each be literals or process variables resolved only when Run executes.
	/// </summary>
	[Serializable]
	[ComponentName("RemoveExclusion")]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[ComponentCategory("Brareza.Web Services.Collections")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class RemoveExclusionsComponent1   : BaseBrarezaSinglePathWSComponent, IStorable
	{
 		// Derives a localhost default for Url by replacing the host segment of a fixed service
 		// address.
 		public RemoveExclusionsComponent1()
		{
 			// Only in the designer; the saved process carries the Url default.
 			if ( DesignMode.IsInDesignMode )
			{

				Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";
				string tempStr = Url.DefaultValue.ToString();
				string[] urlParts = tempStr.Split(new char[]{'/'});
				for ( int i=0; i<urlParts.Length; ++i )
				{
					if ( i == 2 )
					{
						urlParts[i] = "localhost";
					}
				}
	
				string relativeUrl = string.Join("/", urlParts);
				Url.DefaultValue = relativeUrl;
			}
		}


		// The not-empty rule and the int variable type mean Run can cast the resolved value
		// straight to Int32 before handing it to service.Timeout.
		[VariableOrValueNotEmptyRule()]
			[VariableTypeAttribute(typeof(int))]
		[Category("Others")]
			public   VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
	 			_Timeout = value;
 				this.IsValid(true);
			}
		}
		// The 10000 default is kept unless a saved process supplies its own "_Timeout" value.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);


		// Resolved to a string in Run and passed as the first argument of RemoveExclusions; a null
		// value is logged as NULL and still sent.
		[VariableTypeAttribute(typeof(string))]
		[Category("inputs")]
			public   VariableOrValueDataType collectionItemGuid
		{
			get
			{
				return _collectionItemGuid;
			}
			set
			{
	 			_collectionItemGuid = value;
 				this.IsValid(true);
			}
		}
		// Usage flag for the input: Enabled turns an empty value into a full validation error,
		// Disabled turns it into a low-level notice, and Ignored makes Run send null.
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.Disabled;
		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(string));


		[VariableTypeAttribute(typeof(string))]
		[Category("inputs")]
			public   VariableOrValueDataType itemGuids
		{
			get
			{
				return _itemGuids;
			}
			set
			{
	 			_itemGuids = value;
 				this.IsValid(true);
			}
		}
		private WebParamUsageType _usage_Input_itemGuids = WebParamUsageType.Disabled;
		private VariableOrValueDataType _itemGuids = new VariableOrValueDataType(typeof(string));

		// When false, Run derives the address from the notification server name and the HTTPS
		// flag; when true, the resolved Url is used verbatim.
		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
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
		private bool overrideDefaultUrl = false;

		// Hidden in the designer while OverrideDefaultUrl is false, yet Run still resolves it and
		// passes it to GetServiceUrl in that case.
		[Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
			[VariableTypeAttribute(typeof(string))]
		public   VariableOrValueDataType Url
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
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		// For each input, the usage flag chooses how severe a missing value is. An unfilled input
		// marked Enabled adds a reason at the default break level, Disabled adds a Low reason, and
		// Ignored adds nothing. An empty Url counts only when OverrideDefaultUrl is set.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			// The else-if is reached only when the first test fails, so an unfilled Enabled input
			// gets exactly one reason, never both.
			if ((!_collectionItemGuid.IsFilledIn()) && (_usage_Input_collectionItemGuid == WebParamUsageType.Enabled))
			{
				invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", new string[] { "collectionItemGuid" }));
			}
			else
			if ((!_collectionItemGuid.IsFilledIn()) && (_usage_Input_collectionItemGuid == WebParamUsageType.Disabled))
			{
				invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.Low, new string[] { "collectionItemGuid" }));
			}

			if ((!_itemGuids.IsFilledIn()) && (_usage_Input_itemGuids == WebParamUsageType.Enabled))
			{
				invalidReasons.Add(new InvalidReason(this, "'itemGuids' must be filled in", new string[] { "itemGuids" }));
			}
			else
			if ((!_itemGuids.IsFilledIn()) && (_usage_Input_itemGuids == WebParamUsageType.Disabled))
			{
				invalidReasons.Add(new InvalidReason(this, "'itemGuids' is empty", BreakLevel.Low, new string[] { "itemGuids" }));
			}

			// Only a Low reason here, so a process with an empty override Url is still flagged
			// rather than blocked outright.
			if (  (overrideDefaultUrl) && ( !_Url.IsFilledIn() )  )
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Low, new string[] { "Url" })); 
			}

			return invalidReasons.GetInvalidReasons();
		}
		
		
		// Key names written here must match those checked in ReadFromStream; a renamed key would
		// leave the field at its initializer on load.
		public override void WriteToStream(ObjectWriteStream stream)
		{
 			base.WriteToStream(stream);
 			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);			//input webparam
						stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
			stream.AddValue("_collectionItemGuid", _collectionItemGuid);			//input webparam
						stream.AddValue("_usage_Input_itemGuids", _usage_Input_itemGuids);
			stream.AddValue("_itemGuids", _itemGuids);
		}

		// Each field guarded by ContainsValue keeps its initializer when its key is absent, so
		// processes saved without those keys still load.
		public override void ReadFromStream(ObjectReadStream stream)
		{
 			base.ReadFromStream(stream);
 			if ( stream.ContainsValue("_Url") )
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));

			if ( stream.ContainsValue("overrideDefaultUrl") )
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// Unlike the other fields, _Timeout is read without a ContainsValue check, so every
			// stream this method loads is expected to carry "_Timeout".
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			
			//input webparam
			if(stream.ContainsValue("_usage_Input_collectionItemGuid"))
			 	_usage_Input_collectionItemGuid = WebParamUsageType.Disabled;;
			// Input values are restored only when present; otherwise they stay as empty
			// string-typed values.
			if(stream.ContainsValue("_collectionItemGuid"))
			 	_collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
			
			//input webparam
			if(stream.ContainsValue("_usage_Input_itemGuids"))
			 	_usage_Input_itemGuids = WebParamUsageType.Disabled;;
			if(stream.ContainsValue("_itemGuids"))
			 	_itemGuids = (VariableOrValueDataType)stream.GetValue("_itemGuids", typeof(VariableOrValueDataType));
		}

		// Resolves every input against the data, then runs a fixed sequence: obtain the token,
		// create the proxy, apply authentication, choose the Url, set the Timeout, and call the
		// service. Any exception from these steps, including the ones thrown here on purpose,
		// passes through the catch block.
		public override void Run(IData data)
		{
 			try
			{
 					// Holds the null that replaces a parameter whose usage is Ignored.
 					object nullObj = null;

				
				//check input WebParams
				string param0Obj = (string)collectionItemGuid.GetValue(data);
				// The value is resolved before the usage check, so an Ignored parameter is still
				// evaluated but its result is then discarded.
				if (_usage_Input_collectionItemGuid != WebParamUsageType.Ignored)
				{
					if (IsDebugEnabled)
					{
						if (param0Obj != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(string), param0Obj));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(string)));
					}
				}
				else
				{
 					// Since string is a reference type, an Ignored input takes the else branch and
 					// becomes null rather than throwing.
 					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						param0Obj = (string)nullObj;
				}
							
				string param1Obj = (string)itemGuids.GetValue(data);
				if (_usage_Input_itemGuids != WebParamUsageType.Ignored)
				{
					if (IsDebugEnabled)
					{
						if (param1Obj != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuids", typeof(string), param1Obj));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuids", typeof(string)));
					}
				}
				else
				{
 					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						param1Obj = (string)nullObj;
				}
			
				// Cast with 'as', so a non-string server name resolves to null rather than
				// throwing here.
				string nsName = NotificationServerName.GetValue(data) as string;
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				
				// Both values are resolved even when OverrideDefaultUrl is true; in that case the
				// HTTPS flag goes unused.
				string _url = (string)Url.GetValue(data);
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + _url);
				}
			
 				// This unboxing cast requires the Timeout variable to yield an int; any other type
 				// throws InvalidCastException, which the catch block logs.
 				Int32 _timeout  = (Int32)Timeout.GetValue(data);
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + _timeout);
				}

				// A missing token stops the run before any proxy exists, and the resulting
				// exception is logged and rethrown by the catch block.
				ProxySecurityToken proxySecurityToken = GetSecurityToken(data);
				if (proxySecurityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				// A fresh proxy is made on every Run, so no Url, Timeout or credentials carry over
				// between executions.
				Brareza.WebServices.Collections.CollectionManagementService service = new Brareza.WebServices.Collections.CollectionManagementService();
 				proxySecurityToken.SetAuthentication(service);

				if (overrideDefaultUrl)
				{
					service.Url = _url;
				}
				else
 				{
					// The address is built from the resolved Url, the notification server name and
					// the HTTPS flag.
					service.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(_url, nsName, useHTTPS);
				}
				
				// Set after the Url is chosen; it only needs to be assigned before the
				// RemoveExclusions call below.
				service.Timeout = _timeout;
 				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + service.Url);
				}
				//do the service call
					service.RemoveExclusions(param0Obj, param1Obj);
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch(Exception e)
			{
 				// Only the message is logged, and only when error logging is on; the bare throw
 				// below rethrows the same exception with its original stack trace.
 				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + e.Message);
				}
				throw;
			}
		}
	}

	#endregion


	#region Component2 : ChangeSQLQuery

	/// <summary>
	/// Component that calls ChangeSQLQuery with a Guid collection id and a string query, using the
	/// same Url, Timeout and token handling as RemoveExclusionsComponent1.
	/// </summary>
	[Serializable]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[ComponentCategory("Brareza.Web Services.Collections")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class ChangeSQLQueryComponent   : BaseBrarezaSinglePathWSComponent, IStorable
	{
 		// Same localhost derivation as RemoveExclusionsComponent1: the third '/'-separated segment
 		// of the fixed address becomes "localhost".
 		public ChangeSQLQueryComponent()
		{
 			if ( DesignMode.IsInDesignMode )
			{

				Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";
				string tempStr = Url.DefaultValue.ToString();
				string[] urlParts = tempStr.Split(new char[]{'/'});
				for ( int i=0; i<urlParts.Length; ++i )
				{
					if ( i == 2 )
					{
						urlParts[i] = "localhost";
					}
				}
	
				string relativeUrl = string.Join("/", urlParts);
				Url.DefaultValue = relativeUrl;
			}
		}


		[VariableOrValueNotEmptyRule()]
			[VariableTypeAttribute(typeof(int))]
		[Category("Others")]
			public   VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
	 			_Timeout = value;
 				this.IsValid(true);
			}
		}
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);


		// Typed as Guid, so Run unboxes the resolved value directly; a value that is not a Guid
		// fails the cast in Run.
		[VariableTypeAttribute(typeof(System.Guid))]
		[Category("inputs")]
			public   VariableOrValueDataType collectionItemGuid
		{
			get
			{
				return _collectionItemGuid;
			}
			set
			{
	 			_collectionItemGuid = value;
 				this.IsValid(true);
			}
		}
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.Disabled;
		// The initializer gives an empty Guid-typed value, which RunValidation reports according
		// to _usage_Input_collectionItemGuid.
		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(System.Guid));


		[VariableTypeAttribute(typeof(string))]
		[Category("inputs")]
			public   VariableOrValueDataType sqlQuery
		{
			get
			{
				return _sqlQuery;
			}
			set
			{
	 			_sqlQuery = value;
 				this.IsValid(true);
			}
		}
		private WebParamUsageType _usage_Input_sqlQuery = WebParamUsageType.Disabled;
		private VariableOrValueDataType _sqlQuery = new VariableOrValueDataType(typeof(string));

		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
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
		private bool overrideDefaultUrl = false;

		[Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
			[VariableTypeAttribute(typeof(string))]
		public   VariableOrValueDataType Url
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
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		// Same severity rules as the other component: empty and Enabled adds a default-level
		// reason, empty and Disabled adds a Low one, and an empty Url matters only when
		// overriding.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			if ((!_collectionItemGuid.IsFilledIn()) && (_usage_Input_collectionItemGuid == WebParamUsageType.Enabled))
			{
				invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", new string[] { "collectionItemGuid" }));
			}
			else
			if ((!_collectionItemGuid.IsFilledIn()) && (_usage_Input_collectionItemGuid == WebParamUsageType.Disabled))
			{
				invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.Low, new string[] { "collectionItemGuid" }));
			}

			if ((!_sqlQuery.IsFilledIn()) && (_usage_Input_sqlQuery == WebParamUsageType.Enabled))
			{
				invalidReasons.Add(new InvalidReason(this, "'sqlQuery' must be filled in", new string[] { "sqlQuery" }));
			}
			else
			if ((!_sqlQuery.IsFilledIn()) && (_usage_Input_sqlQuery == WebParamUsageType.Disabled))
			{
				invalidReasons.Add(new InvalidReason(this, "'sqlQuery' is empty", BreakLevel.Low, new string[] { "sqlQuery" }));
			}

			if (  (overrideDefaultUrl) && ( !_Url.IsFilledIn() )  )
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Low, new string[] { "Url" })); 
			}

			return invalidReasons.GetInvalidReasons();
		}
		
		
		// Writes the same key set as the other component, with "_usage_Input_sqlQuery" and
		// "_sqlQuery" in place of the itemGuids keys.
		public override void WriteToStream(ObjectWriteStream stream)
		{
 			base.WriteToStream(stream);
 			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);			//input webparam
						stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
			stream.AddValue("_collectionItemGuid", _collectionItemGuid);			//input webparam
						stream.AddValue("_usage_Input_sqlQuery", _usage_Input_sqlQuery);
			stream.AddValue("_sqlQuery", _sqlQuery);
		}

		// Fields guarded by ContainsValue fall back to their initializers when their key is
		// missing, while "_Timeout" is read unconditionally.
		public override void ReadFromStream(ObjectReadStream stream)
		{
 			base.ReadFromStream(stream);
 			if ( stream.ContainsValue("_Url") )
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));

			if ( stream.ContainsValue("overrideDefaultUrl") )
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			
			//input webparam
			if(stream.ContainsValue("_usage_Input_collectionItemGuid"))
			 	_usage_Input_collectionItemGuid = WebParamUsageType.Disabled;;
			if(stream.ContainsValue("_collectionItemGuid"))
			 	_collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
			
			//input webparam
			if(stream.ContainsValue("_usage_Input_sqlQuery"))
			 	_usage_Input_sqlQuery = WebParamUsageType.Disabled;;
			if(stream.ContainsValue("_sqlQuery"))
			 	_sqlQuery = (VariableOrValueDataType)stream.GetValue("_sqlQuery", typeof(VariableOrValueDataType));
		}

		// Follows the same sequence as the other Run, except the first argument is a Guid, so
		// ignoring it cannot produce a null.
		public override void Run(IData data)
		{
 			try
			{
 					object nullObj = null;

				
				//check input WebParams
				System.Guid param0Obj = (System.Guid)collectionItemGuid.GetValue(data);
				// The Guid is unboxed before this check, so even an Ignored parameter needs a
				// value that casts to Guid.
				if (_usage_Input_collectionItemGuid != WebParamUsageType.Ignored)
				{
					if (IsDebugEnabled)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.Guid), param0Obj));
					}
				}
				else
				{
 					// Guid is a value type, so an Ignored collectionItemGuid always throws here,
 					// and the null cast in the else branch is never reached.
 					if (typeof(System.Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						param0Obj = (System.Guid)nullObj;
				}
							
				// A null query passes through to ChangeSQLQuery, with the debug log recording NULL
				// instead of a value.
				string param1Obj = (string)sqlQuery.GetValue(data);
				if (_usage_Input_sqlQuery != WebParamUsageType.Ignored)
				{
					if (IsDebugEnabled)
					{
						if (param1Obj != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sqlQuery", typeof(string), param1Obj));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sqlQuery", typeof(string)));
					}
				}
				else
				{
 					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						param1Obj = (string)nullObj;
				}
			
				string nsName = NotificationServerName.GetValue(data) as string;
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				
				string _url = (string)Url.GetValue(data);
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + _url);
				}
			
 				Int32 _timeout  = (Int32)Timeout.GetValue(data);
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + _timeout);
				}

				// As in the other component, a missing token throws before the proxy is created.
				ProxySecurityToken proxySecurityToken = GetSecurityToken(data);
				if (proxySecurityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				Brareza.WebServices.Collections.CollectionManagementService service = new Brareza.WebServices.Collections.CollectionManagementService();
 				proxySecurityToken.SetAuthentication(service);

				// When overriding, _url goes to the proxy as-is; otherwise GetServiceUrl combines
				// it with nsName and useHTTPS.
				if (overrideDefaultUrl)
				{
					service.Url = _url;
				}
				else
 				{
					service.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(_url, nsName, useHTTPS);
				}
				
				// The resolved Timeout (10000 unless configured otherwise) is applied to the proxy
				// before the call.
				service.Timeout = _timeout;
 				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + service.Url);
				}
				//do the service call
					service.ChangeSQLQuery(param0Obj, param1Obj);
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch(Exception e)
			{
 				// The error is logged only if error logging is enabled, and the bare throw then
 				// rethrows the original exception to the workflow engine.
 				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + e.Message);
				}
				throw;
			}
		}
	}

	#endregion


}
