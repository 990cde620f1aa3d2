/*
 * Wraps one call to the hierarchy management web service's CreateCustomEventHierarchyRule
 * operation as a workflow component. The component's eleven service inputs, timeout and URL
 * settings are edited in a designer and saved with the workflow. Each input is a
 * VariableOrValueDataType, a literal or a reference to a workflow variable. RunValidation reports
 * empty inputs, WriteToStream and ReadFromStream persist every field under fixed string keys, and
 * GetAddedData declares the Guid output variable named by Result. At run time Run resolves each
 * input against the IData it receives, authenticates a new proxy with the token from
 * GetSecurityToken, picks the endpoint URL, and stores the returned Guid in data under the name
 * held in Result.
 */
using System;
using Alvovio.Workflow.Core;
using Jalmedor.WebServices.Hierarchy;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Collections;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Types;
using JalteZa.Core.Reporting;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Components.Default.Security;



namespace Jalmedor.WebServices.Hierarchy
{
    /// <summary>
    /// The page-join attributes merge property categories into tabs. The 'Others' category, which
    /// holds Timeout, appears under Advanced, and 'relative url', 'headers', 'inputs' and 'outputs'
    /// appear under Configuration. PropertyPageOrder fixes the order in which those tabs are shown.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("CreateCustomEventHierarchyRuleComponent1 (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version71)]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    public class CreateCustomEventHierarchyRuleComponent1 : BaseBrarezaSinglePathWSComponent, IStorable ,ISinglePathDataAdded,ISinglePathComponent
    {
        // Chooses how Run sets the proxy URL. False builds it with ASDKServiceHelper.GetServiceUrl
        // from Url, the server name and the HTTPS flag; true sends to the Url value unchanged. The
        // same flag hides or shows the Url property in the editor and makes RunValidation demand a
        // Url.
        bool overrideDefaultUrl = false;

        #region StaticValues

        // One usage mode per service input. RunValidation reads these to decide whether an empty
        // input is reported and with which reason, and Run treats SetToNotUsed as "send null". The
        // initialisers here set every one to SetToNotEmpty.
        private WebParamUsageType _usage_Input_name = WebParamUsageType.SetToNotEmpty;
        private WebParamUsageType _usage_Input_description = WebParamUsageType.SetToNotEmpty;
        private WebParamUsageType _usage_Input_enabled = WebParamUsageType.SetToNotEmpty;
        private WebParamUsageType _usage_Input_customScheduleXml = WebParamUsageType.SetToNotEmpty;
        private WebParamUsageType _usage_Input_replicationType = WebParamUsageType.SetToNotEmpty;
        private WebParamUsageType _usage_Input_resourceIdentificationGuids = WebParamUsageType.SetToNotEmpty;
        private WebParamUsageType _usage_Input_eventClassGuids = WebParamUsageType.SetToNotEmpty;
        private WebParamUsageType _usage_Input_rowCount = WebParamUsageType.SetToNotEmpty;
        private WebParamUsageType _usage_Input_resend = WebParamUsageType.SetToNotEmpty;
        private WebParamUsageType _usage_Input_direction = WebParamUsageType.SetToNotEmpty;
        private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.SetToNotEmpty;
        #endregion
        #region Constructor
        // Acts only in the designer. It first gives Url a default service address, then replaces
        // that default with the same address with its host swapped for localhost. Outside design
        // mode Url keeps the default that its field initialiser gives it.
        public CreateCustomEventHierarchyRuleComponent1()
        {
            if (DesignMode.IsInDesignMode)
                Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";

            if (DesignMode.IsInDesignMode)
            {
                // The address is rebuilt from this local copy, not read back from Url, so the host
                // swap starts from the literal each time.
                string URL = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
                // If we're running in design mode, we want the url to be to the local notification server.
                string[] tokenizedURL = URL.Split('/');
                for (int i = 0; i < tokenizedURL.Length; ++i)
                {
                    // Only index 2 changes, so the scheme and path survive the rejoin. With the
                    // example above the segments become ['http:', '', 'localhost', 'a', 'b.asmx'].
                    if (i == 2)
                        tokenizedURL[i] = "localhost";
                }
                string newURL = string.Join("/", tokenizedURL);
                Url.DefaultValue = newURL;
            }
        }
        #endregion
        #region input params

        // Timeout is the only input created with an initial value, 10000, which Run reads and
        // applies to the proxy. The service inputs below only declare a type and start empty.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
        // These declared types must agree with the casts in Run. name and the other strings are
        // cast to String, enabled and resend to Boolean, and rowCount to Int32. If one side
        // changes without the other, that cast throws at run time.
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType _enabled = new VariableOrValueDataType(typeof(Boolean));
        private VariableOrValueDataType _customScheduleXml = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType _replicationType = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType _resourceIdentificationGuids = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType _eventClassGuids = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType _rowCount = new VariableOrValueDataType(typeof(Int32));
        private VariableOrValueDataType _resend = new VariableOrValueDataType(typeof(Boolean));
        private VariableOrValueDataType _direction = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(String));
        #endregion

        #region input params properties
        // Timeout belongs to the 'Others' category, which the class-level join shows under
        // Advanced. Unlike the service inputs it carries a not-empty rule attribute and has no
        // usage mode, so RunValidation never checks it.
        [VariableType(typeof(Int32), false)]
        [VariableOrValueNotEmptyRule]
        [Category("Others")]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                _Timeout = value;
                // IsValid(true) runs after the new object is stored, so any validation it triggers
                // sees the new value. Every setter in this class except OverrideDefaultUrl follows
                // this store-then-validate order.
                IsValid(true);
            }
        }
        [VariableType(typeof(String), false)]
		[Category("inputs")]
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
        [VariableType(typeof(String), false)]
		[Category("inputs")]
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
        [VariableType(typeof(Boolean), false)]
		[Category("inputs")]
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
        [VariableType(typeof(String), false)]
		[Category("inputs")]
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
        [VariableType(typeof(String), false)]
		[Category("inputs")]
        public VariableOrValueDataType replicationType
        {
            get
            {
                return _replicationType;
            }
            set
            {
                _replicationType = value;
                IsValid(true);
            }
        }
        [VariableType(typeof(String), false)]
		[Category("inputs")]
        public VariableOrValueDataType resourceIdentificationGuids
        {
            get
            {
                return _resourceIdentificationGuids;
            }
            set
            {
                _resourceIdentificationGuids = value;
                IsValid(true);
            }
        }
        [VariableType(typeof(String), false)]
		[Category("inputs")]
        public VariableOrValueDataType eventClassGuids
        {
            get
            {
                return _eventClassGuids;
            }
            set
            {
                _eventClassGuids = value;
                IsValid(true);
            }
        }
        [VariableType(typeof(Int32), false)]
		[Category("inputs")]
        public VariableOrValueDataType rowCount
        {
            get
            {
                return _rowCount;
            }
            set
            {
                _rowCount = value;
                IsValid(true);
            }
        }
        [VariableType(typeof(Boolean), false)]
		[Category("inputs")]
        public VariableOrValueDataType resend
        {
            get
            {
                return _resend;
            }
            set
            {
                _resend = value;
                IsValid(true);
            }
        }
        [VariableType(typeof(String), false)]
		[Category("inputs")]
        public VariableOrValueDataType direction
        {
            get
            {
                return _direction;
            }
            set
            {
                _direction = value;
                IsValid(true);
            }
        }
        [VariableType(typeof(String), false)]
		[Category("inputs")]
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
        #endregion
        #region relative url
		// PropertyIndex 0 puts this ahead of Url in the 'relative url' group. The HideIfValueIs
		// attribute on Url refers to this property by its name string, so renaming it means
		// changing that string too.
		[DefaultValue(false)]
		[Category("relative url")]
        [PropertyIndex(0)]
		public Boolean OverrideDefaultUrl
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
        // Hidden while OverrideDefaultUrl is false, but Run reads it in both cases. When
        // overriding it is the full service address; otherwise it is the first argument to
        // GetServiceUrl.
        [VariableType(typeof(String), false)]
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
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
		// Declared after its property, but C# runs field initialisers before any constructor body.
		// So _Url already exists when the design-mode constructor sets Url.DefaultValue.
		private VariableOrValueDataType _Url=new VariableOrValueDataType(typeof(System.String));
        #endregion
        #region outputs
        // Holds the name of the workflow variable that receives the Guid, not the Guid itself.
        // GetAddedData declares a variable under this name, and Run writes the service's return
        // value to data[Result].
        [VariableType(typeof(System.Guid),false,true)]
        [StringNotEmptyRule]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("outputs")]
        public String Result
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
        // Default output variable name. It is saved and restored under the key '_Result'.
        private String _Result = "CreateCustomEventHierarchyRuleComponent1Result";
        // Passed as the last argument of the DataDefinition built in GetAddedData, so it shapes
        // how the output variable is declared.
        private bool _canReturnNull = false;
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
                IsValid(true);
            }
        }
        #endregion
		#region IOrchestrationValid
        #region IOrchestrationValid_RunValidation
        // Collects every problem and returns them all, without stopping at the first. Each input
        // gets the same check. If IsFilledIn is false, SetToRequired adds a reason built without a
        // break level, SetToNotEmpty adds one with BreakLevel.NoBreak, and any other usage adds
        // nothing. For example, with name and rowCount left empty under the current usages, the
        // result holds two reasons: "'name' is empty" and "'rowCount' is empty".
        protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons=new InvalidReasonsList();
            if (!_name.IsFilledIn())
			{
                             
					// The string array names the property the reason belongs to, and it must match
					// that property's name exactly.
					if (_usage_Input_name == WebParamUsageType.SetToRequired)
                    {
				    	reasons.Add(new InvalidReason(this, "'name' must be filled in", new string[] { "name" }));
                    }
                    else if (_usage_Input_name == WebParamUsageType.SetToNotEmpty)
                    {
                        reasons.Add(new InvalidReason(this, "'name' is empty", BreakLevel.NoBreak, new string[] { "name" }));
                    }

            }
            if (!_description.IsFilledIn())
			{
                             
					if (_usage_Input_description == WebParamUsageType.SetToRequired)
                    {
				    	reasons.Add(new InvalidReason(this, "'description' must be filled in", new string[] { "description" }));
                    }
                    else if (_usage_Input_description == WebParamUsageType.SetToNotEmpty)
                    {
                        reasons.Add(new InvalidReason(this, "'description' is empty", BreakLevel.NoBreak, new string[] { "description" }));
                    }

            }
            if (!_enabled.IsFilledIn())
			{
                             
					if (_usage_Input_enabled == WebParamUsageType.SetToRequired)
                    {
				    	reasons.Add(new InvalidReason(this, "'enabled' must be filled in", new string[] { "enabled" }));
                    }
                    else if (_usage_Input_enabled == WebParamUsageType.SetToNotEmpty)
                    {
                        reasons.Add(new InvalidReason(this, "'enabled' is empty", BreakLevel.NoBreak, new string[] { "enabled" }));
                    }

            }
            if (!_customScheduleXml.IsFilledIn())
			{
                             
					if (_usage_Input_customScheduleXml == WebParamUsageType.SetToRequired)
                    {
				    	reasons.Add(new InvalidReason(this, "'customScheduleXml' must be filled in", new string[] { "customScheduleXml" }));
                    }
                    else if (_usage_Input_customScheduleXml == WebParamUsageType.SetToNotEmpty)
                    {
                        reasons.Add(new InvalidReason(this, "'customScheduleXml' is empty", BreakLevel.NoBreak, new string[] { "customScheduleXml" }));
                    }

            }
            if (!_replicationType.IsFilledIn())
			{
                             
					if (_usage_Input_replicationType == WebParamUsageType.SetToRequired)
                    {
				    	reasons.Add(new InvalidReason(this, "'replicationType' must be filled in", new string[] { "replicationType" }));
                    }
                    else if (_usage_Input_replicationType == WebParamUsageType.SetToNotEmpty)
                    {
                        reasons.Add(new InvalidReason(this, "'replicationType' is empty", BreakLevel.NoBreak, new string[] { "replicationType" }));
                    }

            }
            if (!_resourceIdentificationGuids.IsFilledIn())
			{
                             
					if (_usage_Input_resourceIdentificationGuids == WebParamUsageType.SetToRequired)
                    {
				    	reasons.Add(new InvalidReason(this, "'resourceIdentificationGuids' must be filled in", new string[] { "resourceIdentificationGuids" }));
                    }
                    else if (_usage_Input_resourceIdentificationGuids == WebParamUsageType.SetToNotEmpty)
                    {
                        reasons.Add(new InvalidReason(this, "'resourceIdentificationGuids' is empty", BreakLevel.NoBreak, new string[] { "resourceIdentificationGuids" }));
                    }

            }
            if (!_eventClassGuids.IsFilledIn())
			{
                             
					if (_usage_Input_eventClassGuids == WebParamUsageType.SetToRequired)
                    {
				    	reasons.Add(new InvalidReason(this, "'eventClassGuids' must be filled in", new string[] { "eventClassGuids" }));
                    }
                    else if (_usage_Input_eventClassGuids == WebParamUsageType.SetToNotEmpty)
                    {
                        reasons.Add(new InvalidReason(this, "'eventClassGuids' is empty", BreakLevel.NoBreak, new string[] { "eventClassGuids" }));
                    }

            }
            if (!_rowCount.IsFilledIn())
			{
                             
					if (_usage_Input_rowCount == WebParamUsageType.SetToRequired)
                    {
				    	reasons.Add(new InvalidReason(this, "'rowCount' must be filled in", new string[] { "rowCount" }));
                    }
                    else if (_usage_Input_rowCount == WebParamUsageType.SetToNotEmpty)
                    {
                        reasons.Add(new InvalidReason(this, "'rowCount' is empty", BreakLevel.NoBreak, new string[] { "rowCount" }));
                    }

            }
            if (!_resend.IsFilledIn())
			{
                             
					if (_usage_Input_resend == WebParamUsageType.SetToRequired)
                    {
				    	reasons.Add(new InvalidReason(this, "'resend' must be filled in", new string[] { "resend" }));
                    }
                    else if (_usage_Input_resend == WebParamUsageType.SetToNotEmpty)
                    {
                        reasons.Add(new InvalidReason(this, "'resend' is empty", BreakLevel.NoBreak, new string[] { "resend" }));
                    }

            }
            if (!_direction.IsFilledIn())
			{
                             
					if (_usage_Input_direction == WebParamUsageType.SetToRequired)
                    {
				    	reasons.Add(new InvalidReason(this, "'direction' must be filled in", new string[] { "direction" }));
                    }
                    else if (_usage_Input_direction == WebParamUsageType.SetToNotEmpty)
                    {
                        reasons.Add(new InvalidReason(this, "'direction' is empty", BreakLevel.NoBreak, new string[] { "direction" }));
                    }

            }
            if (!_parentFolderGuid.IsFilledIn())
			{
                             
					if (_usage_Input_parentFolderGuid == WebParamUsageType.SetToRequired)
                    {
				    	reasons.Add(new InvalidReason(this, "'parentFolderGuid' must be filled in", new string[] { "parentFolderGuid" }));
                    }
                    else if (_usage_Input_parentFolderGuid == WebParamUsageType.SetToNotEmpty)
                    {
                        reasons.Add(new InvalidReason(this, "'parentFolderGuid' is empty", BreakLevel.NoBreak, new string[] { "parentFolderGuid" }));
                    }

            }
            // Url is checked only when overriding, because otherwise GetServiceUrl builds the
            // address. With overrideDefaultUrl true and Url empty, one NoBreak reason is added;
            // with it false and Url empty, none is.
            if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				reasons.Add(new InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreak, new string[] { "Url" }));
			}

			// GetInvalidReasons turns the collected list into the array the base class expects.
			// When no check fired, that array comes from an empty list.
			return reasons.GetInvalidReasons();
		}
        #endregion
        #endregion
        #region IStorable Members

        // Writes the base state first, then every field under a string key equal to its field
        // name. ReadFromStream looks values up by these same keys. Renaming a key on one side only
        // means that value is no longer restored from workflows saved under the old key.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
   			stream.AddValue("_Url", _Url);
		    stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            // The usage enums are cast to object, so each is passed as a boxed value through the
            // same AddValue path as the other entries.
            stream.AddValue("_usage_Input_name", (object)_usage_Input_name);
            stream.AddValue("_name", _name);
            stream.AddValue("_usage_Input_description", (object)_usage_Input_description);
            stream.AddValue("_description", _description);
            stream.AddValue("_usage_Input_enabled", (object)_usage_Input_enabled);
            stream.AddValue("_enabled", _enabled);
            stream.AddValue("_usage_Input_customScheduleXml", (object)_usage_Input_customScheduleXml);
            stream.AddValue("_customScheduleXml", _customScheduleXml);
            stream.AddValue("_usage_Input_replicationType", (object)_usage_Input_replicationType);
            stream.AddValue("_replicationType", _replicationType);
            stream.AddValue("_usage_Input_resourceIdentificationGuids", (object)_usage_Input_resourceIdentificationGuids);
            stream.AddValue("_resourceIdentificationGuids", _resourceIdentificationGuids);
            stream.AddValue("_usage_Input_eventClassGuids", (object)_usage_Input_eventClassGuids);
            stream.AddValue("_eventClassGuids", _eventClassGuids);
            stream.AddValue("_usage_Input_rowCount", (object)_usage_Input_rowCount);
            stream.AddValue("_rowCount", _rowCount);
            stream.AddValue("_usage_Input_resend", (object)_usage_Input_resend);
            stream.AddValue("_resend", _resend);
            stream.AddValue("_usage_Input_direction", (object)_usage_Input_direction);
            stream.AddValue("_direction", _direction);
            stream.AddValue("_usage_Input_parentFolderGuid", (object)_usage_Input_parentFolderGuid);
            stream.AddValue("_parentFolderGuid", _parentFolderGuid);
           
        }

        // Mirrors WriteToStream after letting the base read its part. Most entries sit behind
        // ContainsValue checks, so a stream that lacks a key leaves the field at its initialiser
        // value. _Timeout and _Result are read without such a check, so they are expected in every
        // stream.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
			if(stream.ContainsValue("_Url"))
			{
				_Url=(VariableOrValueDataType)stream.GetValue("_Url",typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("overrideDefaultUrl"))
			{
				// overrideDefaultUrl is read with the generic GetValue<bool>, and _canReturnNull
				// below with GetBoolean. Both read back a bool written by AddValue.
				overrideDefaultUrl=stream.GetValue<bool>("overrideDefaultUrl");       
			}
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
            {
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            // _Result is cast straight to String, because what was stored is the variable name,
            // not a Guid.
            _Result = (String)stream.GetValue("_Result", typeof(String));
            if (stream.ContainsValue("_usage_Input_name"))
            {
                _usage_Input_name = WebParamUsageType.SetToNotEmpty;
            }
            if (stream.ContainsValue("_name"))
            {
                // Each input is cast back to VariableOrValueDataType, the type it was written as.
                // A missing key leaves the empty typed object created by the field initialiser.
                _name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_description"))
            {
                _usage_Input_description = WebParamUsageType.SetToNotEmpty;
            }
            if (stream.ContainsValue("_description"))
            {
                _description = (VariableOrValueDataType)stream.GetValue("_description", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_enabled"))
            {
                _usage_Input_enabled = WebParamUsageType.SetToNotEmpty;
            }
            if (stream.ContainsValue("_enabled"))
            {
                _enabled = (VariableOrValueDataType)stream.GetValue("_enabled", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_customScheduleXml"))
            {
                _usage_Input_customScheduleXml = WebParamUsageType.SetToNotEmpty;
            }
            if (stream.ContainsValue("_customScheduleXml"))
            {
                _customScheduleXml = (VariableOrValueDataType)stream.GetValue("_customScheduleXml", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_replicationType"))
            {
                _usage_Input_replicationType = WebParamUsageType.SetToNotEmpty;
            }
            if (stream.ContainsValue("_replicationType"))
            {
                _replicationType = (VariableOrValueDataType)stream.GetValue("_replicationType", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_resourceIdentificationGuids"))
            {
                _usage_Input_resourceIdentificationGuids = WebParamUsageType.SetToNotEmpty;
            }
            if (stream.ContainsValue("_resourceIdentificationGuids"))
            {
                _resourceIdentificationGuids = (VariableOrValueDataType)stream.GetValue("_resourceIdentificationGuids", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_eventClassGuids"))
            {
                _usage_Input_eventClassGuids = WebParamUsageType.SetToNotEmpty;
            }
            if (stream.ContainsValue("_eventClassGuids"))
            {
                _eventClassGuids = (VariableOrValueDataType)stream.GetValue("_eventClassGuids", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_rowCount"))
            {
                _usage_Input_rowCount = WebParamUsageType.SetToNotEmpty;
            }
            if (stream.ContainsValue("_rowCount"))
            {
                _rowCount = (VariableOrValueDataType)stream.GetValue("_rowCount", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_resend"))
            {
                _usage_Input_resend = WebParamUsageType.SetToNotEmpty;
            }
            if (stream.ContainsValue("_resend"))
            {
                _resend = (VariableOrValueDataType)stream.GetValue("_resend", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_direction"))
            {
                _usage_Input_direction = WebParamUsageType.SetToNotEmpty;
            }
            if (stream.ContainsValue("_direction"))
            {
                _direction = (VariableOrValueDataType)stream.GetValue("_direction", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_parentFolderGuid"))
            {
                _usage_Input_parentFolderGuid = WebParamUsageType.SetToNotEmpty;
            }
            if (stream.ContainsValue("_parentFolderGuid"))
            {
                _parentFolderGuid = (VariableOrValueDataType)stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType));
            }
         
        }

        // Declares the single variable this component adds to the workflow: a Guid under the name
        // in Result, with CanReturnNull as the last constructor argument. If Result is null or
        // empty the returned array is empty and no variable is declared. The typeof(Guid) matches
        // the Guid that Run stores.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> dataDefinitionList = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            if (Result != null && Result != string.Empty)
                dataDefinitionList.Add(new JalteZa.Core.Data.DataDefinition(Result, typeof(System.Guid), false,this.CanReturnNull));
            
            return dataDefinitionList.ToArray();
        }



        #endregion



        #region IOrchestrationComponent Members

        // Resolves each input against data in declaration order, then the connection settings,
        // then makes exactly one service call and stores its Guid. An exception from any step is
        // logged with its message when error logging is on, then rethrown.
        public override void Run(IData data)
        {
            try
            {
                // The null that a SetToNotUsed parameter is set to, so that parameter reaches the
                // service as null.
                object objNull = null;
                // GetValue is called before the usage check, so the input is resolved, and any
                // cast failure raised, even when the value is then replaced by null.
                String name = (String)this.name.GetValue(data);
                // Unless the input is SetToNotUsed its value is kept and, with debug logging on,
                // logged with its name and type. A null string gets its own 'value is NULL'
                // message, so the format never receives a null value to print.
                if (_usage_Input_name != WebParamUsageType.SetToNotUsed)
                {
                    if (IsDebugEnabled)
                    {
                        if (name != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(String), name));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(String)));
                    }
                }
                else
                {
                    // For a reference type such as String, IsValueType is false, so control falls
                    // through to assigning null. The guard throws only for value-typed parameters,
                    // before a cast of null to a value type could run.
                    if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    name = (String)objNull;
                }
                String description = (String)this.description.GetValue(data);
                if (_usage_Input_description != WebParamUsageType.SetToNotUsed)
                {
                    if (IsDebugEnabled)
                    {
                        if (description != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(String), description));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(String)));
                    }
                }
                else
                {
                    if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    description = (String)objNull;
                }
                // A Boolean cannot be null, so this input needs only one log format. The (Boolean)
                // unboxing requires GetValue to return a boxed bool.
                Boolean enabled = (Boolean)this.enabled.GetValue(data);
                if (_usage_Input_enabled != WebParamUsageType.SetToNotUsed)
                {
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "enabled", typeof(Boolean), enabled));
                    }
                }
                else
                {
                    // Boolean is a value type, so marking enabled SetToNotUsed makes Run throw
                    // here instead of sending a value. The catch below logs that exception and
                    // rethrows it.
                    if (typeof(Boolean).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    enabled = (Boolean)objNull;
                }
                String customScheduleXml = (String)this.customScheduleXml.GetValue(data);
                if (_usage_Input_customScheduleXml != WebParamUsageType.SetToNotUsed)
                {
                    if (IsDebugEnabled)
                    {
                        if (customScheduleXml != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "customScheduleXml", typeof(String), customScheduleXml));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "customScheduleXml", typeof(String)));
                    }
                }
                else
                {
                    if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    customScheduleXml = (String)objNull;
                }
                String replicationType = (String)this.replicationType.GetValue(data);
                if (_usage_Input_replicationType != WebParamUsageType.SetToNotUsed)
                {
                    if (IsDebugEnabled)
                    {
                        if (replicationType != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "replicationType", typeof(String), replicationType));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "replicationType", typeof(String)));
                    }
                }
                else
                {
                    if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    replicationType = (String)objNull;
                }
                String resourceIdentificationGuids = (String)this.resourceIdentificationGuids.GetValue(data);
                if (_usage_Input_resourceIdentificationGuids != WebParamUsageType.SetToNotUsed)
                {
                    if (IsDebugEnabled)
                    {
                        if (resourceIdentificationGuids != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceIdentificationGuids", typeof(String), resourceIdentificationGuids));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceIdentificationGuids", typeof(String)));
                    }
                }
                else
                {
                    if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    resourceIdentificationGuids = (String)objNull;
                }
                String eventClassGuids = (String)this.eventClassGuids.GetValue(data);
                if (_usage_Input_eventClassGuids != WebParamUsageType.SetToNotUsed)
                {
                    if (IsDebugEnabled)
                    {
                        if (eventClassGuids != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "eventClassGuids", typeof(String), eventClassGuids));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "eventClassGuids", typeof(String)));
                    }
                }
                else
                {
                    if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    eventClassGuids = (String)objNull;
                }
                // Unboxed as Int32. A resolved value of another boxed type throws
                // InvalidCastException, which the catch below logs and rethrows.
                Int32 rowCount = (Int32)this.rowCount.GetValue(data);
                if (_usage_Input_rowCount != WebParamUsageType.SetToNotUsed)
                {
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "rowCount", typeof(Int32), rowCount));
                    }
                }
                else
                {
                    // Int32 is a value type, so rowCount set to SetToNotUsed throws here, just as
                    // for the Boolean inputs.
                    if (typeof(Int32).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    rowCount = (Int32)objNull;
                }
                Boolean resend = (Boolean)this.resend.GetValue(data);
                if (_usage_Input_resend != WebParamUsageType.SetToNotUsed)
                {
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resend", typeof(Boolean), resend));
                    }
                }
                else
                {
                    // Same rule as for enabled: resend cannot be left unused, because a Boolean
                    // has no null to send.
                    if (typeof(Boolean).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    resend = (Boolean)objNull;
                }
                String direction = (String)this.direction.GetValue(data);
                if (_usage_Input_direction != WebParamUsageType.SetToNotUsed)
                {
                    if (IsDebugEnabled)
                    {
                        if (direction != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "direction", typeof(String), direction));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "direction", typeof(String)));
                    }
                }
                else
                {
                    if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    direction = (String)objNull;
                }
                String parentFolderGuid = (String)this.parentFolderGuid.GetValue(data);
                if (_usage_Input_parentFolderGuid != WebParamUsageType.SetToNotUsed)
                {
                    if (IsDebugEnabled)
                    {
                        if (parentFolderGuid != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(String), parentFolderGuid));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "parentFolderGuid", typeof(String)));
                    }
                }
                else
                {
                    if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    parentFolderGuid = (String)objNull;
                }
                
                // The server name is read with 'as String', so a non-string value becomes null
                // instead of throwing. It is used only when the URL is not overridden.
                string nsName = this.NotificationServerName.GetValue(data) as String;
                if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
				// Url is read whether or not it overrides the address, because the non-override
				// path also passes it to GetServiceUrl.
				string urlParam = (String)Url.GetValue(data);
				Boolean useHTTPS = (Boolean)UseHTTPS.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + urlParam);
                // The Int32 cast needs Timeout to resolve to a boxed int. The initial value 10000
                // applies when the property was never changed.
                Int32 timeout = (Int32)Timeout.GetValue(data);
                if (IsDebugEnabled) LogDebug(data, "Timeout = " + timeout.ToString());

                // Credentials come from the token located by GetSecurityToken. Without one the
                // call cannot be authenticated, so Run stops here with an exception, which the
                // catch logs and rethrows.
                ProxySecurityToken tokenComponent = GetSecurityToken(data);
                if (tokenComponent == null)
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                // Each run builds a new proxy, so URL, timeout and credentials are set afresh
                // every time and nothing carries over between runs.
                HierarchyManagementService service = new HierarchyManagementService();
                tokenComponent.SetAuthentication(service);

				if (overrideDefaultUrl == true)
					service.Url = urlParam;
				else
                    service.Url = ASDKServiceHelper.GetServiceUrl(urlParam, nsName, useHTTPS); 
                // The timeout applies to this proxy only, so it covers the one service call below.
                service.Timeout = timeout;

				if (IsDebugEnabled)  LogDebug(data,"Actual Url = " + service.Url);

                // The arguments follow the proxy method's parameter order. Several neighbouring
                // parameters are strings, so swapping two of them would still compile but send the
                // wrong values. A SetToNotUsed string input arrives here as null.
                Guid varResult = service.CreateCustomEventHierarchyRule(name, description, enabled, customScheduleXml, replicationType, resourceIdentificationGuids, eventClassGuids, rowCount, resend, direction, parentFolderGuid);
                // The Guid is stored under the variable name held in Result, the same name that
                // GetAddedData declared with type Guid.
                data[Result] = varResult;

                if (IsDebugEnabled) LogDebug(data, "done!");
            }
            catch (Exception ex)
            {
                // The log message holds only ex.Message. The full exception, including its type
                // and stack, goes to the caller through the rethrow.
                if (IsErrorEnabled)
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                // 'throw;' rethrows the same exception object with its original stack trace, so
                // the failure reaches the caller unchanged after being logged.
                throw;
            }

        }

        #endregion
    }
}
