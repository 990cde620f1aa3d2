/*
 * Configures and runs a workflow step that calls the hierarchy management web service's
 * CreateStandardResourceHierarchyRule operation with eleven inputs and stores the returned value
 * in a process variable. Each input pairs a VariableOrValueDataType, holding a literal or a
 * variable reference, with a WebParamUsageType. The usage decides how RunValidation reports the
 * input when it is empty and whether Run sends it. Design-time settings are saved by WriteToStream
 * and restored by ReadFromStream under matching keys, and GetAddedData advertises the Result
 * variable to later steps. At run time Run resolves every input against the IData, requires a
 * security token, builds the endpoint from Url or through ASDKServiceHelper, sets the timeout,
 * calls the service and writes the answer to data[Result].
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Schema;

using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using JalteZa.Framework.CustomDumping;
using JalteZa.Core;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Core.CustomDumping;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;

namespace Jalmedor.WebServices.Hierarchy
{
	/// <summary>
	///		Interface for creating standard ResourceHierarchyRules.
	/// </summary>
	/// 
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.VERSION_7_0)]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[ComponentName("CreateStandardResourceHierarchyRuleComponent1 (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server" , "Settings"})]
	public class CreateStandardResourceHierarchyRuleComponent1: Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		/// <summary>
		///		Whether the default Url of the WebService is overridden.
		/// </summary>
		private bool overrideDefaultUrl = false;
		
		/// <summary>
		///		The timeout for the request in milli-seconds.  Default = 10000.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // Each input has a usage field and a value field declared side by side. Every usage starts
        // as FillPreferred, and nothing in this class assigns another usage, so an empty input
        // only draws a non-critical validation warning and is still resolved and sent in Run. The
        // value's declared type (String, Boolean or Int32) has to agree with the VariableType
        // attribute on the matching property and with the cast Run applies to GetValue.
        private WebParamUsageType _usage_Input_name = WebParamUsageType.FillPreferred;
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(String));
        private WebParamUsageType _usage_Input_description = WebParamUsageType.FillPreferred;
        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(String));
        private WebParamUsageType _usage_Input_enabled = WebParamUsageType.FillPreferred;
        // Run unboxes this value with (bool), so whatever it resolves to at run time must be a
        // boxed Boolean.
        private VariableOrValueDataType _enabled = new VariableOrValueDataType(typeof(Boolean));
        private WebParamUsageType _usage_Input_sharedScheduleGuid = WebParamUsageType.FillPreferred;
        private VariableOrValueDataType _sharedScheduleGuid = new VariableOrValueDataType(typeof(String));
        private WebParamUsageType _usage_Input_replicationType = WebParamUsageType.FillPreferred;
        private VariableOrValueDataType _replicationType = new VariableOrValueDataType(typeof(String));
        private WebParamUsageType _usage_Input_resourceIdentificationGuids = WebParamUsageType.FillPreferred;
        // Sent to the service as one string, exactly as resolved; this class neither splits nor
        // parses it.
        private VariableOrValueDataType _resourceIdentificationGuids = new VariableOrValueDataType(typeof(String));
        private WebParamUsageType _usage_Input_dataClassGuids = WebParamUsageType.FillPreferred;
        private VariableOrValueDataType _dataClassGuids = new VariableOrValueDataType(typeof(String));
        private WebParamUsageType _usage_Input_verificationEnabled = WebParamUsageType.FillPreferred;
        private VariableOrValueDataType _verificationEnabled = new VariableOrValueDataType(typeof(Boolean));
        private WebParamUsageType _usage_Input_verificationLevel = WebParamUsageType.FillPreferred;
        // Run unboxes this with (int), so a resolved value of another numeric type, such as a
        // boxed long, would make that cast throw an InvalidCastException.
        private VariableOrValueDataType _verificationLevel = new VariableOrValueDataType(typeof(Int32));
        private WebParamUsageType _usage_Input_direction = WebParamUsageType.FillPreferred;
        private VariableOrValueDataType _direction = new VariableOrValueDataType(typeof(String));
        private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.FillPreferred;
        private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(String));
        // Run uses this in one of two ways. When OverrideDefaultUrl is set, it is the full
        // endpoint. Otherwise it becomes the first argument to ASDKServiceHelper.GetServiceUrl,
        // together with the Notification Server name and the HTTPS flag. The constructor gives it
        // a default only in design mode.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        /// <summary>
		/// Initializes a new instance of the <see cref="CreateStandardResourceHierarchyRuleComponent1"/> class.
		/// </summary>
		public CreateStandardResourceHierarchyRuleComponent1()
		{
			// Only the designer gets a seeded default Url. Outside design mode the field keeps its
			// initializer until ReadFromStream replaces it.
			if (DesignMode.IsInDesignMode)
		   {
			  // This first default is overwritten a few lines below by the localhost form of the
			  // same address.
			  Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
			  string url = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
			  string[] parts = url.Split('/');
			  for (int i = 0; i < parts.Length; i++)
			  {
				 // Index 2 holds the host together with any port, so that whole segment, port
				 // included, becomes localhost, while all path segments stay as they were.
				 if (i == 2)
				 {
					parts[i] = "localhost";
				 }
			  }
			  string localhostUrl = string.Join("/", parts);
			  // This localhost address is the default the designer shows for Url.
			  Url.DefaultValue = localhostUrl;
		   }
		}

		// The not-empty rule and the int variable type are applied by the framework's
		// attribute-driven validation. Run unboxes the resolved value with (int) and assigns it
		// unchanged to the service proxy's Timeout; it is 10000 unless reconfigured.
		[VariableOrValueNotEmptyRule(), VariableType(typeof(int), false, false), Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			// Setters on this component re-run IsValid after storing the new value, so the
			// designer's validation state follows each edit.
			set { _Timeout = value; IsValid();}
		}

        //INPUT PARAMS
        [VariableType(typeof(String), false, false), Category("inputs")]
        public VariableOrValueDataType name
        {
            // The input properties expose the value fields directly. The matching usage fields
            // have no property here, so they are changed only through ReadFromStream.
            get { return this._name; }
            set { this._name = value; this.IsValid();} 
        }
        [VariableType(typeof(String), false, false), Category("inputs")]
        public VariableOrValueDataType description
        {
            get { return this._description; }
            set { this._description = value; this.IsValid();} 
        }
        [VariableType(typeof(bool), false, false), Category("inputs")]
        public VariableOrValueDataType enabled
        {
            get { return this._enabled; }
            set { this._enabled = value; this.IsValid();} 
        }
        [VariableType(typeof(String), false, false), Category("inputs")]
        public VariableOrValueDataType sharedScheduleGuid
        {
            get { return this._sharedScheduleGuid; }
            set { this._sharedScheduleGuid = value; this.IsValid();} 
        }
        [VariableType(typeof(String), false, false), Category("inputs")]
        public VariableOrValueDataType replicationType
        {
            get { return this._replicationType; }
            set { this._replicationType = value; this.IsValid();} 
        }
        [VariableType(typeof(String), false, false), Category("inputs")]
        public VariableOrValueDataType resourceIdentificationGuids
        {
            get { return this._resourceIdentificationGuids; }
            set { this._resourceIdentificationGuids = value; this.IsValid();} 
        }
        [VariableType(typeof(String), false, false), Category("inputs")]
        public VariableOrValueDataType dataClassGuids
        {
            get { return this._dataClassGuids; }
            set { this._dataClassGuids = value; this.IsValid();} 
        }
        [VariableType(typeof(bool), false, false), Category("inputs")]
        public VariableOrValueDataType verificationEnabled
        {
            get { return this._verificationEnabled; }
            set { this._verificationEnabled = value; this.IsValid();} 
        }
        [VariableType(typeof(Int32), false, false), Category("inputs")]
        public VariableOrValueDataType verificationLevel
        {
            get { return this._verificationLevel; }
            set { this._verificationLevel = value; this.IsValid();} 
        }
        [VariableType(typeof(String), false, false), Category("inputs")]
        public VariableOrValueDataType direction
        {
            get { return this._direction; }
            set { this._direction = value; this.IsValid();} 
        }
        [VariableType(typeof(String), false, false), Category("inputs")]
        public VariableOrValueDataType parentFolderGuid
        {
            get { return this._parentFolderGuid; }
            set { this._parentFolderGuid = value; this.IsValid();} 
        }


        /// <summary>
		///		Gets or sets whether this component should override the default Url
		/// </summary>
		[DefaultValue(false), PropertyIndex(0), Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set
			{
				// Unlike the other setters, this one does not call IsValid. The Url-required rule
				// in RunValidation is therefore evaluated again only the next time validation
				// runs.
				overrideDefaultUrl = value;
			}
		}

		// HideIfValueIs keeps Url out of the property sheet while OverrideDefaultUrl is false. Run
		// still reads it in that case and hands it to ASDKServiceHelper.GetServiceUrl.
		[HideIfValueIs("OverrideDefaultUrl", false), VariableType(typeof(string), false, false), 
			PropertyIndex(1), Category("relative url")]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid();}
		}

        // Passed as the last argument of the DataDefinition that GetAddedData builds for Result.
        private bool _canReturnNull = false;
        // Name of the process variable that receives the service's return value. By default it is
        // the component name followed by Result.
        private string _Result = "CreateStandardResourceHierarchyRuleComponent1Result";


        /// <summary>
		///		Gets or sets a value indicating whether the returned value may be null.
		/// </summary>
		[PropertyIndex(0), Category("outputs")]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			// Changing this also changes what GetAddedData reports for Result. Calling IsValid
			// lets the designer pick that change up.
			set { _canReturnNull = value; this.IsValid(); }
		}
        // Declared as a Guid variable here and in GetAddedData. Run stores whatever object the
        // service call returns under this name without converting it.
        [VariableType(typeof(Guid), false, true), Category("outputs")]
        [StringNotEmptyRule()]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string Result
        {
            get { return this._Result; }
            set { this._Result = value; this.IsValid();} 
        }



		/// <summary>
		///		Validates the settings of this component
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// Every input gets the same check. If the value is empty and its usage is MustFill, a
			// reason is added without an explicit break level. With FillPreferred, a NonCritical
			// reason is added. With any other usage, such as DoNotUse, nothing is added. For
			// example, leaving 'name' empty under its initial FillPreferred usage adds "'name' is
			// empty" as non-critical.
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

         // The fourth or third constructor argument repeats the input's name, matching its
         // property, and the reasons accumulate in declaration order.
         if(!this._name.IsFilledIn())
         {
            if (this._usage_Input_name == WebParamUsageType.MustFill)
            {
                invalidReasons.Add(new InvalidReason(this, "'name' must be filled in", "name"));
            }
            else if (this._usage_Input_name == WebParamUsageType.FillPreferred)
            {
                invalidReasons.Add(new InvalidReason(this, "'name' is empty", BreakLevel.NonCritical, "name"));
            }
         }
         if(!this._description.IsFilledIn())
         {
            if (this._usage_Input_description == WebParamUsageType.MustFill)
            {
                invalidReasons.Add(new InvalidReason(this, "'description' must be filled in", "description"));
            }
            else if (this._usage_Input_description == WebParamUsageType.FillPreferred)
            {
                invalidReasons.Add(new InvalidReason(this, "'description' is empty", BreakLevel.NonCritical, "description"));
            }
         }
         if(!this._enabled.IsFilledIn())
         {
            if (this._usage_Input_enabled == WebParamUsageType.MustFill)
            {
                invalidReasons.Add(new InvalidReason(this, "'enabled' must be filled in", "enabled"));
            }
            else if (this._usage_Input_enabled == WebParamUsageType.FillPreferred)
            {
                invalidReasons.Add(new InvalidReason(this, "'enabled' is empty", BreakLevel.NonCritical, "enabled"));
            }
         }
         if(!this._sharedScheduleGuid.IsFilledIn())
         {
            if (this._usage_Input_sharedScheduleGuid == WebParamUsageType.MustFill)
            {
                invalidReasons.Add(new InvalidReason(this, "'sharedScheduleGuid' must be filled in", "sharedScheduleGuid"));
            }
            else if (this._usage_Input_sharedScheduleGuid == WebParamUsageType.FillPreferred)
            {
                invalidReasons.Add(new InvalidReason(this, "'sharedScheduleGuid' is empty", BreakLevel.NonCritical, "sharedScheduleGuid"));
            }
         }
         if(!this._replicationType.IsFilledIn())
         {
            if (this._usage_Input_replicationType == WebParamUsageType.MustFill)
            {
                invalidReasons.Add(new InvalidReason(this, "'replicationType' must be filled in", "replicationType"));
            }
            else if (this._usage_Input_replicationType == WebParamUsageType.FillPreferred)
            {
                invalidReasons.Add(new InvalidReason(this, "'replicationType' is empty", BreakLevel.NonCritical, "replicationType"));
            }
         }
         if(!this._resourceIdentificationGuids.IsFilledIn())
         {
            if (this._usage_Input_resourceIdentificationGuids == WebParamUsageType.MustFill)
            {
                invalidReasons.Add(new InvalidReason(this, "'resourceIdentificationGuids' must be filled in", "resourceIdentificationGuids"));
            }
            else if (this._usage_Input_resourceIdentificationGuids == WebParamUsageType.FillPreferred)
            {
                invalidReasons.Add(new InvalidReason(this, "'resourceIdentificationGuids' is empty", BreakLevel.NonCritical, "resourceIdentificationGuids"));
            }
         }
         if(!this._dataClassGuids.IsFilledIn())
         {
            if (this._usage_Input_dataClassGuids == WebParamUsageType.MustFill)
            {
                invalidReasons.Add(new InvalidReason(this, "'dataClassGuids' must be filled in", "dataClassGuids"));
            }
            else if (this._usage_Input_dataClassGuids == WebParamUsageType.FillPreferred)
            {
                invalidReasons.Add(new InvalidReason(this, "'dataClassGuids' is empty", BreakLevel.NonCritical, "dataClassGuids"));
            }
         }
         if(!this._verificationEnabled.IsFilledIn())
         {
            if (this._usage_Input_verificationEnabled == WebParamUsageType.MustFill)
            {
                invalidReasons.Add(new InvalidReason(this, "'verificationEnabled' must be filled in", "verificationEnabled"));
            }
            else if (this._usage_Input_verificationEnabled == WebParamUsageType.FillPreferred)
            {
                invalidReasons.Add(new InvalidReason(this, "'verificationEnabled' is empty", BreakLevel.NonCritical, "verificationEnabled"));
            }
         }
         if(!this._verificationLevel.IsFilledIn())
         {
            if (this._usage_Input_verificationLevel == WebParamUsageType.MustFill)
            {
                invalidReasons.Add(new InvalidReason(this, "'verificationLevel' must be filled in", "verificationLevel"));
            }
            else if (this._usage_Input_verificationLevel == WebParamUsageType.FillPreferred)
            {
                invalidReasons.Add(new InvalidReason(this, "'verificationLevel' is empty", BreakLevel.NonCritical, "verificationLevel"));
            }
         }
         if(!this._direction.IsFilledIn())
         {
            if (this._usage_Input_direction == WebParamUsageType.MustFill)
            {
                invalidReasons.Add(new InvalidReason(this, "'direction' must be filled in", "direction"));
            }
            else if (this._usage_Input_direction == WebParamUsageType.FillPreferred)
            {
                invalidReasons.Add(new InvalidReason(this, "'direction' is empty", BreakLevel.NonCritical, "direction"));
            }
         }
         if(!this._parentFolderGuid.IsFilledIn())
         {
            if (this._usage_Input_parentFolderGuid == WebParamUsageType.MustFill)
            {
                invalidReasons.Add(new InvalidReason(this, "'parentFolderGuid' must be filled in", "parentFolderGuid"));
            }
            else if (this._usage_Input_parentFolderGuid == WebParamUsageType.FillPreferred)
            {
                invalidReasons.Add(new InvalidReason(this, "'parentFolderGuid' is empty", BreakLevel.NonCritical, "parentFolderGuid"));
            }
         }
         // Url is required only when OverrideDefaultUrl is set, because otherwise Run derives the
         // endpoint through ASDKServiceHelper. Even then, an empty Url is reported only as
         // NonCritical.
         if (overrideDefaultUrl && !Url.IsFilledIn())
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NonCritical, "Url"));
			}
			return invalidReasons.GetInvalidReasons();
		}

		/// <summary>
		/// Saves this instance to the ObjectWriteStream
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state is written first here and read first in ReadFromStream. Each key written
			// here must match the string ReadFromStream looks for. A guarded key that does not
			// match is skipped on load, and the field keeps its initializer value.
			base.WriteToStream (stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			// _Timeout and _Result are written unconditionally, which the unguarded reads of those
			// two keys in ReadFromStream depend on.
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
            // A usage value is written for every input, even though ReadFromStream only checks
            // whether each usage key is present.
            stream.AddValue("_usage_Input_name", _usage_Input_name);
            stream.AddValue("_name", _name);
            stream.AddValue("_usage_Input_description", _usage_Input_description);
            stream.AddValue("_description", _description);
            stream.AddValue("_usage_Input_enabled", _usage_Input_enabled);
            stream.AddValue("_enabled", _enabled);
            stream.AddValue("_usage_Input_sharedScheduleGuid", _usage_Input_sharedScheduleGuid);
            stream.AddValue("_sharedScheduleGuid", _sharedScheduleGuid);
            stream.AddValue("_usage_Input_replicationType", _usage_Input_replicationType);
            stream.AddValue("_replicationType", _replicationType);
            stream.AddValue("_usage_Input_resourceIdentificationGuids", _usage_Input_resourceIdentificationGuids);
            stream.AddValue("_resourceIdentificationGuids", _resourceIdentificationGuids);
            stream.AddValue("_usage_Input_dataClassGuids", _usage_Input_dataClassGuids);
            stream.AddValue("_dataClassGuids", _dataClassGuids);
            stream.AddValue("_usage_Input_verificationEnabled", _usage_Input_verificationEnabled);
            stream.AddValue("_verificationEnabled", _verificationEnabled);
            stream.AddValue("_usage_Input_verificationLevel", _usage_Input_verificationLevel);
            stream.AddValue("_verificationLevel", _verificationLevel);
            stream.AddValue("_usage_Input_direction", _usage_Input_direction);
            stream.AddValue("_direction", _direction);
            stream.AddValue("_usage_Input_parentFolderGuid", _usage_Input_parentFolderGuid);
            stream.AddValue("_parentFolderGuid", _parentFolderGuid);
		}
		/// <summary>
		/// Loads this instance from the given stream
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			// Most keys are guarded with ContainsValue, so a stream that lacks them leaves the
			// field initializers in place. _Timeout and _Result are read without a guard, so both
			// keys have to be present in the stream.
			base.ReadFromStream (stream);
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// The cast assumes the stored object is a VariableOrValueDataType; the stored value
			// replaces the 10000 default entirely.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (String)stream.GetValue("_Result", typeof(String));
         // When a usage key is present, the field is set to FillPreferred instead of the stored
         // value. Because the initializers are FillPreferred too, every usage is FillPreferred
         // after loading.
         if (stream.ContainsValue("_usage_Input_name"))
            _usage_Input_name = WebParamUsageType.FillPreferred;
         if (stream.ContainsValue("_name"))
            _name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));
         if (stream.ContainsValue("_usage_Input_description"))
            _usage_Input_description = WebParamUsageType.FillPreferred;
         if (stream.ContainsValue("_description"))
            _description = (VariableOrValueDataType)stream.GetValue("_description", typeof(VariableOrValueDataType));
         if (stream.ContainsValue("_usage_Input_enabled"))
            _usage_Input_enabled = WebParamUsageType.FillPreferred;
         if (stream.ContainsValue("_enabled"))
            _enabled = (VariableOrValueDataType)stream.GetValue("_enabled", typeof(VariableOrValueDataType));
         if (stream.ContainsValue("_usage_Input_sharedScheduleGuid"))
            _usage_Input_sharedScheduleGuid = WebParamUsageType.FillPreferred;
         if (stream.ContainsValue("_sharedScheduleGuid"))
            _sharedScheduleGuid = (VariableOrValueDataType)stream.GetValue("_sharedScheduleGuid", typeof(VariableOrValueDataType));
         if (stream.ContainsValue("_usage_Input_replicationType"))
            _usage_Input_replicationType = WebParamUsageType.FillPreferred;
         if (stream.ContainsValue("_replicationType"))
            _replicationType = (VariableOrValueDataType)stream.GetValue("_replicationType", typeof(VariableOrValueDataType));
         if (stream.ContainsValue("_usage_Input_resourceIdentificationGuids"))
            _usage_Input_resourceIdentificationGuids = WebParamUsageType.FillPreferred;
         if (stream.ContainsValue("_resourceIdentificationGuids"))
            _resourceIdentificationGuids = (VariableOrValueDataType)stream.GetValue("_resourceIdentificationGuids", typeof(VariableOrValueDataType));
         if (stream.ContainsValue("_usage_Input_dataClassGuids"))
            _usage_Input_dataClassGuids = WebParamUsageType.FillPreferred;
         if (stream.ContainsValue("_dataClassGuids"))
            _dataClassGuids = (VariableOrValueDataType)stream.GetValue("_dataClassGuids", typeof(VariableOrValueDataType));
         if (stream.ContainsValue("_usage_Input_verificationEnabled"))
            _usage_Input_verificationEnabled = WebParamUsageType.FillPreferred;
         if (stream.ContainsValue("_verificationEnabled"))
            _verificationEnabled = (VariableOrValueDataType)stream.GetValue("_verificationEnabled", typeof(VariableOrValueDataType));
         if (stream.ContainsValue("_usage_Input_verificationLevel"))
            _usage_Input_verificationLevel = WebParamUsageType.FillPreferred;
         if (stream.ContainsValue("_verificationLevel"))
            _verificationLevel = (VariableOrValueDataType)stream.GetValue("_verificationLevel", typeof(VariableOrValueDataType));
         if (stream.ContainsValue("_usage_Input_direction"))
            _usage_Input_direction = WebParamUsageType.FillPreferred;
         if (stream.ContainsValue("_direction"))
            _direction = (VariableOrValueDataType)stream.GetValue("_direction", typeof(VariableOrValueDataType));
         if (stream.ContainsValue("_usage_Input_parentFolderGuid"))
            _usage_Input_parentFolderGuid = WebParamUsageType.FillPreferred;
         if (stream.ContainsValue("_parentFolderGuid"))
            _parentFolderGuid = (VariableOrValueDataType)stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType));
		}

		/// <summary>
		///		Returns a list of values whose scope is this instance.  This will include received values and result values.  
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			// Only Result is advertised, typed as Guid, with CanReturnNull passed as the last
			// argument. If Result is null or empty, the method returns an empty array and later
			// steps see no output variable from this component.
			List<DataDefinition> temp = new List<DataDefinition>();
			if (Result != null && Result != "")
				temp.Add(new DataDefinition(Result, typeof(System.Guid), false, CanReturnNull));
			return temp.ToArray();
		}

		/// <summary>
		///		Runs this instance of the Brareza component
		/// </summary>
		public override void Run(IData data)
		{
			// The whole run sits in one try block, so any failure, from resolving parameters
			// through the service call, reaches the single catch below.
			try				
			{
                // Stays null. It is the value that an input set to DoNotUse falls back to.
                object outParam = null;

        // Each input goes through the same steps. First its value is resolved against data. Then
        // it is either logged when debug logging is on or, under DoNotUse, replaced by outParam.
        // For string inputs that makes the argument null. For bool and int inputs, IsValueType is
        // true and the step throws, because null cannot stand in for a value type.
        string nameValue = (System.String)name.GetValue(data);
        if (this._usage_Input_name != WebParamUsageType.DoNotUse)
        {
            if (IsDebugEnabled)
            {
                // Null and non-null values are logged with different messages, so an unset
                // variable shows as NULL instead of an empty value.
                if (nameValue != null)
                    LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(System.String), nameValue));
                else
                    LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(System.String)));
            }
        }
        else
        {
            if (typeof(System.String).IsValueType)
                throw new Exception("ValueType webparam cannot be ignored");
            // Because string is a reference type, the check above never throws here, and the
            // argument becomes null from the null outParam.
            nameValue = (String)outParam;
        }
        string descriptionValue = (System.String)description.GetValue(data);
        if (this._usage_Input_description != WebParamUsageType.DoNotUse)
        {
            if (IsDebugEnabled)
            {
                if (descriptionValue != null)
                    LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(System.String), descriptionValue));
                else
                    LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(System.String)));
            }
        }
        else
        {
            if (typeof(System.String).IsValueType)
                throw new Exception("ValueType webparam cannot be ignored");
            descriptionValue = (String)outParam;
        }
        // The unboxing cast runs before the usage check, so the resolved value must be a boxed
        // bool even when this input is set to DoNotUse.
        bool enabledValue = (bool)enabled.GetValue(data);
        if (this._usage_Input_enabled != WebParamUsageType.DoNotUse)
        {
            if (IsDebugEnabled)
                LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "enabled", typeof(System.Boolean), enabledValue));
        }
        else
        {
            // Boolean is a value type, so DoNotUse on this input always ends in this exception,
            // and the assignment below is never reached.
            if (typeof(System.Boolean).IsValueType)
                throw new Exception("ValueType webparam cannot be ignored");
            enabledValue = (bool)outParam;
        }
        string sharedScheduleGuidValue = (System.String)sharedScheduleGuid.GetValue(data);
        if (this._usage_Input_sharedScheduleGuid != WebParamUsageType.DoNotUse)
        {
            if (IsDebugEnabled)
            {
                if (sharedScheduleGuidValue != null)
                    LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sharedScheduleGuid", typeof(System.String), sharedScheduleGuidValue));
                else
                    LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sharedScheduleGuid", typeof(System.String)));
            }
        }
        else
        {
            if (typeof(System.String).IsValueType)
                throw new Exception("ValueType webparam cannot be ignored");
            sharedScheduleGuidValue = (String)outParam;
        }
        string replicationTypeValue = (System.String)replicationType.GetValue(data);
        if (this._usage_Input_replicationType != WebParamUsageType.DoNotUse)
        {
            if (IsDebugEnabled)
            {
                if (replicationTypeValue != null)
                    LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "replicationType", typeof(System.String), replicationTypeValue));
                else
                    LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "replicationType", typeof(System.String)));
            }
        }
        else
        {
            if (typeof(System.String).IsValueType)
                throw new Exception("ValueType webparam cannot be ignored");
            replicationTypeValue = (String)outParam;
        }
        string resourceIdentificationGuidsValue = (System.String)resourceIdentificationGuids.GetValue(data);
        if (this._usage_Input_resourceIdentificationGuids != WebParamUsageType.DoNotUse)
        {
            if (IsDebugEnabled)
            {
                if (resourceIdentificationGuidsValue != null)
                    LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceIdentificationGuids", typeof(System.String), resourceIdentificationGuidsValue));
                else
                    LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceIdentificationGuids", typeof(System.String)));
            }
        }
        else
        {
            if (typeof(System.String).IsValueType)
                throw new Exception("ValueType webparam cannot be ignored");
            resourceIdentificationGuidsValue = (String)outParam;
        }
        string dataClassGuidsValue = (System.String)dataClassGuids.GetValue(data);
        if (this._usage_Input_dataClassGuids != WebParamUsageType.DoNotUse)
        {
            if (IsDebugEnabled)
            {
                if (dataClassGuidsValue != null)
                    LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "dataClassGuids", typeof(System.String), dataClassGuidsValue));
                else
                    LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "dataClassGuids", typeof(System.String)));
            }
        }
        else
        {
            if (typeof(System.String).IsValueType)
                throw new Exception("ValueType webparam cannot be ignored");
            dataClassGuidsValue = (String)outParam;
        }
        bool verificationEnabledValue = (bool)verificationEnabled.GetValue(data);
        if (this._usage_Input_verificationEnabled != WebParamUsageType.DoNotUse)
        {
            if (IsDebugEnabled)
                LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "verificationEnabled", typeof(System.Boolean), verificationEnabledValue));
        }
        else
        {
            if (typeof(System.Boolean).IsValueType)
                throw new Exception("ValueType webparam cannot be ignored");
            verificationEnabledValue = (bool)outParam;
        }
        // As with the Boolean inputs, the cast comes first, and DoNotUse here throws instead of
        // sending a default, since Int32 is a value type.
        int verificationLevelValue = (int)verificationLevel.GetValue(data);
        if (this._usage_Input_verificationLevel != WebParamUsageType.DoNotUse)
        {
            if (IsDebugEnabled)
                LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "verificationLevel", typeof(System.Int32), verificationLevelValue));
        }
        else
        {
            if (typeof(System.Int32).IsValueType)
                throw new Exception("ValueType webparam cannot be ignored");
            verificationLevelValue = (int)outParam;
        }
        string directionValue = (System.String)direction.GetValue(data);
        if (this._usage_Input_direction != WebParamUsageType.DoNotUse)
        {
            if (IsDebugEnabled)
            {
                if (directionValue != null)
                    LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "direction", typeof(System.String), directionValue));
                else
                    LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "direction", typeof(System.String)));
            }
        }
        else
        {
            if (typeof(System.String).IsValueType)
                throw new Exception("ValueType webparam cannot be ignored");
            directionValue = (String)outParam;
        }
        string parentFolderGuidValue = (System.String)parentFolderGuid.GetValue(data);
        if (this._usage_Input_parentFolderGuid != WebParamUsageType.DoNotUse)
        {
            if (IsDebugEnabled)
            {
                if (parentFolderGuidValue != null)
                    LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(System.String), parentFolderGuidValue));
                else
                    LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "parentFolderGuid", typeof(System.String)));
            }
        }
        else
        {
            if (typeof(System.String).IsValueType)
                throw new Exception("ValueType webparam cannot be ignored");
            parentFolderGuidValue = (String)outParam;
        }
         // Resolved with 'as string', so a value of another type becomes null instead of throwing.
         // It affects the endpoint only when OverrideDefaultUrl is false.
         string nsName = this.NotificationServerName.GetValue(data) as string;
         if(IsDebugEnabled)
             LogDebug(data, "nsName = " + nsName);
         
         // Both Url and the HTTPS flag are resolved even when the override is on. In that case the
         // HTTPS flag has no effect on the endpoint.
         string strUrl = (string)Url.GetValue(data);
		   bool useHTTPS = (bool)this.UseHTTPS.GetValue(data);
		   
		   if (IsDebugEnabled)
			   LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
		   
		   if (IsDebugEnabled)
			   LogDebug(data, "Url = " + strUrl);
		   
		   int timeout = (int)Timeout.GetValue(data);
		   
		   if (IsDebugEnabled)
			   LogDebug(data, "Timeout = " + timeout);
		   // Credentials come from GetSecurityToken. As the message below states, a token-creating
		   // component earlier in the process is expected. Without one, the step fails before any
		   // proxy is created.
		   ProxySecurityToken proxySecurityToken = GetSecurityToken(data);

		   if (proxySecurityToken == null)
         throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
		   // A new proxy is built on each Run call, so its authentication, Url and Timeout are set
		   // afresh every time and are not shared between runs.
		   HierarchyManagementService ws = new HierarchyManagementService();
		   proxySecurityToken.SetAuthentication(ws);
		   
		   // With the override, the resolved Url is used exactly as given. Otherwise
		   // ASDKServiceHelper builds the endpoint from that Url, the Notification Server name and
		   // the HTTPS flag.
		   if(overrideDefaultUrl)
			   ws.Url = strUrl;
		   else
			   ws.Url = ASDKServiceHelper.GetServiceUrl(strUrl, nsName, useHTTPS);
		   
		   ws.Timeout = timeout;
		   
		   if (IsDebugEnabled)
			   LogDebug(data, "Actual Url = " + ws.Url);
			// The eleven resolved values are passed by position in the order the inputs are
			// declared. Adding, removing or reordering an input therefore has to follow the
			// parameter order of this service method.
			object callResult = ws.CreateStandardResourceHierarchyRule(nameValue, descriptionValue, enabledValue, sharedScheduleGuidValue, replicationTypeValue, resourceIdentificationGuidsValue, dataClassGuidsValue, verificationEnabledValue, verificationLevelValue, directionValue, parentFolderGuidValue);
        
			// The return value is stored under the variable named by Result without conversion,
			// while GetAddedData declares that variable as Guid.
			data[Result] = callResult;
			if (IsDebugEnabled)
				LogDebug(data, "done!");
			
			}
			catch(Exception exc)
			{
				// Only the exception message is logged, and only when error logging is enabled.
				if (IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" + exc.Message);
				// The bare throw passes the original exception, with its stack trace, on to the
				// caller after logging.
				throw;
			}
		}
	}
}
