/*
 * Wraps one call to the CreateCustomSecurityHierarchyRule web method as a single-path workflow
 * component. In the designer, each input is a VariableOrValueDataType property with its own
 * WebParamUsageType, and every setter calls IsValid(true) so RunValidation is evaluated again.
 * WriteToStream and ReadFromStream persist that state under matching string keys. GetAddedData
 * declares the Guid variable named by Result so later steps can use it. At run time, Run resolves
 * each input against IData, gets a security token, which must come from an earlier step, picks the
 * service URL, makes the call and stores the returned Guid under Result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Drawing.Design;

using JalteZa;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Framework;

using Alvovio.Workflow.Core;
using Jalmedor.WebServices.Hierarchy;




namespace Jalmedor.WebServices.Hierarchy
{
    /// <summary>
    /// The category strings used on the properties below ("inputs", "outputs", "relative url",
    /// "Others") are merged into the pages named in PropertyPageJoin, and PropertyPageOrder sets
    /// the order of the tabs, so renaming a Category here moves the property to another page.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[ComponentName("CreateCustomSecurityHierarchyRuleComponent (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS70)]

	[PropertyPageJoinAttribute("Configuration", new string[] { "relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoinAttribute("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]

    public class CreateCustomSecurityHierarchyRuleComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent
    {
        #region internals

        // When true, Run sends to the Url value as typed; when false, Url is passed together with
        // the notification server name and the HTTPS flag to GetServiceUrl. RunValidation requires
        // Url only when this is true.
        private bool overrideDefaultUrl = false;
        // Timeout in milliseconds, 10000 by default, which is ten seconds; Run unboxes it as an
        // int and assigns it to the service proxy's Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // Passed as the nullability flag of the output DataDefinition in GetAddedData.
        private bool _canReturnNull = false;

		
		// Each web method input pairs a value holder with a usage setting. REQUIRED and OPTIONAL
		// change how RunValidation reports an empty value, and IGNORED makes Run send null in
		// place of a reference-type value.
		private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_name = WebParamUsageType.OPTIONAL;
		private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_description = WebParamUsageType.OPTIONAL;
		private VariableOrValueDataType _enabled = new VariableOrValueDataType(typeof(bool));
		private WebParamUsageType _usage_Input_enabled = WebParamUsageType.OPTIONAL;
		private VariableOrValueDataType _customScheduleXml = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_customScheduleXml = WebParamUsageType.OPTIONAL;
		private VariableOrValueDataType _ruleType = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_ruleType = WebParamUsageType.OPTIONAL;
		private VariableOrValueDataType _securityGuids = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_securityGuids = WebParamUsageType.OPTIONAL;
		// Typed as Guid, so Run unboxes it directly, and its IGNORED setting throws instead of
		// sending null.
		private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(Guid));
		private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.OPTIONAL;
		// Has no initial value; the constructor fills in a design-time default, and the value is
		// read in Run whether or not the override is set.
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		
        // Holds the name of the receiving variable, not the result itself; GetAddedData and Run
        // both use this name as the data key.
        string _Result = "CreateCustomSecurityHierarchyRuleComponentResult";

        #endregion

        #region constructor

        public CreateCustomSecurityHierarchyRuleComponent()
        {
            // The default URL is only set up inside the designer; at run time the value comes from
            // what ReadFromStream loaded.
            if (DesignMode.IsInDesignMode)
            {
                // This assignment is replaced a few lines later by the localhost form of the same
                // address.
                this.Url.DefaultValue = @"http://203.0.113.31/brareza/asdk.ns/HierarchyManagementService.asmx";

                string ee = @"http://203.0.113.31/brareza/asdk.ns/HierarchyManagementService.asmx";
                string[] ws = ee.Split('/');
                for (int i = 0; i < ws.Length; i++)
                    if (i == 2) ws[i] = "localhost";

                string URL = string.Join("/", ws);
                this.Url.DefaultValue = URL;
            }
        }
        #endregion

        #region Properties


        // Listed under "outputs" because it controls whether the declared Guid result variable may
        // be null.
        [PropertyIndex(0), Category("outputs")]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            // Revalidates, so the designer refreshes the component's status after the flag
            // changes.
            set { _canReturnNull = value; IsValid(true); }
        }
		
		///<summary>
		/// Gets or sets add a timeout for the web service execution, in milliseconds (-1 value means no timeout)
		///</summary>
		[ VariableTypeAttribute(typeof(int), false, false), VariableOrValueNotEmptyRule, Category("Others")]///<summary>
		/// Gets or sets add a timeout for the web service execution, in milliseconds (-1 value means no timeout)
		///</summary>
		public VariableOrValueDataType Timeout 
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
		///<summary>
		/// Get or sets the override default url flag. If false, the Url property is read from component configuration.
		/// If true, the Url property can be edited in the parameters page.
		///</summary>
		[PropertyIndex(0)]///<summary>
		/// Get or sets the override default url flag. If false, the Url property is read from component configuration.
		/// If true, the Url property can be edited in the parameters page.
		///</summary>
		[ Category("relative url"), DefaultValue(false)]///<summary>
		/// Get or sets the override default url flag. If false, the Url property is read from component configuration.
		/// If true, the Url property can be edited in the parameters page.
		///</summary>
		public bool OverrideDefaultUrl 
		{
			get 
			{
				return overrideDefaultUrl;
			}
			// Unlike the other setters, this one does not call IsValid(true); the Url check tied
			// to this flag runs on the next validation pass.
			set 
			{	
				overrideDefaultUrl = value;
			}
		}
		

        #endregion

        #region web service parameters
		///<summary>
		/// Get or sets the url where the actual web service is found. This is not set by default and the component will use the default one.
		/// Change this only if the component is called sporadically on a remote machine.
		///</summary>
		[PropertyIndex(1)]///<summary>
		/// Get or sets the url where the actual web service is found. This is not set by default and the component will use the default one.
		/// Change this only if the component is called sporadically on a remote machine.
		///</summary>
		[VariableTypeAttribute(typeof(string), false, false), JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false), Category("relative url")]///<summary>
		/// Get or sets the url where the actual web service is found. This is not set by default and the component will use the default one.
		/// Change this only if the component is called sporadically on a remote machine.
		///</summary>
		public VariableOrValueDataType Url 
		{
			// HideIfValueIs hides this property while OverrideDefaultUrl is false, but Run still
			// passes its value to GetServiceUrl as the base address.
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


		// Each input setter replaces the holder and revalidates; VariableTypeAttribute restricts
		// the variables offered to the type the web method expects.
		[VariableTypeAttribute(typeof(string), false, false), Category("inputs")]
		public VariableOrValueDataType name 
		{
			get 
			{
				return _name;
			}
			set 
			{	
				_name = value;
				IsValid(true);
			}
		}
		[VariableTypeAttribute(typeof(string), false, false), Category("inputs")]
		public VariableOrValueDataType description 
		{
			get 
			{
				return _description;
			}
			set 
			{	
				_description = value;
				IsValid(true);
			}
		}
		// Run casts the resolved value straight to bool, so an unresolved value that yields null
		// would fail at the unboxing cast.
		[VariableTypeAttribute(typeof(bool), false, false), Category("inputs")]
		public VariableOrValueDataType enabled 
		{
			get 
			{
				return _enabled;
			}
			set 
			{	
				_enabled = value;
				IsValid(true);
			}
		}
		[VariableTypeAttribute(typeof(string), false, false), Category("inputs")]
		public VariableOrValueDataType customScheduleXml 
		{
			get 
			{
				return _customScheduleXml;
			}
			set 
			{	
				_customScheduleXml = value;
				IsValid(true);
			}
		}
		[VariableTypeAttribute(typeof(string), false, false), Category("inputs")]
		public VariableOrValueDataType ruleType 
		{
			get 
			{
				return _ruleType;
			}
			set 
			{	
				_ruleType = value;
				IsValid(true);
			}
		}
		[VariableTypeAttribute(typeof(string), false, false), Category("inputs")]
		public VariableOrValueDataType securityGuids 
		{
			get 
			{
				return _securityGuids;
			}
			set 
			{	
				_securityGuids = value;
				IsValid(true);
			}
		}
		// Resolved and unboxed to Guid in Run, like enabled.
		[VariableTypeAttribute(typeof(Guid), false, false), Category("inputs")]
		public VariableOrValueDataType parentFolderGuid 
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
		
		// A variable name rather than a value: StringNotEmptyRule requires a name, and
		// VariableTypeEditor lets the designer pick or type one of type Guid.
		[JalteZa.Framework.StringNotEmptyRule()]///<summary>
		/// Defines the web service output parameter to the receiving variable.
		///</summary>
		[VariableTypeAttribute(typeof(Guid), false, true), Category("outputs")]///<summary>
		/// Defines the web service output parameter to the receiving variable.
		///</summary>
		[System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]///<summary>
		/// Defines the web service output parameter to the receiving variable.
		///</summary>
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

         #region Validation
        // Every input is checked in the same way when it is not filled in. REQUIRED adds a reason
        // with the default break level, OPTIONAL adds one at BreakLevel.NotExecutable, and IGNORED
        // adds nothing. For example, an empty name with OPTIONAL usage yields "'name' is empty" at
        // NotExecutable.
        protected override InvalidReason[] RunValidation()
        {
            // Gathers every problem found, so the designer can show all of them at once rather
            // than only the first.
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();

			if (!this._name.IsFilledIn())
			{
				if (this._usage_Input_name == WebParamUsageType.REQUIRED)
					invalidReasonsList.Add(new InvalidReason(this, "'name' must be filled in", new string[] { "name" }));
				else if (this._usage_Input_name == WebParamUsageType.OPTIONAL)
					invalidReasonsList.Add(new InvalidReason(this, "'name' is empty", BreakLevel.NotExecutable, new string[] { "name" }));
			}
			if (!this._description.IsFilledIn())
			{
				if (this._usage_Input_description == WebParamUsageType.REQUIRED)
					invalidReasonsList.Add(new InvalidReason(this, "'description' must be filled in", new string[] { "description" }));
				else if (this._usage_Input_description == WebParamUsageType.OPTIONAL)
					invalidReasonsList.Add(new InvalidReason(this, "'description' is empty", BreakLevel.NotExecutable, new string[] { "description" }));
			}
			if (!this._enabled.IsFilledIn())
			{
				if (this._usage_Input_enabled == WebParamUsageType.REQUIRED)
					invalidReasonsList.Add(new InvalidReason(this, "'enabled' must be filled in", new string[] { "enabled" }));
				else if (this._usage_Input_enabled == WebParamUsageType.OPTIONAL)
					invalidReasonsList.Add(new InvalidReason(this, "'enabled' is empty", BreakLevel.NotExecutable, new string[] { "enabled" }));
			}
			if (!this._customScheduleXml.IsFilledIn())
			{
				if (this._usage_Input_customScheduleXml == WebParamUsageType.REQUIRED)
					invalidReasonsList.Add(new InvalidReason(this, "'customScheduleXml' must be filled in", new string[] { "customScheduleXml" }));
				else if (this._usage_Input_customScheduleXml == WebParamUsageType.OPTIONAL)
					invalidReasonsList.Add(new InvalidReason(this, "'customScheduleXml' is empty", BreakLevel.NotExecutable, new string[] { "customScheduleXml" }));
			}
			if (!this._ruleType.IsFilledIn())
			{
				if (this._usage_Input_ruleType == WebParamUsageType.REQUIRED)
					invalidReasonsList.Add(new InvalidReason(this, "'ruleType' must be filled in", new string[] { "ruleType" }));
				else if (this._usage_Input_ruleType == WebParamUsageType.OPTIONAL)
					invalidReasonsList.Add(new InvalidReason(this, "'ruleType' is empty", BreakLevel.NotExecutable, new string[] { "ruleType" }));
			}
			if (!this._securityGuids.IsFilledIn())
			{
				if (this._usage_Input_securityGuids == WebParamUsageType.REQUIRED)
					invalidReasonsList.Add(new InvalidReason(this, "'securityGuids' must be filled in", new string[] { "securityGuids" }));
				else if (this._usage_Input_securityGuids == WebParamUsageType.OPTIONAL)
					invalidReasonsList.Add(new InvalidReason(this, "'securityGuids' is empty", BreakLevel.NotExecutable, new string[] { "securityGuids" }));
			}
			if (!this._parentFolderGuid.IsFilledIn())
			{
				if (this._usage_Input_parentFolderGuid == WebParamUsageType.REQUIRED)
					invalidReasonsList.Add(new InvalidReason(this, "'parentFolderGuid' must be filled in", new string[] { "parentFolderGuid" }));
				else if (this._usage_Input_parentFolderGuid == WebParamUsageType.OPTIONAL)
					invalidReasonsList.Add(new InvalidReason(this, "'parentFolderGuid' is empty", BreakLevel.NotExecutable, new string[] { "parentFolderGuid" }));
			}


            // Url is only required when it will be sent as is; otherwise GetServiceUrl builds the
            // address and an empty Url is not reported here.
            if (overrideDefaultUrl)
            {
                if (!_Url.IsFilledIn())
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NotExecutable, new string[] { "Url" }));

                }
            }

            // An empty array means no problems were found.
            return invalidReasonsList.GetInvalidReasons();
        }
        #endregion

		#region IStorable Members

		// Every key written here must match the key ReadFromStream looks up, or the value silently
		// falls back to its default on load.
		override public void WriteToStream(ObjectWriteStream stream)
		{
			// The base component state is written first, in the same order that ReadFromStream
			// reads it.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);

			stream.AddValue("_usage_Input_name", _usage_Input_name);
			// The holders are passed as object, which selects the general AddValue overload for
			// these complex values.
			stream.AddValue("_name", (object) _name);
			stream.AddValue("_usage_Input_description", _usage_Input_description);
			stream.AddValue("_description", (object) _description);
			stream.AddValue("_usage_Input_enabled", _usage_Input_enabled);
			stream.AddValue("_enabled", (object) _enabled);
			stream.AddValue("_usage_Input_customScheduleXml", _usage_Input_customScheduleXml);
			stream.AddValue("_customScheduleXml", (object) _customScheduleXml);
			stream.AddValue("_usage_Input_ruleType", _usage_Input_ruleType);
			stream.AddValue("_ruleType", (object) _ruleType);
			stream.AddValue("_usage_Input_securityGuids", _usage_Input_securityGuids);
			stream.AddValue("_securityGuids", (object) _securityGuids);
			stream.AddValue("_usage_Input_parentFolderGuid", _usage_Input_parentFolderGuid);
			stream.AddValue("_parentFolderGuid", (object) _parentFolderGuid);
			
		}

		// Reads back what WriteToStream stored. Most keys are checked with ContainsValue first, so
		// streams saved without them keep the field initializer values.
		override public void ReadFromStream(ObjectReadStream stream)
		{
			// This line must be the first executed command of this function. Do not add others above this line.
			base.ReadFromStream(stream);
			// Without the key, _Url keeps its constructor or initializer value, and
			// overrideDefaultUrl stays false.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

			// Unlike most of the fields, _Timeout and _Result are read without a ContainsValue
			// check.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));

			// When the usage key is present, the usage is set to the OPTIONAL constant; the stored
			// value itself is not read.
			if(stream.ContainsValue("_usage_Input_name"))
				_usage_Input_name = WebParamUsageType.OPTIONAL;

			// Without the key, the input keeps a fresh empty holder of the right type, which
			// RunValidation then reports as not filled in.
			if(stream.ContainsValue("_name"))
				_name = (VariableOrValueDataType) stream.GetValue("_name", typeof(VariableOrValueDataType));


			if(stream.ContainsValue("_usage_Input_description"))
				_usage_Input_description = WebParamUsageType.OPTIONAL;

			if(stream.ContainsValue("_description"))
				_description = (VariableOrValueDataType) stream.GetValue("_description", typeof(VariableOrValueDataType));


			if(stream.ContainsValue("_usage_Input_enabled"))
				_usage_Input_enabled = WebParamUsageType.OPTIONAL;

			if(stream.ContainsValue("_enabled"))
				_enabled = (VariableOrValueDataType) stream.GetValue("_enabled", typeof(VariableOrValueDataType));


			if(stream.ContainsValue("_usage_Input_customScheduleXml"))
				_usage_Input_customScheduleXml = WebParamUsageType.OPTIONAL;

			if(stream.ContainsValue("_customScheduleXml"))
				_customScheduleXml = (VariableOrValueDataType) stream.GetValue("_customScheduleXml", typeof(VariableOrValueDataType));


			if(stream.ContainsValue("_usage_Input_ruleType"))
				_usage_Input_ruleType = WebParamUsageType.OPTIONAL;

			if(stream.ContainsValue("_ruleType"))
				_ruleType = (VariableOrValueDataType) stream.GetValue("_ruleType", typeof(VariableOrValueDataType));


			if(stream.ContainsValue("_usage_Input_securityGuids"))
				_usage_Input_securityGuids = WebParamUsageType.OPTIONAL;

			if(stream.ContainsValue("_securityGuids"))
				_securityGuids = (VariableOrValueDataType) stream.GetValue("_securityGuids", typeof(VariableOrValueDataType));


			if(stream.ContainsValue("_usage_Input_parentFolderGuid"))
				_usage_Input_parentFolderGuid = WebParamUsageType.OPTIONAL;

			if(stream.ContainsValue("_parentFolderGuid"))
				_parentFolderGuid = (VariableOrValueDataType) stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType));


		}
		#endregion

        #region ISinglePathDataAdded Members

        // Declares to the workflow the one variable this step adds, so later components can bind
        // to it before the process runs.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            // A null or empty Result adds no variable and returns an empty array.
            if (Result != null && Result != String.Empty)
            {
                // Declared as Guid to match the type the web method returns and Run stores.
                dataDefinitions.Add(new DataDefinition(Result, typeof(System.Guid), false, CanReturnNull));
            }
            return dataDefinitions.ToArray();
        }

        #endregion

        #region ISinglePathComponent Members

        // Resolves and logs each input in declaration order, then reads the connection settings,
        // gets the token, configures the service, makes the call and writes the result. Any
        // exception is logged and rethrown.
        public override void Run(IData data)
        {
            try
            {
				// A typed null source for IGNORED reference-type parameters.
				object nullObj = null;

			// Get the webmethod input parameters
			string name_Value = (string)name.GetValue(data);
			// For an IGNORED input, a reference type such as string is sent as null, while a value
			// type throws before any call is made. Because string is not a value type, name is set
			// to null here.
			if(_usage_Input_name == WebParamUsageType.IGNORED )
			{
				if (typeof(string).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");
				else
					name_Value = (string)nullObj;
			}
			else if(IsDebugEnabled)
			{
				// Debug logging reports null separately, since string.Format would print an empty
				// value for it.
				if (name_Value == null)
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
				}
				else
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), name_Value));
				}
			}
			string description_Value = (string)description.GetValue(data);
			if(_usage_Input_description == WebParamUsageType.IGNORED )
			{
				if (typeof(string).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");
				else
					description_Value = (string)nullObj;
			}
			else if(IsDebugEnabled)
			{
				if (description_Value == null)
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(string)));
				}
				else
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), description_Value));
				}
			}
			// Unboxing to bool needs a real bool; a null resolved value would throw at this cast.
			bool enabled_Value = (bool)enabled.GetValue(data);
			if(_usage_Input_enabled == WebParamUsageType.IGNORED )
			{
				// bool is a value type, so an IGNORED enabled always throws here.
				if (typeof(bool).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");
				else
					enabled_Value = (bool)nullObj;
			}
			else if(IsDebugEnabled)
			{
					// No null branch is needed here, since a bool always has a value.
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "enabled", typeof(bool), enabled_Value));
			}
			string customScheduleXml_Value = (string)customScheduleXml.GetValue(data);
			if(_usage_Input_customScheduleXml == WebParamUsageType.IGNORED )
			{
				if (typeof(string).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");
				else
					customScheduleXml_Value = (string)nullObj;
			}
			else if(IsDebugEnabled)
			{
				if (customScheduleXml_Value == null)
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "customScheduleXml", typeof(string)));
				}
				else
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "customScheduleXml", typeof(string), customScheduleXml_Value));
				}
			}
			string ruleType_Value = (string)ruleType.GetValue(data);
			if(_usage_Input_ruleType == WebParamUsageType.IGNORED )
			{
				if (typeof(string).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");
				else
					ruleType_Value = (string)nullObj;
			}
			else if(IsDebugEnabled)
			{
				if (ruleType_Value == null)
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "ruleType", typeof(string)));
				}
				else
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "ruleType", typeof(string), ruleType_Value));
				}
			}
			string securityGuids_Value = (string)securityGuids.GetValue(data);
			if(_usage_Input_securityGuids == WebParamUsageType.IGNORED )
			{
				if (typeof(string).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");
				else
					securityGuids_Value = (string)nullObj;
			}
			else if(IsDebugEnabled)
			{
				if (securityGuids_Value == null)
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "securityGuids", typeof(string)));
				}
				else
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "securityGuids", typeof(string), securityGuids_Value));
				}
			}
			// Same rules as enabled: the unboxing needs a Guid, and IGNORED throws.
			Guid parentFolderGuid_Value = (Guid)parentFolderGuid.GetValue(data);
			if(_usage_Input_parentFolderGuid == WebParamUsageType.IGNORED )
			{
				if (typeof(Guid).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");
				else
					parentFolderGuid_Value = (Guid)nullObj;
			}
			else if(IsDebugEnabled)
			{
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(Guid), parentFolderGuid_Value));
			}

			
				// The "as" cast yields null when the server name does not resolve to a string;
				// that null is then passed on to GetServiceUrl.
				string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                    LogDebug(data, "nsName = " + nsName);

				// Read even when the override is off, because GetServiceUrl also takes it as an
				// argument.
				string myUrl = (string)Url.GetValue(data);				
                // The direct bool cast means UseHTTPS must resolve to a bool value.
                bool useHttps = (bool)(UseHTTPS.GetValue(data));

                if (IsDebugEnabled)
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);

                if (IsDebugEnabled)
                    LogDebug(data, "Url = " + myUrl);


				// The resolved Timeout in milliseconds; it is assigned to the proxy only after the
				// URL is chosen.
				int even = (int)Timeout.GetValue(data);
				if(IsDebugEnabled)
					LogDebug(data, "Timeout = " + even.ToString());

				// Get the security token
				JalteZa.Components.Default.Security.ProxySecurityToken token = GetSecurityToken(data);
				// The check runs before the service object is built, so a process without a token
				// step fails with this message and no request is sent.
				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				// Make the web method call
				HierarchyManagementService webservice = new HierarchyManagementService();
				// The credentials are attached before the URL and timeout are set and before the
				// call, so the request carries the token.
				token.SetAuthentication(webservice);
                if (overrideDefaultUrl)
                {
                    // The override sends the user's URL unchanged.
                    webservice.Url = myUrl;
                }
                else
                {
                    // Otherwise the address is derived from the URL, server name and HTTPS flag by
                    // the shared helper.
                    webservice.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(myUrl, nsName, useHttps);
                }
				// Applies the resolved timeout to the proxy before the call is made.
				webservice.Timeout = even;

			// Logs the URL actually used, which differs from the "Url =" log line when the helper
			// builds it.
			if(IsDebugEnabled)
				LogDebug(data, "Actual Url = " + webservice.Url);

            // The arguments are positional and must stay in the web method's parameter order; the
            // returned Guid is stored under the variable named by Result.
            Guid res = webservice.CreateCustomSecurityHierarchyRule(name_Value, description_Value, enabled_Value, customScheduleXml_Value, ruleType_Value, securityGuids_Value, parentFolderGuid_Value);

            // Transfer outputs into data
			
			data[Result] = res;
                
                // Logged only after the result has been written into data.
                if (IsDebugEnabled)
                    LogDebug(data, "done!");
            }
            catch (Exception err)
            {
                // Only the message is logged; the full exception goes on to the caller.
                if (IsErrorEnabled)
                    LogError(data, "Exception at Run method with message :" + err.Message);
                // The bare throw keeps the original stack trace and lets the workflow see the
                // failure instead of continuing.
                throw;
            }
        }

        #endregion
    }
}
