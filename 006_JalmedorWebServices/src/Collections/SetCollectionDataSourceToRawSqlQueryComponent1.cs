/*
 * Defines a workflow component that sends a collection item identifier, held as a string, and a
 * raw SQL query string to the CollectionManagementService web method
 * SetCollectionDataSourceToRawSqlQuery. Designer-set properties hold the inputs, the timeout and
 * an optional URL override, and their setters trigger validation. RunValidation grades empty
 * inputs by usage mode, and WriteToStream and ReadFromStream persist the fields under keys named
 * after them. Run resolves and logs the values, requires a security token, configures the service
 * proxy and calls it; failures are logged and rethrown.
 */
using System;
using System.ComponentModel;
using System.Web.Services.Protocols;

using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
namespace Jalmedor.WebServices.Collections
{
	/// <summary>
	/// These attributes group the property categories below into property pages and set the order
	/// in which the pages appear.
	/// </summary>
	[  PropertyPageJoin("Configuration",  new string[]{"relative url","headers","inputs","outputs"  })  ]
	[  ComponentName("SetCollectionDataSourceToRawSqlQueryComponent1 (SMP 7)")]
	[  ComponentImage("BrarezaComponent.png",typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[  PropertyPageOrder(new string[]{"Configuration","Advanced","Params Usage","Notification Server","Settings"})]
	[  PropertyPageJoin("Advanced",new string[]{"Others"})]
	[  Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7)]
	[  PropertyPageJoin("Params Usage",new string[]{"input params","output params"})]
	public class SetCollectionDataSourceToRawSqlQueryComponent1  : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable
	{
		// Selects the endpoint in Run: true uses the resolved Url unchanged, and false builds it
		// with ASDKServiceHelper.GetServiceUrl from Url, the server name and the HTTPS flag.
		bool overrideDefaultUrl = false;
		// The item identifier is typed as string here, so Run casts it to string, and a null value
		// passes through to the web call.
		VariableOrValueDataType _collectionItemGuid=  new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType _sqlQuery=  new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType _Url =  new VariableOrValueDataType(typeof(string));
		// Defaults to 10000; Run resolves it as an int and assigns it to webService.Timeout.
		VariableOrValueDataType _Timeout =  new VariableOrValueDataType(typeof(int),(object)10000);
		// Usage decides two things: how an empty value is graded in RunValidation, and whether Run
		// replaces the resolved value with null under Ignore.
		WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.ConstValue;
		WebParamUsageType _usage_Input_sqlQuery = WebParamUsageType.ConstValue;

		public SetCollectionDataSourceToRawSqlQueryComponent1()
		{
			#region Support For DesignMode
			// Only in the designer is the default URL's host rewritten to localhost.
			if(JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = @"http://10.104.127.31/brareza/asdk.ns/CollectionManagementService.asmx";
				string url = Url.DefaultValue.ToString();
				string[] baseToks = url.Split(new char[]{'/'});
				for(int i = 0; i < baseToks.Length; i++)
				{
					if(i == 2)
						baseToks[i] = "localhost";
				}
				string newUrl = string.Join("/",baseToks);
				Url.DefaultValue = newUrl;
			}
			#endregion
		}

		[  VariableOrValueNotEmptyRule]
		[Category("Others")]
		[  VariableType(typeof(int), false, false)]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				// Calls IsValid(true) right after storing the new value so validation sees it.
				this.IsValid(true);
			}
		}

		[  VariableType(typeof(string), false, false)]
		[Category("inputs")]
		
		[  DisplayName("Filter Item Guid")]	
		public VariableOrValueDataType collectionItemGuid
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

		[  VariableType(typeof(string), false, false)]
		[Category("inputs")]
		public VariableOrValueDataType sqlQuery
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

		
		[  PropertyIndex(0)]
		[  Category("relative url")]
		[  DefaultValue(false)]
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

		[  VariableType(typeof(string), false, false)]
		[Category("relative url")]
		
		[  PropertyIndex(1)]
		[  HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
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
		// Each empty input yields a reason with no break level under InputValue2, a reason with
		// AllowBreak under ConstValue, and nothing under other usages. Url must be filled in only
		// when overrideDefaultUrl is true.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList errs  =  new JalteZa.Framework.InvalidReasonsList( );
			if ( !_collectionItemGuid.IsFilledIn() )
			{
				if (  _usage_Input_collectionItemGuid == WebParamUsageType.InputValue2 )
				{
					errs.Add(new JalteZa.Framework.InvalidReason(this, @"'collectionItemGuid' must be filled in", new string[]{@"collectionItemGuid"}));
				}
				else if (  _usage_Input_collectionItemGuid == WebParamUsageType.ConstValue )
				{
					errs.Add(new JalteZa.Framework.InvalidReason(this, @"'collectionItemGuid' is empty", JalteZa.Framework.BreakLevel.AllowBreak, new string[]{@"collectionItemGuid"}));
				}
			}
			if ( !_sqlQuery.IsFilledIn() )
			{
				if (  _usage_Input_sqlQuery == WebParamUsageType.InputValue2 )
				{
					errs.Add(new JalteZa.Framework.InvalidReason(this, @"'sqlQuery' must be filled in", new string[]{@"sqlQuery"}));
				}
				else if (  _usage_Input_sqlQuery == WebParamUsageType.ConstValue )
				{
					errs.Add(new JalteZa.Framework.InvalidReason(this, @"'sqlQuery' is empty", JalteZa.Framework.BreakLevel.AllowBreak, new string[]{@"sqlQuery"}));
				}
			}
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				errs.Add(new JalteZa.Framework.InvalidReason(this, @"'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.AllowBreak, new string[]{"Url"}));
			}
			return errs.GetInvalidReasons();
		}
		// Writes the base state first, then every field under its own name as key; ReadFromStream
		// must use identical keys to restore them.
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", (object)_Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", (object)_Timeout);
			stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
			stream.AddValue("_collectionItemGuid", (object)_collectionItemGuid);
			stream.AddValue("_usage_Input_sqlQuery", _usage_Input_sqlQuery);
			stream.AddValue("_sqlQuery", (object)_sqlQuery);
		}
		// Apart from _Timeout, each key is read only if present, so fields missing from stored
		// data keep their initial values.
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
				_usage_Input_collectionItemGuid = WebParamUsageType.ConstValue;
			if (stream.ContainsValue("_collectionItemGuid"))
				_collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_sqlQuery"))
				_usage_Input_sqlQuery = WebParamUsageType.ConstValue;
			if (stream.ContainsValue("_sqlQuery"))
				_sqlQuery = (VariableOrValueDataType)stream.GetValue("_sqlQuery", typeof(VariableOrValueDataType));
		}
		// Run resolves the inputs and then the connection settings, refuses to continue without a
		// security token, builds the proxy, and only then makes the single web call.
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				object nullObject = null;
				// A reference-type cast, so a null resolved value is kept as null rather than
				// throwing.
				string _p_collectionItemGuid = (string)collectionItemGuid.GetValue(data);
				if ( _usage_Input_collectionItemGuid != WebParamUsageType.Ignore )
				{
					if (IsDebugEnabled)
					{
						// A null value is logged as "value is NULL", since formatting it would
						// print an empty value.
						if (_p_collectionItemGuid != null)
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid",typeof(string), _p_collectionItemGuid));
						else
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid",typeof(string)));
					}
				}
				else
				{
					// string is not a value type, so under Ignore this check passes and the
					// parameter becomes null.
					if ( typeof( string ).IsValueType )
						throw new System.Exception("ValueType webparam cannot be ignored");
					_p_collectionItemGuid = (string)nullObject;
				}
				string _p_sqlQuery = (string)sqlQuery.GetValue(data);
				if ( _usage_Input_sqlQuery != WebParamUsageType.Ignore )
				{
					if (IsDebugEnabled)
					{
						if (_p_sqlQuery != null)
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sqlQuery",typeof(string), _p_sqlQuery));
						else
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sqlQuery",typeof(string)));
					}
				}
				else
				{
					if ( typeof( string ).IsValueType )
						throw new System.Exception("ValueType webparam cannot be ignored");
					_p_sqlQuery = (string)nullObject;
				}
				// The "as string" cast turns a non-string server name into null, which is then
				// logged and handed to GetServiceUrl.
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
    				    base.LogDebug(data, "nsName = " + nsName);
				string tUrl = (string)Url.GetValue(data);
				bool tUseHttps = (bool)UseHTTPS.GetValue(data);
				if (IsDebugEnabled)
    				    base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled)
    				    base.LogDebug(data, "Url = " + tUrl);
				int tTimeout = (int)Timeout.GetValue(data);
				if (IsDebugEnabled)
				    base.LogDebug(data, "Timeout = " + tTimeout.ToString());
				// Credentials are taken from the process through GetSecurityToken; a null token
				// ends the run with an exception before any network activity.
				JalteZa.Components.Default.Security.ProxySecurityToken sessionTicket = this.GetSecurityToken(data);
				if (sessionTicket == null)
				    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				CollectionManagementService webService = new CollectionManagementService();
				sessionTicket.SetAuthentication(webService);
				// Example: with the override off, a Url, nsName and tUseHttps of true are combined
				// by GetServiceUrl; with it on, Url alone is the address.
				if (overrideDefaultUrl)
				    webService.Url = tUrl;
				else
				    webService.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(tUrl, nsName, tUseHttps);
				webService.Timeout = tTimeout;
				if (IsDebugEnabled)
				    base.LogDebug(data, "Actual Url = " + webService.Url);
				// Both arguments may be null here (ignored or unresolved); nothing returned by the
				// call is used afterwards.
				webService.SetCollectionDataSourceToRawSqlQuery( _p_collectionItemGuid , _p_sqlQuery );
				if (IsDebugEnabled)
				    base.LogDebug(data, "done!");
			}
			catch(System.Exception ex)
			{
				// Logs the message if error logging is on, then the bare throw passes the original
				// exception and stack trace upward.
				if (IsErrorEnabled)
					base.LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
	}
}
