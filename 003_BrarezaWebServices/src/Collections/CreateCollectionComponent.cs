/*
 * A workflow component that calls a remote collection-management web service to create a
 * collection from a name, a folder Guid and a query string, then stores the returned item details
 * in a process variable. Designer properties hold each input as a variable-or-value, plus URL
 * override, timeout, null-return policy and the output variable name, and each setter re-runs
 * validation. WriteToStream and ReadFromStream persist these fields by key, RunValidation reports
 * empty inputs, and GetAddedData declares the output variable to the designer. Run resolves every
 * value against the process data, builds the authenticated service proxy and makes the call.
 */
using System;
using system = System;
using System.Web.Services.Protocols;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using JalteZa.Brareza.ASDKGenerator7;
using Alvovio.Workflow.Core.ItemMgmtWS;
using System.Collections.Generic; using System.Diagnostics;  using JalteZa.Core.Data.TypeEditors; using System.Drawing.Design; using System.ComponentModel; using System.Collections; using System.Data; using System.Text;


using Brareza.WebServices.Collections; 

namespace Brareza.WebServices.Collections {
	/// <summary>
	/// The PropertyPageJoin attributes gather the Category names used on the properties below onto
	/// designer pages, so for example the "inputs" and "outputs" properties appear together on the
	/// Configuration page.
	/// </summary>
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")] [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", "relative url", "headers", "inputs", "outputs")][Serializable][JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", "Others")][JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", "input params", "output params")][ComponentCategory("Brareza.Web Services.Collections")][ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))] public class CreateCollectionComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded {
		private bool overrideDefaultUrl = false;
		/// <summary>
		/// Starts as the literal 10000, which Run hands to the proxy's Timeout, which is measured
		/// in milliseconds, so the default wait is ten seconds.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), 10000);
		public CreateCollectionComponent(){
			// The default URL is filled in only in the designer, so the saved process carries it.
			if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
				Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";
				string url = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";
				string[] urls = url.Split('/');
				for (int index = 0; index < urls.Length; index++) {
					// Only the host is replaced, which keeps the scheme and the service path of
					// the default while pointing it at the local machine.
					if (index == 2) urls[index] = "localhost";
				}
				// Rejoining with '/' rebuilds the "//" after the scheme from the empty second
				// element, so the result stays a well-formed URL.
				string rawUrl = String.Join("/", urls);
				Url.DefaultValue = rawUrl;
			}
		}
		[VariableOrValueNotEmptyRule] [System.ComponentModel.Category("Others")][VariableType(typeof(System.Int32), false, false)] public VariableOrValueDataType Timeout {
			get { return _Timeout; }
			set {
				_Timeout = value;
				IsValid(true);
			}
		}
		/// <summary>
		/// Each input has a usage field that decides two things: how loud RunValidation is about an
		/// empty value, and whether Run passes the value or null. It starts as Regular.
		/// </summary>
		private JalteZa.Framework.WebParamUsageType _usage_Input_collectionName = JalteZa.Framework.WebParamUsageType.Regular;
		private VariableOrValueDataType _collectionName = new VariableOrValueDataType(typeof(System.String));
		[System.ComponentModel.Category("inputs")][VariableType(typeof(System.String), false, false)] public VariableOrValueDataType collectionName {
			get { return _collectionName; }
			set {
				_collectionName = value;
				IsValid(true);
			}
		}
		private JalteZa.Framework.WebParamUsageType _usage_Input_folderGuid = JalteZa.Framework.WebParamUsageType.Regular;
		/// <summary>
		/// This input is a Guid, a value type, so Run refuses an Ignored usage for it rather than
		/// sending null.
		/// </summary>
		private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(System.Guid));
		[System.ComponentModel.Category("inputs")][VariableType(typeof(System.Guid), false, false)] public VariableOrValueDataType folderGuid {
			get { return _folderGuid; }
			set {
				_folderGuid = value;
				IsValid(true);
			}
		}
		private JalteZa.Framework.WebParamUsageType _usage_Input_SQLQuery = JalteZa.Framework.WebParamUsageType.Regular;
		private VariableOrValueDataType _SQLQuery = new VariableOrValueDataType(typeof(System.String));
		[System.ComponentModel.Category("inputs")][VariableType(typeof(System.String), false, false)] public VariableOrValueDataType SQLQuery {
			get { return _SQLQuery; }
			set {
				_SQLQuery = value;
				IsValid(true);
			}
		}
		/// <summary>
		/// When true, Run uses Url verbatim as the endpoint. When false, Url is still read and
		/// passed to the service helper together with the server name and the HTTPS flag.
		/// </summary>
		[PropertyIndex(0)] [System.ComponentModel.Category("relative url")][System.ComponentModel.DefaultValue(false)] public bool OverrideDefaultUrl {
			get {
				return overrideDefaultUrl;
			}
			set {
				overrideDefaultUrl = value;
			}
		}
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
		[PropertyIndex(1)] [HideIfValueIs("OverrideDefaultUrl", false)][System.ComponentModel.Category("relative url")][VariableType(typeof(System.String), false, false)] public VariableOrValueDataType Url {
			get { return _Url; }
			set {
				_Url = value;
				IsValid(true);
			}
		}
		/// <summary>
		/// Feeds both the nullable flag of the declared output in GetAddedData and the null check
		/// after the service call in Run.
		/// </summary>
		private bool _canReturnNull = false; [PropertyIndex(0)] [System.ComponentModel.Category("outputs")] public bool CanReturnNull {
			get { return _canReturnNull; }
			set {
				_canReturnNull = value;
				IsValid(true);
			}
		}
		/// <summary>
		/// Result holds the name of the process variable, not the returned object; Run writes the
		/// service result under this name. RunValidation collects one reason per problem rather
		/// than stopping at the first one.
		/// </summary>
		private string _Result = "CreateCollectionComponentResult";[VariableType(typeof(ItemDetails), false, true)][StringNotEmptyRule][System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))] [System.ComponentModel.Category("outputs")]public string Result { get { return _Result; } set { _Result = value; IsValid(true); } } protected override JalteZa.Framework.InvalidReason[] RunValidation() {
			JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();
			if (!_collectionName.IsFilledIn()) {
				// An empty input is an error when its usage is Mandatory and only a warning when
				// it is Regular. Any other usage adds nothing.
				if (_usage_Input_collectionName == JalteZa.Framework.WebParamUsageType.Mandatory) reasons.Add(new JalteZa.Framework.InvalidReason(this, "'collectionName' must be filled in", "collectionName"));
				else if (_usage_Input_collectionName == JalteZa.Framework.WebParamUsageType.Regular) reasons.Add(new JalteZa.Framework.InvalidReason(this, "'collectionName' is empty", JalteZa.Framework.BreakLevel.Warning, "collectionName"));
			}
			if (!_folderGuid.IsFilledIn()) {
				if (_usage_Input_folderGuid == JalteZa.Framework.WebParamUsageType.Mandatory) reasons.Add(new JalteZa.Framework.InvalidReason(this, "'folderGuid' must be filled in", "folderGuid"));
				else if (_usage_Input_folderGuid == JalteZa.Framework.WebParamUsageType.Regular) reasons.Add(new JalteZa.Framework.InvalidReason(this, "'folderGuid' is empty", JalteZa.Framework.BreakLevel.Warning, "folderGuid"));
			}
			if (!_SQLQuery.IsFilledIn()) {
				if (_usage_Input_SQLQuery == JalteZa.Framework.WebParamUsageType.Mandatory) reasons.Add(new JalteZa.Framework.InvalidReason(this, "'SQLQuery' must be filled in", "SQLQuery"));
				else if (_usage_Input_SQLQuery == JalteZa.Framework.WebParamUsageType.Regular) reasons.Add(new JalteZa.Framework.InvalidReason(this, "'SQLQuery' is empty", JalteZa.Framework.BreakLevel.Warning, "SQLQuery"));
			}
			// The Url check applies only when overriding, and even then is only a warning, since a
			// missing value surfaces as a failure when Run is called.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				reasons.Add(new JalteZa.Framework.InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.Warning, "Url"));
			return reasons.GetInvalidReasons();
		}		
		#region IStorable Members
		/// <summary>
		/// The base state is written first, and each key string here must match the one
		/// ReadFromStream looks up, or the value silently keeps its default on load.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_collectionName", _usage_Input_collectionName);
			stream.AddValue("_collectionName", _collectionName);
			stream.AddValue("_usage_Input_folderGuid", _usage_Input_folderGuid);
			stream.AddValue("_folderGuid", _folderGuid);
			stream.AddValue("_usage_Input_SQLQuery", _usage_Input_SQLQuery);
			stream.AddValue("_SQLQuery", _SQLQuery);
		}

		/// <summary>
		/// Keys guarded by ContainsValue keep the constructor defaults when absent, so processes
		/// saved before a field existed still load.
		/// </summary>
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url")) 
              _Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
              overrideDefaultUrl = (bool)stream.GetValue("overrideDefaultUrl", typeof(bool));
			_Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			// On load the usage becomes Regular whenever its key is present, whatever value was
			// stored.
			if (stream.ContainsValue("_usage_Input_collectionName")) {
				_usage_Input_collectionName = JalteZa.Framework.WebParamUsageType.Regular;
			}
			if (stream.ContainsValue("_collectionName")) {
				_collectionName = (VariableOrValueDataType)stream.GetValue("_collectionName", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_folderGuid")) {
				_usage_Input_folderGuid = JalteZa.Framework.WebParamUsageType.Regular;
			}
			if (stream.ContainsValue("_folderGuid")) {
				_folderGuid = (VariableOrValueDataType)stream.GetValue("_folderGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_SQLQuery")) {
				_usage_Input_SQLQuery = JalteZa.Framework.WebParamUsageType.Regular;
			}
			if (stream.ContainsValue("_SQLQuery")) {
				_SQLQuery = (VariableOrValueDataType)stream.GetValue("_SQLQuery", typeof(VariableOrValueDataType));
			}
		}
		
		#endregion
		#region ISinglePathDataAdded Members

		/// <summary>
		/// Yields one definition when Result names a variable, and an empty array when Result is
		/// null or "", so no output variable is declared in that case.
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
			List<JalteZa.Core.Data.DataDefinition> dataDefinitions = new List<JalteZa.Core.Data.DataDefinition>();
			if (Result != null && Result != "") dataDefinitions.Add(new JalteZa.Core.Data.DataDefinition(Result, typeof(ItemDetails), false, CanReturnNull));
			return dataDefinitions.ToArray();
		}

		#endregion

		/// <summary>
		/// The inputs are resolved in a fixed order against the process data, then the endpoint,
		/// timeout and token. Any exception is logged once here and rethrown.
		/// </summary>
		public override void Run (JalteZa.Core.Data.IData data) {
			try {
				// The local is typed object so that the Ignored branch can set it to null; it
				// hides the field of the same name inside this method.
				System.Object _collectionName;
				_collectionName = (System.String)this.collectionName.GetValue(data);
				// For a string input, Ignored does not throw because string is a reference type.
				// The resolved value is discarded and null is sent to the service instead.
				if (_usage_Input_collectionName != WebParamUsageType.Ignored) {
					if (base.IsDebugEnabled) {
						if (_collectionName != null) {
							base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionName", (typeof(string)), (string)_collectionName));
						}
						else {
							base.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "collectionName", (typeof(string))));
						}
					
					}
				}
				else if (typeof(string).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
				else _collectionName = (System.String)null;
				System.Object _folderGuid;
				// The value is unboxed to Guid straight away, so a value that is not a Guid fails
				// here, before any logging.
				_folderGuid = (System.Guid)this.folderGuid.GetValue(data);
				if (_usage_Input_folderGuid != WebParamUsageType.Ignored) {
					if (base.IsDebugEnabled) {
						base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "folderGuid", (typeof(System.Guid)), (System.Guid)_folderGuid));
					}
				}
				else { if (typeof(System.Guid).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored"); else _folderGuid = null; }
				System.Object _SQLQuery;
				_SQLQuery = (System.String)this.SQLQuery.GetValue(data);
				if (_usage_Input_SQLQuery != WebParamUsageType.Ignored) {
					if (base.IsDebugEnabled) {
						if (_SQLQuery != null) {
							base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "SQLQuery", (typeof(string)), (string)_SQLQuery));
						}
						else {
							base.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "SQLQuery", (typeof(string))));
						}
					
					}
				}
				else if (typeof(string).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
				else _SQLQuery = (System.String)null;
				// The "as" cast yields null rather than throwing if the server name does not
				// resolve to a string.
				string nsName	= base.NotificationServerName.GetValue(data) as string;
				if (base.IsDebugEnabled) base.LogDebug(data, "nsName = " + nsName);
				string url	= (string) this.Url.GetValue(data);
				bool useHTTPS		= (bool) base.UseHTTPS.GetValue(data);
				if (base.IsDebugEnabled) base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (base.IsDebugEnabled) base.LogDebug(data, "Url = " + url);
				int timeout		= (System.Int32) Timeout.GetValue(data);
				if (base.IsDebugEnabled) base.LogDebug(data, "Timeout = " + timeout.ToString());
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = base.GetSecurityToken(data);
				// Without a token the call cannot be authenticated, so the run stops before any
				// proxy is built.
				if (securityToken == null) throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				CollectionManagementService WS 
					= new CollectionManagementService();
				// Authentication is applied to the proxy before its URL and timeout are set, and
				// always before the call is made.
				securityToken.SetAuthentication(WS);
				if (overrideDefaultUrl) WS.Url = url;
				else WS.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPS);
				WS.Timeout = timeout;
				if (base.IsDebugEnabled) base.LogDebug(data, "Actual Url = " + WS.Url);
			// The objects passed in are cast back to their declared types. A null string goes
			// through, but a null Guid never reaches this point because of the Ignored check
			// above.
			System.Object __returnResult	= (ItemDetails) WS.CreateCollection((System.String)_collectionName, (System.Guid)_folderGuid, (System.String)_SQLQuery);
			// A non-null result is stored under the variable named by Result. A null result leaves
			// the variable untouched when CanReturnNull is true, and is an error when it is false.
			if (__returnResult != null) {
			data[Result] = __returnResult; }
	else {
			if (!CanReturnNull) {
			Exception ex = new System.Exception("Null return is not allowed");
			if (base.IsErrorEnabled) base.LogError(data, ex);
			throw ex;
			}
			}
				if (base.IsDebugEnabled) base.LogDebug(data, "done!"); 
			} 
			catch (System.Exception ex){
				if (base.IsErrorEnabled) base.LogError(data, "Exception at Run method with message :" + ex.Message); 
				// A bare throw keeps the original exception and stack trace for the caller after
				// logging the message.
				throw;
			}			
		}
	}
}
