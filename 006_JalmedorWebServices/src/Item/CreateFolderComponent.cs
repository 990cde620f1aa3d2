/*
 * Two workflow components that call a folder-creation operation on an item management web service
 * and store the returned item details in the process data under a configurable variable name. Each
 * one keeps its settings (URL override, timeout, null policy, input values and their usage
 * levels). It validates them in RunValidation, saves and restores them by key through
 * WriteToStream and ReadFromStream, and declares its output variable through GetAddedData. At run
 * time Run resolves every input against the process data and requires a security token. It points
 * the service at either the override URL or an address built from the server name and HTTPS flag,
 * then writes the result back into the data. The two classes differ mainly in the parent folder
 * id: the first takes a Guid, the second a string.
 */
using System.ComponentModel;

using JalteZa.Core;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;

namespace Jalmedor.WebServices.Item
{

	/// <summary>
	/// Summary description for CreateFolderComponent.
	/// </summary>
	[JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version70)]
	[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration",
		new string[]{"relative url",
						"headers",
						"inputs",
						"outputs"
		})]
	[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage",
		new string[]{"input params",
						"output params"
		})]
	[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced",
		new string[]{"Others"
		})]
	[JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[]{"Configuration",
						"Advanced",
						"Params Usage",
						"Notification Server",
						"Settings"
	})]
	[JalteZa.Core.ComponentNameAttribute("CreateFolderComponent (SMP 7)")]
	public class CreateFolderComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{

		// When true, Run sends requests to the Url value exactly as given. When false, Url is only
		// passed to the service helper along with the server name and HTTPS flag, which builds the
		// address.
		private bool overrideDefaultUrl = false;

		[JalteZa.Core.PropertySheets.PropertyIndex(0)]
		[Category("relative url")]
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

		// Holds either a literal string or a variable reference. It is resolved against the
		// process data in Run, and the property sheet hides it while OverrideDefaultUrl is false.
		private VariableOrValueDataType _Url =
			new VariableOrValueDataType(typeof(string));
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		[JalteZa.Core.VariableType(typeof(string), false, false)]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				IsValid(true);
			}
		}

		// Drives two places together: the nullable flag of the output declared in GetAddedData,
		// and whether Run accepts a null reply from the service or throws.
		private bool _canReturnNull = false;

		[Category("outputs")]
		[JalteZa.Core.PropertySheets.PropertyIndex(0)]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}

        //Default Value
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout =
            new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);
        // The literal default of 10000 is used unless it is replaced. The not-empty rule rejects a
        // blank value, because Run casts the resolved value straight to int and assigns it to the
        // service timeout.
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule]
        [Category("Others")]
        [JalteZa.Core.VariableType(typeof(int), false, false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value;
                IsValid(true);
            }
        }

		public CreateFolderComponent()
		{

			if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				string input = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				string[] parts = input.Split('/');
				for (int i = 0; i < parts.Length; i++)
				{
					if (i == 2)
					{
						parts[i] = "localhost";
					}
				}
				string output = string.Join("/", parts);
				Url.DefaultValue = output;
			}
		}

		// Both inputs start as optional. In RunValidation this turns an empty value into a warning
		// rather than an error, and in Run only the ignored level would replace the resolved
		// value.
		private JalteZa.Framework.WebParamUsageType _usage_Input_folderName = JalteZa.Framework.WebParamUsageType.optional;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _folderName =
			new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		private JalteZa.Framework.WebParamUsageType _usage_Input_parentFolderGuid = JalteZa.Framework.WebParamUsageType.optional;
		// Declared as Guid-typed, so whatever the process data holds for it must unbox to
		// System.Guid in Run.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _parentFolderGuid =
			new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
		#region Input Params


		[Category("inputs")]
		[JalteZa.Core.VariableType(typeof(string), false, false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType folderName
		{
			get
			{
				return _folderName;
			}
			set
			{
				_folderName = value;
				IsValid(true);
			}
		}

		[Category("inputs")]
		[JalteZa.Core.VariableType(typeof(System.Guid), false, false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType parentFolderGuid
		{
			get
			{
				return _parentFolderGuid;
			}
			set
			{
				_parentFolderGuid = value;
				IsValid(true);
			}
		}
		#endregion

		// Name of the process data variable that receives the service reply; Run stores the result
		// under this key, and GetAddedData publishes it.
		private string _Result = "CreateFolderComponentResult";

		#region Output Param
		[Category("outputs")]
        [JalteZa.Core.VariableType(typeof(ItemDetails), false, true)]
		[JalteZa.Framework.StringNotEmptyRule]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
				IsValid(true);
			}
		}
		#endregion


		// Builds the list of problems shown in the designer. An input that is not filled in yields
		// an error if its usage is required, a warning if optional, and nothing if ignored. An
		// overridden URL left empty is reported only as a warning, so the component can still be
		// saved.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList reasons =
				new JalteZa.Framework.InvalidReasonsList();

			#region Param Usage
			if (!this._folderName.IsFilledIn())
			{
				if (this._usage_Input_folderName == JalteZa.Framework.WebParamUsageType.required)
				{
					reasons.Add(new JalteZa.Framework.InvalidReason(
						this, "'folderName' must be filled in", "folderName"));
				}
				else if (this._usage_Input_folderName == JalteZa.Framework.WebParamUsageType.optional)
				{
					reasons.Add(new JalteZa.Framework.InvalidReason(
						this, "'folderName' is empty", JalteZa.Framework.BreakLevel.WarningLevel, "folderName"));
				}
			}
			if (!this._parentFolderGuid.IsFilledIn())
			{
				if (this._usage_Input_parentFolderGuid == JalteZa.Framework.WebParamUsageType.required)
				{
					reasons.Add(new JalteZa.Framework.InvalidReason(
						this, "'parentFolderGuid' must be filled in", "parentFolderGuid"));
				}
				else if (this._usage_Input_parentFolderGuid == JalteZa.Framework.WebParamUsageType.optional)
				{
					reasons.Add(new JalteZa.Framework.InvalidReason(
						this, "'parentFolderGuid' is empty", JalteZa.Framework.BreakLevel.WarningLevel, "parentFolderGuid"));
				}
			}
			#endregion

			// The Url check applies only when overriding, because otherwise an empty Url is still
			// handed to the service helper to build the address.
			if (overrideDefaultUrl)
			{
				if (!_Url.IsFilledIn())
				{ reasons.Add(new JalteZa.Framework.InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.WarningLevel, "Url")); }
			}

			return reasons.GetInvalidReasons();
		}

		// Each field is written under a fixed key after the base state. ReadFromStream looks up
		// the same keys, so renaming a key here without changing it there loses that setting on
		// reload.
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_folderName", this._usage_Input_folderName);
			stream.AddValue("_folderName", this._folderName);
			stream.AddValue("_usage_Input_parentFolderGuid", this._usage_Input_parentFolderGuid);
			stream.AddValue("_parentFolderGuid", this._parentFolderGuid);
		}

		// Most keys are read only if present, so a stream saved without them leaves the field at
		// its initializer value. _Timeout and _Result are read without that check.
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
			{
				_Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			_Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
			if (stream.ContainsValue("_canReturnNull"))
			{
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			_Result = ((string)(stream.GetValue("_Result", typeof(string))));
			if (stream.ContainsValue("_usage_Input_folderName"))
			{
				this._usage_Input_folderName = JalteZa.Framework.WebParamUsageType.optional;
			}
			if (stream.ContainsValue("_folderName"))
			{
				this._folderName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_folderName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
			}
			if (stream.ContainsValue("_usage_Input_parentFolderGuid"))
			{
				this._usage_Input_parentFolderGuid = JalteZa.Framework.WebParamUsageType.optional;
			}
			if (stream.ContainsValue("_parentFolderGuid"))
			{
				this._parentFolderGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_parentFolderGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
			}
		}

		#region ISinglePathDataAdded Members

		// Declares at most one variable: none when Result is null or empty, otherwise one of type
		// ItemDetails named by Result, marked nullable according to CanReturnNull.
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> defs = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();

			if (Result != null && Result != "")
				defs.Add(new JalteZa.Core.Data.DataDefinition(Result, typeof(ItemDetails), false, CanReturnNull));
			return defs.ToArray();
		}

		#endregion

		// Runs in a fixed order: resolve and log the inputs, resolve server name, URL, HTTPS flag
		// and timeout, obtain the token, then configure and call the service. Any exception,
		// including those thrown on purpose here, is logged and rethrown to the caller.
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				#region Obtaining Params Logging
				// Replacement value for an ignored input; only a reference-type parameter can take
				// it.
				object defaultValue = null;
				#region param folderName
				// The cast requires the resolved value to be a string or null; any other type
				// throws InvalidCastException and ends up in the catch block.
				string nvariablefolderName = ((string)(folderName.GetValue(data)));
				if (this._usage_Input_folderName != JalteZa.Framework.WebParamUsageType.ignored)
				{
					if (IsDebugEnabled)
					{
						if (nvariablefolderName != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderName", typeof(string), nvariablefolderName));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderName", typeof(string)));
					}
				}
				else
				{
					// string is a reference type, so an ignored folderName always falls through to
					// the else branch and becomes null.
					if (typeof(string).IsValueType)
					{
						throw new System.Exception("ValueType webparam cannot be ignored");
					}
					else
					{
                        nvariablefolderName = ((string)(defaultValue));
					}
				}
				#endregion
				#region param parentFolderGuid
				// Unboxing to Guid throws if the resolved value is null or not a Guid, so a
				// parentFolderGuid that is set up but empty fails here, before the usage check.
				System.Guid nvariableparentFolderGuid = ((System.Guid)(parentFolderGuid.GetValue(data)));
				if (this._usage_Input_parentFolderGuid != JalteZa.Framework.WebParamUsageType.ignored)
				{
					if (IsDebugEnabled)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(System.Guid), nvariableparentFolderGuid));
					}
				}
				else
				{
					// Guid is a value type, so an ignored parentFolderGuid always throws at this
					// point and never reaches the null assignment.
					if (typeof(System.Guid).IsValueType)
					{
						throw new System.Exception("ValueType webparam cannot be ignored");
					}
					else
					{
                        nvariableparentFolderGuid = ((System.Guid)(defaultValue));
					}
				}
				#endregion
				#endregion
				// The as cast yields null instead of throwing when the server name does not
				// resolve to a string.
				string nsName = NotificationServerName.GetValue(data) as string;
                #region Logging
				if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
                string urlOut = ((string)(Url.GetValue(data)));
				bool useHTTPS = ((bool)(UseHTTPS.GetValue(data)));


				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + urlOut);
				// Cast directly to int, so a variable holding a non-integer value throws here
				// rather than at the service call.
				int Timeoutout = ((int)(Timeout.GetValue(data)));
				if (IsDebugEnabled) LogDebug(data, "Timeout = " + Timeoutout.ToString());
                #endregion
				// Without a token the service cannot be authenticated, so the run stops early with
				// a message pointing to the token-creating component.
				ProxySecurityToken token = GetSecurityToken(data);
				if (token == null)
				{
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				ItemManagementService service = new ItemManagementService();
				// Authentication is applied to the fresh proxy before the URL and timeout are set;
				// each run builds its own service instance.
				token.SetAuthentication(service);
				// Example: with the override off, Url is empty and HTTPS is on, the final address
				// comes entirely from the helper. With the override on, the Url string is used
				// verbatim, with no server name involved.
				if (overrideDefaultUrl)
				{ service.Url = urlOut; }
				else
				{ service.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(urlOut, nsName, useHTTPS); }
				service.Timeout = Timeoutout;
				if (IsDebugEnabled) LogDebug(data, "Actual Url = " + service.Url);
				ItemDetails result =
					service.CreateFolder(
					nvariablefolderName,
					nvariableparentFolderGuid
					);

				// A non-null reply is stored under the Result name. A null reply with
				// CanReturnNull set leaves the variable untouched, and without it the run fails
				// after logging the error.
				if (result != null)
					data[Result] = result;
				else if (!CanReturnNull)
				{
					System.Exception e = new System.Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, e);
					throw e;
				}
				if (IsDebugEnabled) LogDebug(data, "done!");
			}
			catch (System.Exception e)
			{
				// The bare throw rethrows the original exception with its stack trace after adding
				// a log line. As a result, the null-return error is logged twice when error
				// logging is on.
				if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + e.Message);
				throw;
			}
		}
	}

	/// <summary>
	/// Summary description for CreateFolderComponent1.
	/// </summary>
	[JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version70)]
	[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration",
		new string[]{"relative url",
						"headers",
						"inputs",
						"outputs"
		})]
	[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced",
		new string[]{"Others"
		})]
	[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage",
		new string[]{"input params",
						"output params"
		})]
	[JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[]{"Configuration",
						"Advanced",
						"Params Usage",
						"Notification Server",
						"Settings"
	})]
	[JalteZa.Core.ComponentNameAttribute("CreateFolderComponent1 (SMP 7)")]
	public class CreateFolderComponent1 : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{

		// Same role as in the Guid-based component: it decides whether Url is the final address or
		// an input to the service helper.
		private bool overrideDefaultUrl = false;

		[JalteZa.Core.PropertySheets.PropertyIndex(0)]
		[Category("relative url")]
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

		private VariableOrValueDataType _Url =
			new VariableOrValueDataType(typeof(string));
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		[JalteZa.Core.VariableType(typeof(string), false, false)]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				IsValid(true);
			}
		}

		// Shared by GetAddedData, which sets the output's nullable flag, and by Run, which decides
		// whether a null reply is an error.
		private bool _canReturnNull = false;

		[Category("outputs")]
		[JalteZa.Core.PropertySheets.PropertyIndex(0)]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}

        //Default Value
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout =
            new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule]
        [Category("Others")]
        [JalteZa.Core.VariableType(typeof(int), false, false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value;
                IsValid(true);
            }
        }

		// Same design-mode host rewrite: the element at index 2 after splitting on '/' is the
		// host, and it is set to localhost.
		public CreateFolderComponent1()
		{

			if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				string input = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				string[] parts = input.Split('/');
				for (int i = 0; i < parts.Length; i++)
				{
					if (i == 2)
					{
						parts[i] = "localhost";
					}
				}
				string output = string.Join("/", parts);
				Url.DefaultValue = output;
			}
		}

		private JalteZa.Framework.WebParamUsageType _usage_Input_folderName = JalteZa.Framework.WebParamUsageType.optional;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _folderName =
			new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		// Unlike the first component, the parent folder id here is held as a string value or
		// variable, so no Guid parsing or unboxing happens in this class.
		private JalteZa.Framework.WebParamUsageType _usage_Input_parentFolderGuid = JalteZa.Framework.WebParamUsageType.optional;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _parentFolderGuid =
			new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		#region Input Params


		[Category("inputs")]
		[JalteZa.Core.VariableType(typeof(string), false, false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType folderName
		{
			get
			{
				return _folderName;
			}
			set
			{
				_folderName = value;
				IsValid(true);
			}
		}

		[Category("inputs")]
		[JalteZa.Core.VariableType(typeof(string), false, false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType parentFolderGuid
		{
			get
			{
				return _parentFolderGuid;
			}
			set
			{
				_parentFolderGuid = value;
				IsValid(true);
			}
		}
		#endregion

		// Default output variable name; it differs from the first component's so both can be used
		// in one process without clashing.
		private string _Result = "CreateFolderComponent1Result";

		#region Output Param
		[Category("outputs")]
        [JalteZa.Core.VariableType(typeof(ItemDetails), false, true)]
		[JalteZa.Framework.StringNotEmptyRule]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
				IsValid(true);
			}
		}
		#endregion


		// Uses the same rules as the first component: required and empty gives an error, optional
		// and empty gives a warning, ignored gives nothing, and an empty overridden Url gives a
		// warning.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList reasons =
				new JalteZa.Framework.InvalidReasonsList();

			#region Param Usage
			if (!this._folderName.IsFilledIn())
			{
				if (this._usage_Input_folderName == JalteZa.Framework.WebParamUsageType.required)
				{
					reasons.Add(new JalteZa.Framework.InvalidReason(
						this, "'folderName' must be filled in", "folderName"));
				}
				else if (this._usage_Input_folderName == JalteZa.Framework.WebParamUsageType.optional)
				{
					reasons.Add(new JalteZa.Framework.InvalidReason(
						this, "'folderName' is empty", JalteZa.Framework.BreakLevel.WarningLevel, "folderName"));
				}
			}
			if (!this._parentFolderGuid.IsFilledIn())
			{
				if (this._usage_Input_parentFolderGuid == JalteZa.Framework.WebParamUsageType.required)
				{
					reasons.Add(new JalteZa.Framework.InvalidReason(
						this, "'parentFolderGuid' must be filled in", "parentFolderGuid"));
				}
				else if (this._usage_Input_parentFolderGuid == JalteZa.Framework.WebParamUsageType.optional)
				{
					reasons.Add(new JalteZa.Framework.InvalidReason(
						this, "'parentFolderGuid' is empty", JalteZa.Framework.BreakLevel.WarningLevel, "parentFolderGuid"));
				}
			}
			#endregion

			if (overrideDefaultUrl)
			{
				if (!_Url.IsFilledIn())
				{ reasons.Add(new JalteZa.Framework.InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.WarningLevel, "Url")); }
			}

			return reasons.GetInvalidReasons();
		}

		// The keys match the first component's, and ReadFromStream below must use the same strings
		// for each value to survive a save and reload.
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_folderName", this._usage_Input_folderName);
			stream.AddValue("_folderName", this._folderName);
			stream.AddValue("_usage_Input_parentFolderGuid", this._usage_Input_parentFolderGuid);
			stream.AddValue("_parentFolderGuid", this._parentFolderGuid);
		}

		// Values missing from the stream keep their initializers, except _Timeout and _Result,
		// which are read unconditionally.
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
			{
				_Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			_Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
			if (stream.ContainsValue("_canReturnNull"))
			{
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			_Result = ((string)(stream.GetValue("_Result", typeof(string))));
			if (stream.ContainsValue("_usage_Input_folderName"))
			{
				this._usage_Input_folderName = JalteZa.Framework.WebParamUsageType.optional;
			}
			if (stream.ContainsValue("_folderName"))
			{
				this._folderName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_folderName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
			}
			if (stream.ContainsValue("_usage_Input_parentFolderGuid"))
			{
				this._usage_Input_parentFolderGuid = JalteZa.Framework.WebParamUsageType.optional;
			}
			if (stream.ContainsValue("_parentFolderGuid"))
			{
				this._parentFolderGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_parentFolderGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
			}
		}

		#region ISinglePathDataAdded Members

		// Returns an empty array when Result is null or empty. Otherwise it declares one
		// ItemDetails variable whose nullability follows CanReturnNull.
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> defs = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();

			if (Result != null && Result != "")
				defs.Add(new JalteZa.Core.Data.DataDefinition(Result, typeof(ItemDetails), false, CanReturnNull));
			return defs.ToArray();
		}

		#endregion

		// Follows the same sequence as the first component's Run. Because both inputs are strings,
		// an ignored usage for either one sets it to null instead of throwing.
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				#region Obtaining Params Logging
				object defaultValue = null;
				#region param folderName
				string nvariablefolderName = ((string)(folderName.GetValue(data)));
				if (this._usage_Input_folderName != JalteZa.Framework.WebParamUsageType.ignored)
				{
					if (IsDebugEnabled)
					{
						if (nvariablefolderName != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderName", typeof(string), nvariablefolderName));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderName", typeof(string)));
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new System.Exception("ValueType webparam cannot be ignored");
					}
					else
					{
                        nvariablefolderName = ((string)(defaultValue));
					}
				}
				#endregion
				#region param parentFolderGuid
				// A string cast accepts null, so an empty parentFolderGuid reaches the service as
				// null rather than failing locally as the Guid version does.
				string nvariableparentFolderGuid = ((string)(parentFolderGuid.GetValue(data)));
				if (this._usage_Input_parentFolderGuid != JalteZa.Framework.WebParamUsageType.ignored)
				{
					if (IsDebugEnabled)
					{
						if (nvariableparentFolderGuid != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(string), nvariableparentFolderGuid));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "parentFolderGuid", typeof(string)));
					}
				}
				else
				{
					// string is not a value type, so an ignored parentFolderGuid is replaced by
					// null here.
					if (typeof(string).IsValueType)
					{
						throw new System.Exception("ValueType webparam cannot be ignored");
					}
					else
					{
                        nvariableparentFolderGuid = ((string)(defaultValue));
					}
				}
				#endregion
				#endregion
				// Resolves to null if the server name is not a string; the helper then receives
				// that null when building the address.
				string nsName = NotificationServerName.GetValue(data) as string;
				#region Logging
				if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
				string urlOut = ((string)(Url.GetValue(data)));
				bool useHTTPS = ((bool)(UseHTTPS.GetValue(data)));


				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + urlOut);
				int Timeoutout = ((int)(Timeout.GetValue(data)));
				if (IsDebugEnabled) LogDebug(data, "Timeout = " + Timeoutout.ToString());
				#endregion

				// The process must already hold credentials from an earlier token-creating step,
				// otherwise the run stops before any service call.
				ProxySecurityToken token = GetSecurityToken(data);
				if (token == null)
				{
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				ItemManagementService service = new ItemManagementService();
				token.SetAuthentication(service);
				// Override on: the resolved Url string is used as-is. Override off: the helper
				// combines Url, server name and HTTPS flag into the address.
				if (overrideDefaultUrl)
				{ service.Url = urlOut; }
				else
				{ service.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(urlOut, nsName, useHTTPS); }
				service.Timeout = Timeoutout;
				if (IsDebugEnabled) LogDebug(data, "Actual Url = " + service.Url);
				// Here the parent id is passed as a string, so any parsing or format checking of
				// that id happens on the service side.
				ItemDetails result =
					service.CreateFolder(
					nvariablefolderName,
					nvariableparentFolderGuid
					);

				// Only non-null replies are written to the data. A null reply either leaves the
				// variable unset or raises the error, depending on CanReturnNull.
				if (result != null)
					data[Result] = result;
				else if (!CanReturnNull)
				{
					System.Exception e = new System.Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, e);
					throw e;
				}
				if (IsDebugEnabled) LogDebug(data, "done!");
			}
			catch (System.Exception e)
			{
				// Logs the message and rethrows the same exception object so callers still see the
				// original type and stack.
				if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + e.Message);
				throw;
			}
		}
	}
}
