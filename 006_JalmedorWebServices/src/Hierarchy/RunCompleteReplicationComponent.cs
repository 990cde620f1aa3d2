namespace Jalmedor.WebServices.Hierarchy{
	using System;
	using JalteZa.Framework;
	using JalteZa.Core;
	using JalteZa.Core.Utilities;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Utilities.PropertySheets;
	using JalteZa.Core.PropertySheets;
	using Alvovio.Workflow.Core;
	using JalteZa.Brareza.ASDKGenerator7;
	using JalteZa.Components.Default.Security;
	
	/// <summary>
    /// The class that defines a component properties page, runtime behavior, and design time behavior.
    /// </summary>
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS691)]
	[JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[JalteZa.Core.ComponentName("RunCompleteReplicationComponent (SMP 7)")]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	public class RunCompleteReplicationComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		
		//local variables
		private bool overrideDefaultUrl;
		// The timeout starts at 10000, which the proxy takes as milliseconds, so a new component
		// waits 10 seconds unless changed.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// The usage mode decides both which validation message an empty nodeGuid raises and
		// whether Run logs or drops the value.
		WebParamUsageType _usage_Input_nodeGuid = WebParamUsageType.inputParamIfNotEmpty;
		
		/// <summary>
		/// Sets the design time default url, pointing at the local server.
		/// </summary>
		public RunCompleteReplicationComponent()
		{
			// The default address is set only in the designer, so components created at run time
			// keep whatever Url was saved.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
				string defaultUrl = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
				// Splitting on '/' gives "http:", "", the host, then the path segments, so index 2
				// is always the host part.
				string[] urlParts = defaultUrl.Split('/');
				for (int i = 0; i < urlParts.Length; i++)
				{
					if (i == 2)
						urlParts[i] = "localhost";
				}
				Url.DefaultValue = string.Join("/", urlParts);
			}
		}
		
		#region Properties / Inputs
		
		#region Timeout
		/// <summary>
		/// Gets or sets the Timeout.
		/// </summary>
		[System.ComponentModel.Category("Others")]
		[JalteZa.Core.VariableType(typeof(int), false, false)]
		[VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType Timeout
		{
			get {return _Timeout;}
			set
			{
				_Timeout = value;
				// Setting the property re-runs validation at once, so the designer's error list
				// matches the new value.
				IsValid(true); // Evaluate IsValid
			}
		} 
		#endregion

		#region nodeGuid
		// The input is typed as Guid, which matches the Guid cast in Run; the variable bound here
		// must produce a Guid.
		VariableOrValueDataType _nodeGuid = new VariableOrValueDataType(typeof(System.Guid));

		/// <summary>
		/// Gets or sets the input nodeGuid.
		/// </summary>
		[System.ComponentModel.Category("inputs")]
		[JalteZa.Core.VariableType(typeof(System.Guid), false, false)]
		public VariableOrValueDataType nodeGuid
		{
			get
			{
				return _nodeGuid;
			}
			set
			{
				_nodeGuid = value;
				IsValid(true);
			}
		}
		#endregion
		
		#endregion

		#region Properties / Inputs/Outputs Relative URL
		/// <summary>
		///Gets/Sets the value on whether to override the default url
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			set { overrideDefaultUrl = value; }
			get { return overrideDefaultUrl; }
		}
		
		/// <summary>
		///Gets/Sets the value for the 'Url'.
		/// </summary>
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		[System.ComponentModel.Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[JalteZa.Core.VariableType(typeof(string), false, false)]
		public VariableOrValueDataType Url
		{
			set
			{
				_Url = value;
				IsValid(true); //Re-evaluate IsValid
			}
			get { return _Url;}
		}
		#endregion
		
		#region IsValid / Optional
		/// <summary>
		/// Overridable method that is called by baseclass to determine if settings are valid for the class.
		/// </summary>
		/// <returns>InvalidReason[]</returns>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			// An empty nodeGuid is a hard error only when required. In the default mode it is a
			// BreakNone notice only.
			if ( !_nodeGuid.IsFilledIn() )
			{
				if(_usage_Input_nodeGuid == WebParamUsageType.inputParamRequired)
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'nodeGuid' must be filled in", new string[]{"nodeGuid"}));
				else if(_usage_Input_nodeGuid == WebParamUsageType.inputParamIfNotEmpty)
					invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'nodeGuid' is empty", BreakLevel.BreakNone, new string[]{"nodeGuid"}));
			}
			
			// The Url only matters when the override is on; otherwise Run builds the address from
			// the server name.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.BreakNone, new string[] {"Url"}));
			} 
			return invalidReasons.GetInvalidReasons();
		}
		#endregion
		
		#region WriteToStream / ReadFromStream

		/// <summary>
		/// Saves the component's property values.
		/// </summary>
		/// <param name="stream">The ObjectWriteStream used to save the properties for this component. </param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// These keys must match the names read in ReadFromStream, or saved workflows lose
			// their settings.
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout",_Timeout);
			stream.AddValue("_usage_Input_nodeGuid", _usage_Input_nodeGuid);
			stream.AddValue("_nodeGuid", _nodeGuid);
		}

		/// <summary>
		/// Reads component's property values.
		/// </summary>
		/// <param name="stream">The ObjectReadStream used to retrieve the component's property values.</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Older saved data may lack these keys, so each is read only when present and the
			// field default is kept otherwise.
			if (stream.ContainsValue("_Url"))
				this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// The timeout is read without a presence check, so saved data must always contain
			// "_Timeout".
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			// The stored usage value is not read back; whenever the key exists the mode is reset
			// to inputParamIfNotEmpty.
			if(stream.ContainsValue("_usage_Input_nodeGuid"))
				_usage_Input_nodeGuid = WebParamUsageType.inputParamIfNotEmpty;
			if(stream.ContainsValue("_nodeGuid"))
				this._nodeGuid = (VariableOrValueDataType)stream.GetValue("_nodeGuid", typeof(VariableOrValueDataType));
		}
		#endregion
		
		#region Run
		/// <summary>
		/// Method that is called by the Start method to execute the behavior of the web method.
		/// </summary>
		/// <param name="data">The runtime data for component.</param>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				#region debug value(s)
				object webParam = null; 
				// The value is read and cast before the usage mode is checked, so an unset or
				// non-Guid value fails here under every mode.
				System.Guid nodeGuidValue = (System.Guid)nodeGuid.GetValue(data);
				if (_usage_Input_nodeGuid != JalteZa.Framework.WebParamUsageType.inputParamIgnored)
				{
					if (IsDebugEnabled)
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "nodeGuid", typeof(System.Guid), nodeGuidValue));
				}
				else
				{//inputParamIgnored and valueType
					// Guid is a value type, so this branch always throws and the null assignment
					// after it is never reached.
					if (typeof(System.Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					nodeGuidValue = (System.Guid)webParam;
				}
				#endregion

				#region debug values
				// The "as" cast leaves nsName null when the server name is not a string; the
				// helper below receives that null.
				string nsName = NotificationServerName.GetValue(data) as string;
				if(IsDebugEnabled)
					LogDebug(data, "nsName = " + nsName); //nsName may be null
				
				string tempUrl = (string)Url.GetValue(data);
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				if(IsDebugEnabled)
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if(IsDebugEnabled)
					LogDebug(data, "Url = " + tempUrl);

				int timeout = (int)Timeout.GetValue(data);
				if(IsDebugEnabled)
					LogDebug(data, "Timeout = " + timeout);
				#endregion

				//Security Token
				ProxySecurityToken tok = GetSecurityToken(data);
				// Credentials come from a token placed earlier in the workflow; without one Run
				// stops before building the proxy.
				if (tok == null)
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				//Proxy
				HierarchyManagementService proxy = new HierarchyManagementService();
				tok.SetAuthentication(proxy);

				//Url
				if (overrideDefaultUrl)
				{
					// With the override on, the Url value is used exactly as entered, and the
					// server name and HTTPS flag are ignored.
					proxy.Url = tempUrl;
				}
				else
				{
					// Without the override, the final address is built from the Url value, the
					// server name and the HTTPS flag.
					proxy.Url = ASDKServiceHelper.GetServiceUrl(tempUrl, nsName, useHTTPS);
				}
				proxy.Timeout = timeout;

				#region debug value via proxy
				// The logged address is the one actually called, which can differ from the Url
				// property.
				if(IsDebugEnabled)
					LogDebug(data, "Actual Url = " + proxy.Url);
				#endregion

				//Run WebMethod
				proxy.RunCompleteReplication(nodeGuidValue);

				#region done via web method
				if(IsDebugEnabled)
					LogDebug(data, "done!");
				#endregion
			}
			catch (Exception e)
			{
				// The error is logged and rethrown unchanged, so the workflow sees the original
				// exception.
				if (IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" +  e.Message);
				//rethrow exception
				throw;
			}
		} 
		#endregion
	}
}
