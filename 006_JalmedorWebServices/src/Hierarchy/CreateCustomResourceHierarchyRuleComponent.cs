/*
 * Wraps one call to a hierarchy management web service method as a configurable workflow
 * component. The component holds eleven input values, a URL, a timeout and an output variable name
 * as properties. At design time the constructor rewrites the default endpoint's host to localhost.
 * RunValidation reports empty inputs according to each input's usage setting. WriteToStream and
 * ReadFromStream persist the configuration under fixed string keys, and GetAddedData declares the
 * Guid output variable. At run time Run resolves every input against the process data, gets a
 * security token, points a HierarchyManagementService proxy at either the raw or a helper-built
 * URL, calls CreateCustomResourceHierarchyRule and stores the returned Guid under the Result name.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Design;
using JalteZa.Core.StaticFactory;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core;
using Alvovio.Workflow.Core;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Framework.Editors.Assemblers;
using Alvovio.Workflow.Core.Orchestration;




namespace Jalmedor.WebServices.Hierarchy
{
    /// <summary>
    /// Invokes the 'CreateCustomResourceHierarchyRule' web service.
    /// </summary>
    [PropertyPageJoin("Configuration", new String[] { "relative url", "headers", "inputs", "outputs" })]
    [ComponentName("CreateCustomResourceHierarchyRuleComponent (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Jalmedor)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Advanced", new String[] { "Others" })]
    [PropertyPageJoin("Params Usage", new String[] { "input params", "output params" })]
    [PropertyPageOrder(new String[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    public class CreateCustomResourceHierarchyRuleComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent
    {
        // Sets a design-time default for Url. All other fields get their values from their
        // initializers, before this body runs.
        public CreateCustomResourceHierarchyRuleComponent()
        {
            // The URL default is touched only in design mode. Outside it the constructor leaves
            // Url exactly as its field initializer created it.
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";
                string urlDefVal = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";
                string parsedUrl = urlDefVal;
                string[] parsedContent = parsedUrl.Split(new Char[] { '/' });

                // The switch acts only on index 2, so for a URL of this shape only the host
                // segment is replaced. Every other segment, including the path, is kept as split.
                for (int i = 0; i < parsedContent.Length; i++)
                {
                    switch (i)
                    {
                        case 2: parsedContent[i] = "localhost"; break;
                    }
                }   
                string parsedDefVal = String.Join("/", parsedContent);
                this.Url.DefaultValue = parsedDefVal;
            }
        }

        // Each input is a pair of fields. The WebParamUsageType decides how RunValidation and Run
        // treat the input, and the VariableOrValueDataType is typed to the CLR type that Run casts
        // the resolved value to. Every usage starts as Used.
        WebParamUsageType _usage_Input_name = WebParamUsageType.Used;
        VariableOrValueDataType _name = new VariableOrValueDataType(typeof(String));

        WebParamUsageType _usage_Input_description = WebParamUsageType.Used;
        VariableOrValueDataType _description = new VariableOrValueDataType(typeof(String));

        WebParamUsageType _usage_Input_enabled = WebParamUsageType.Used;
        // Boolean input. Because Boolean is a value type, Run throws if this input's usage is
        // Ignored, and the unboxing cast there fails if the value resolves to null.
        VariableOrValueDataType _enabled = new VariableOrValueDataType(typeof(Boolean));

        WebParamUsageType _usage_Input_customScheduleXml = WebParamUsageType.Used;
        VariableOrValueDataType _customScheduleXml = new VariableOrValueDataType(typeof(String));

        WebParamUsageType _usage_Input_replicationType = WebParamUsageType.Used;
        VariableOrValueDataType _replicationType = new VariableOrValueDataType(typeof(String));

        WebParamUsageType _usage_Input_resourceIdentificationGuids = WebParamUsageType.Used;
        VariableOrValueDataType _resourceIdentificationGuids = new VariableOrValueDataType(typeof(String));

        WebParamUsageType _usage_Input_dataClassGuids = WebParamUsageType.Used;
        VariableOrValueDataType _dataClassGuids = new VariableOrValueDataType(typeof(String));

        WebParamUsageType _usage_Input_verificationEnabled = WebParamUsageType.Used;
        VariableOrValueDataType _verificationEnabled = new VariableOrValueDataType(typeof(Boolean));

        WebParamUsageType _usage_Input_verificationLevel = WebParamUsageType.Used;
        // Int32 input. Like the Boolean inputs, Run unboxes it, so it must resolve to a number at
        // run time.
        VariableOrValueDataType _verificationLevel = new VariableOrValueDataType(typeof(Int32));

        WebParamUsageType _usage_Input_direction = WebParamUsageType.Used;
        VariableOrValueDataType _direction = new VariableOrValueDataType(typeof(String));

        WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.Used;
        // Guid input, the only non-string reference for where the new rule is placed by the
        // service call. Run unboxes it the same way as the other value-type inputs.
        VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(System.Guid));

        // Defaults to 10000. Run unboxes the resolved value as Int32 and assigns it unchanged to
        // the proxy's Timeout property.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
        [VariableOrValueNotEmptyRule]
        [Category("Others")]
        [VariableType(typeof(Int32), false, false)]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }

            set
            {
                this._Timeout = value;
                // The setter stores the new object and then calls the base IsValid(true). This
                // only happens when a new object is assigned, not when the returned object is
                // changed in place. Every VariableOrValueDataType property below follows the same
                // pattern.
                this.IsValid(true);
            }
        }


        
        // The property names match the strings used in RunValidation's messages and field lists.
        // Renaming a property means updating those literals as well.
        [Category("inputs")]
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
                this.IsValid(true);
            }
        }

        
        [Category("inputs")]
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType description
        {
            get
            {
                return this._description;
            }

            set
            {
                this._description = value;
                this.IsValid(true);
            }
        }

        
        // Resolved as a Boolean in Run and sent as the third argument of the service call.
        [Category("inputs")]
        [VariableType(typeof(Boolean), false, false)]
        public VariableOrValueDataType enabled
        {
            get
            {
                return this._enabled;
            }

            set
            {
                this._enabled = value;
                this.IsValid(true);
            }
        }

        
        [Category("inputs")]
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType customScheduleXml
        {
            get
            {
                return this._customScheduleXml;
            }

            set
            {
                this._customScheduleXml = value;
                this.IsValid(true);
            }
        }

        
        [Category("inputs")]
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType replicationType
        {
            get
            {
                return this._replicationType;
            }

            set
            {
                this._replicationType = value;
                this.IsValid(true);
            }
        }

        
        [Category("inputs")]
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType resourceIdentificationGuids
        {
            get
            {
                return this._resourceIdentificationGuids;
            }

            set
            {
                this._resourceIdentificationGuids = value;
                this.IsValid(true);
            }
        }

        
        [Category("inputs")]
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType dataClassGuids
        {
            get
            {
                return this._dataClassGuids;
            }

            set
            {
                this._dataClassGuids = value;
                this.IsValid(true);
            }
        }

        
        // Together with verificationLevel, this is one of two consecutive value-type inputs sent
        // to the service as a Boolean and an Int32.
        [Category("inputs")]
        [VariableType(typeof(Boolean), false, false)]
        public VariableOrValueDataType verificationEnabled
        {
            get
            {
                return this._verificationEnabled;
            }

            set
            {
                this._verificationEnabled = value;
                this.IsValid(true);
            }
        }

        
        [Category("inputs")]
        [VariableType(typeof(Int32), false, false)]
        public VariableOrValueDataType verificationLevel
        {
            get
            {
                return this._verificationLevel;
            }

            set
            {
                this._verificationLevel = value;
                this.IsValid(true);
            }
        }

        
        [Category("inputs")]
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType direction
        {
            get
            {
                return this._direction;
            }

            set
            {
                this._direction = value;
                this.IsValid(true);
            }
        }

        
        // Sent as the last argument of the service call. Run unboxes it as System.Guid, so it
        // cannot resolve to null.
        [Category("inputs")]
        [VariableType(typeof(System.Guid), false, false)]
        public VariableOrValueDataType parentFolderGuid
        {
            get
            {
                return this._parentFolderGuid;
            }

            set
            {
                this._parentFolderGuid = value;
                this.IsValid(true);
            }
        }
   

        // When false, Run passes Url to ASDKServiceHelper.GetServiceUrl with the server name and
        // HTTPS flag to build the endpoint. When true, Url is used as the endpoint verbatim, and
        // RunValidation reports it if it is empty.
        private bool overrideDefaultUrl;
        [PropertyIndex(0)]
        [Category("relative url")]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
          // This property is plain storage with no validation call. It is also written and read by
          // the persistence methods under the key "overrideDefaultUrl".
          get { return this.overrideDefaultUrl; }
          set { this.overrideDefaultUrl = value; }
        }

        // Holds either a complete endpoint or the input to GetServiceUrl, depending on
        // OverrideDefaultUrl. The design-time constructor sets its default with the host replaced
        // by localhost.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        [Category("relative url")]
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this._Url = value;
                this.IsValid(true);
            }
        }

        // Passed as the last argument of the DataDefinition that GetAddedData builds for the
        // Result variable, next to the Guid type.
        private bool _canReturnNull;
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get { return this._canReturnNull; }
            set
            {             
                this._canReturnNull = value;
                this.IsValid(true);
            }
        }

        // This is the name of the process variable, not its value. GetAddedData declares a Guid
        // variable under this name, and Run writes the service's returned Guid into data under it.
        // The default is the class name followed by "Result".
        private string _Result = "CreateCustomResourceHierarchyRuleComponentResult";
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [StringNotEmptyRule]
        [Category("outputs")]
        [VariableType(typeof(System.Guid), false, true)]
        public string Result
        {
            get { return this._Result; }
            set
            {
                this._Result = value;
                this.IsValid(true);
            }
        }

        // Checks each input in declaration order, then Url. For an empty input, Required adds a
        // reason at the break level chosen by the shorter InvalidReason constructor, Used adds a
        // BreakLevel.Low reason, and Ignored adds nothing. With every usage at its default of Used
        // and no input filled in, the list holds eleven Low reasons.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonsList = new InvalidReasonsList();

        // Each block below repeats this shape for one input, naming that input in both the message
        // and the field array.
        if (!this._name.IsFilledIn())
        {
        if (_usage_Input_name == WebParamUsageType.Required)
                reasonsList.Add(new InvalidReason(this, "'name' must be filled in", new string[] { "name" }));
            else if (_usage_Input_name == WebParamUsageType.Used)
                reasonsList.Add(new InvalidReason(this, "'name' is empty", BreakLevel.Low, new string[] { "name" }));
    }
        if (!this._description.IsFilledIn())
        {
        if (_usage_Input_description == WebParamUsageType.Required)
                reasonsList.Add(new InvalidReason(this, "'description' must be filled in", new string[] { "description" }));
            else if (_usage_Input_description == WebParamUsageType.Used)
                reasonsList.Add(new InvalidReason(this, "'description' is empty", BreakLevel.Low, new string[] { "description" }));
    }
        if (!this._enabled.IsFilledIn())
        {
        if (_usage_Input_enabled == WebParamUsageType.Required)
                reasonsList.Add(new InvalidReason(this, "'enabled' must be filled in", new string[] { "enabled" }));
            else if (_usage_Input_enabled == WebParamUsageType.Used)
                reasonsList.Add(new InvalidReason(this, "'enabled' is empty", BreakLevel.Low, new string[] { "enabled" }));
    }
        if (!this._customScheduleXml.IsFilledIn())
        {
        if (_usage_Input_customScheduleXml == WebParamUsageType.Required)
                reasonsList.Add(new InvalidReason(this, "'customScheduleXml' must be filled in", new string[] { "customScheduleXml" }));
            else if (_usage_Input_customScheduleXml == WebParamUsageType.Used)
                reasonsList.Add(new InvalidReason(this, "'customScheduleXml' is empty", BreakLevel.Low, new string[] { "customScheduleXml" }));
    }
        if (!this._replicationType.IsFilledIn())
        {
        if (_usage_Input_replicationType == WebParamUsageType.Required)
                reasonsList.Add(new InvalidReason(this, "'replicationType' must be filled in", new string[] { "replicationType" }));
            else if (_usage_Input_replicationType == WebParamUsageType.Used)
                reasonsList.Add(new InvalidReason(this, "'replicationType' is empty", BreakLevel.Low, new string[] { "replicationType" }));
    }
        if (!this._resourceIdentificationGuids.IsFilledIn())
        {
        if (_usage_Input_resourceIdentificationGuids == WebParamUsageType.Required)
                reasonsList.Add(new InvalidReason(this, "'resourceIdentificationGuids' must be filled in", new string[] { "resourceIdentificationGuids" }));
            else if (_usage_Input_resourceIdentificationGuids == WebParamUsageType.Used)
                reasonsList.Add(new InvalidReason(this, "'resourceIdentificationGuids' is empty", BreakLevel.Low, new string[] { "resourceIdentificationGuids" }));
    }
        if (!this._dataClassGuids.IsFilledIn())
        {
        if (_usage_Input_dataClassGuids == WebParamUsageType.Required)
                reasonsList.Add(new InvalidReason(this, "'dataClassGuids' must be filled in", new string[] { "dataClassGuids" }));
            else if (_usage_Input_dataClassGuids == WebParamUsageType.Used)
                reasonsList.Add(new InvalidReason(this, "'dataClassGuids' is empty", BreakLevel.Low, new string[] { "dataClassGuids" }));
    }
        if (!this._verificationEnabled.IsFilledIn())
        {
        if (_usage_Input_verificationEnabled == WebParamUsageType.Required)
                reasonsList.Add(new InvalidReason(this, "'verificationEnabled' must be filled in", new string[] { "verificationEnabled" }));
            else if (_usage_Input_verificationEnabled == WebParamUsageType.Used)
                reasonsList.Add(new InvalidReason(this, "'verificationEnabled' is empty", BreakLevel.Low, new string[] { "verificationEnabled" }));
    }
        if (!this._verificationLevel.IsFilledIn())
        {
        if (_usage_Input_verificationLevel == WebParamUsageType.Required)
                reasonsList.Add(new InvalidReason(this, "'verificationLevel' must be filled in", new string[] { "verificationLevel" }));
            else if (_usage_Input_verificationLevel == WebParamUsageType.Used)
                reasonsList.Add(new InvalidReason(this, "'verificationLevel' is empty", BreakLevel.Low, new string[] { "verificationLevel" }));
    }
        if (!this._direction.IsFilledIn())
        {
        if (_usage_Input_direction == WebParamUsageType.Required)
                reasonsList.Add(new InvalidReason(this, "'direction' must be filled in", new string[] { "direction" }));
            else if (_usage_Input_direction == WebParamUsageType.Used)
                reasonsList.Add(new InvalidReason(this, "'direction' is empty", BreakLevel.Low, new string[] { "direction" }));
    }
        if (!this._parentFolderGuid.IsFilledIn())
        {
        if (_usage_Input_parentFolderGuid == WebParamUsageType.Required)
                reasonsList.Add(new InvalidReason(this, "'parentFolderGuid' must be filled in", new string[] { "parentFolderGuid" }));
            else if (_usage_Input_parentFolderGuid == WebParamUsageType.Used)
                reasonsList.Add(new InvalidReason(this, "'parentFolderGuid' is empty", BreakLevel.Low, new string[] { "parentFolderGuid" }));
    }
        // Url is checked only while OverrideDefaultUrl is set. Without the override an empty Url
        // is not reported here, although Run still resolves it and hands it to GetServiceUrl.
        if (overrideDefaultUrl && !this._Url.IsFilledIn())
            reasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Low, new string[] { "Url" }));

            // Returns whatever was collected. If every input is filled in and the override rule
            // holds, the list is empty.
            return reasonsList.GetInvalidReasons();
        }




        // Writes the base state first, then the URL settings, Timeout, CanReturnNull and Result.
        // After that it writes each input as its usage followed by its value. The keys are the
        // field names as string literals, and ReadFromStream looks up the same strings, so
        // changing a key here breaks loading of components stored earlier.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            
            
            // Url and the override flag are stored together so a reloaded component resolves its
            // endpoint the same way it did when saved.
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            
            
            
            
            // Timeout, CanReturnNull and Result are written on every save. ReadFromStream depends
            // on this for the two of them it reads without a ContainsValue guard.
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", _Result);




            // Usage and value are written as adjacent keys for each input, in the same order as
            // the fields are declared.
            stream.AddValue("_usage_Input_name", _usage_Input_name);
            stream.AddValue("_name", _name);

            stream.AddValue("_usage_Input_description", _usage_Input_description);
            stream.AddValue("_description", _description);

            stream.AddValue("_usage_Input_enabled", _usage_Input_enabled);
            stream.AddValue("_enabled", _enabled);

            stream.AddValue("_usage_Input_customScheduleXml", _usage_Input_customScheduleXml);
            stream.AddValue("_customScheduleXml", _customScheduleXml);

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



        // Reads the base state first, mirroring the order in WriteToStream. Most keys are guarded
        // by ContainsValue, so a stream that lacks a key leaves that field at its initializer or
        // constructor value.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // If "_Url" is absent, the Url default from the constructor stays in place, which in
            // design mode is the localhost variant.
            if (stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<Boolean>("overrideDefaultUrl");
            
            
            
            
            
            // _Timeout and _Result are read without a ContainsValue guard. WriteToStream always
            // writes both keys.
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

            // Only CanReturnNull uses the typed GetBoolean accessor. Other scalars go through
            // GetValue with an explicit type.
            if (stream.ContainsValue("_canReturnNull"))
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._Result = (string)stream.GetValue("_Result", typeof(string));



            if (stream.ContainsValue("_usage_Input_name")) 
                _usage_Input_name = WebParamUsageType.Used;
            // Each input value is replaced only when its key exists. Otherwise the empty typed
            // object from the field initializer remains, and RunValidation would report that input
            // as empty.
            if (stream.ContainsValue("_name")) 
                _name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("_usage_Input_description")) 
                _usage_Input_description = WebParamUsageType.Used;
            if (stream.ContainsValue("_description")) 
                _description = (VariableOrValueDataType)stream.GetValue("_description", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("_usage_Input_enabled")) 
                _usage_Input_enabled = WebParamUsageType.Used;
            if (stream.ContainsValue("_enabled")) 
                _enabled = (VariableOrValueDataType)stream.GetValue("_enabled", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("_usage_Input_customScheduleXml")) 
                _usage_Input_customScheduleXml = WebParamUsageType.Used;
            if (stream.ContainsValue("_customScheduleXml")) 
                _customScheduleXml = (VariableOrValueDataType)stream.GetValue("_customScheduleXml", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("_usage_Input_replicationType")) 
                _usage_Input_replicationType = WebParamUsageType.Used;
            if (stream.ContainsValue("_replicationType")) 
                _replicationType = (VariableOrValueDataType)stream.GetValue("_replicationType", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("_usage_Input_resourceIdentificationGuids")) 
                _usage_Input_resourceIdentificationGuids = WebParamUsageType.Used;
            if (stream.ContainsValue("_resourceIdentificationGuids")) 
                _resourceIdentificationGuids = (VariableOrValueDataType)stream.GetValue("_resourceIdentificationGuids", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("_usage_Input_dataClassGuids")) 
                _usage_Input_dataClassGuids = WebParamUsageType.Used;
            if (stream.ContainsValue("_dataClassGuids")) 
                _dataClassGuids = (VariableOrValueDataType)stream.GetValue("_dataClassGuids", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("_usage_Input_verificationEnabled")) 
                _usage_Input_verificationEnabled = WebParamUsageType.Used;
            if (stream.ContainsValue("_verificationEnabled")) 
                _verificationEnabled = (VariableOrValueDataType)stream.GetValue("_verificationEnabled", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("_usage_Input_verificationLevel")) 
                _usage_Input_verificationLevel = WebParamUsageType.Used;
            if (stream.ContainsValue("_verificationLevel")) 
                _verificationLevel = (VariableOrValueDataType)stream.GetValue("_verificationLevel", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("_usage_Input_direction")) 
                _usage_Input_direction = WebParamUsageType.Used;
            if (stream.ContainsValue("_direction")) 
                _direction = (VariableOrValueDataType)stream.GetValue("_direction", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("_usage_Input_parentFolderGuid")) 
                _usage_Input_parentFolderGuid = WebParamUsageType.Used;
            if (stream.ContainsValue("_parentFolderGuid")) 
                _parentFolderGuid = (VariableOrValueDataType)stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType));
        }


        // Declares the one output this component adds to the process data. A null or empty Result
        // gives an empty array, so no variable is declared. Otherwise the definition uses the
        // Result name, the Guid type and CanReturnNull. The name and type have to agree with what
        // Run stores in data[this.Result].
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitionList = new List<DataDefinition>();
            if (this.Result != null && this.Result != "")
                dataDefinitionList.Add(new DataDefinition(this.Result, typeof(System.Guid), false, this.CanReturnNull));
            return dataDefinitionList.ToArray();
        }


        // Resolves each input against the process data in the order the service call takes them,
        // logging each value when debug is enabled. It then resolves the endpoint settings,
        // authenticates the proxy and makes the call. Any exception, including the ones raised
        // inside this method, is logged once and rethrown with a bare throw, which keeps the
        // original stack trace.
        public override  void Run(IData data)
        {
            try
            {
                // Remains null. This is the value an Ignored reference-type input is replaced
                // with.
                object ignoredWebParamValue = null;
                // This local shadows the field of the same name for the rest of Run, so the field
                // is reached only through the name property. The same holds for every input below.
                // A (String) cast of a null result gives null, which the debug branch logs as
                // "value is NULL".
                string _name = (String)name.GetValue(data);
                if (this._usage_Input_name != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                        if (_name != null)
                            this.LogDebug(data, "Param " + "name" + " of type = " + typeof(String) + " and value = " + _name);
                        else
                            this.LogDebug(data, "Param " + "name" + " of type = " + typeof(String) + " and value is NULL");
                }
                else
                {
                    // String is a reference type, so this check is false and an Ignored name is
                    // sent to the service as null. The string inputs below behave the same way.
                    if (typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _name = (String)ignoredWebParamValue;
                }
                // Same pattern as name: resolve, then either log the value or, when Ignored,
                // replace it with null.
                string _description = (String)description.GetValue(data);
                if (this._usage_Input_description != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                        if (_description != null)
                            this.LogDebug(data, "Param " + "description" + " of type = " + typeof(String) + " and value = " + _description);
                        else
                            this.LogDebug(data, "Param " + "description" + " of type = " + typeof(String) + " and value is NULL");
                }
                else
                {
                    if (typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _description = (String)ignoredWebParamValue;
                }
                // The (Boolean) unboxing cast throws if GetValue returns null, so an unset
                // value-type input fails here before any service call. The exception then goes to
                // the catch block below.
                Boolean _enabled = (Boolean)enabled.GetValue(data);
                if (this._usage_Input_enabled != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                        this.LogDebug(data, "Param " + "enabled" + " of type = " + typeof(Boolean) + " and value = " + _enabled);
                }
                else
                {
                    // Boolean is a value type, so with usage Ignored this check is true and the
                    // component throws. verificationEnabled, verificationLevel and
                    // parentFolderGuid take the same path.
                    if (typeof(Boolean).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _enabled = (Boolean)ignoredWebParamValue;
                }
                string _customScheduleXml = (String)customScheduleXml.GetValue(data);
                if (this._usage_Input_customScheduleXml != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                        if (_customScheduleXml != null)
                            this.LogDebug(data, "Param " + "customScheduleXml" + " of type = " + typeof(String) + " and value = " + _customScheduleXml);
                        else
                            this.LogDebug(data, "Param " + "customScheduleXml" + " of type = " + typeof(String) + " and value is NULL");
                }
                else
                {
                    if (typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _customScheduleXml = (String)ignoredWebParamValue;
                }
                string _replicationType = (String)replicationType.GetValue(data);
                if (this._usage_Input_replicationType != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                        if (_replicationType != null)
                            this.LogDebug(data, "Param " + "replicationType" + " of type = " + typeof(String) + " and value = " + _replicationType);
                        else
                            this.LogDebug(data, "Param " + "replicationType" + " of type = " + typeof(String) + " and value is NULL");
                }
                else
                {
                    if (typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _replicationType = (String)ignoredWebParamValue;
                }
                // Sent to the service as a plain string. Any parsing of the GUID list is left to
                // the service.
                string _resourceIdentificationGuids = (String)resourceIdentificationGuids.GetValue(data);
                if (this._usage_Input_resourceIdentificationGuids != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                        if (_resourceIdentificationGuids != null)
                            this.LogDebug(data, "Param " + "resourceIdentificationGuids" + " of type = " + typeof(String) + " and value = " + _resourceIdentificationGuids);
                        else
                            this.LogDebug(data, "Param " + "resourceIdentificationGuids" + " of type = " + typeof(String) + " and value is NULL");
                }
                else
                {
                    if (typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _resourceIdentificationGuids = (String)ignoredWebParamValue;
                }
                string _dataClassGuids = (String)dataClassGuids.GetValue(data);
                if (this._usage_Input_dataClassGuids != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                        if (_dataClassGuids != null)
                            this.LogDebug(data, "Param " + "dataClassGuids" + " of type = " + typeof(String) + " and value = " + _dataClassGuids);
                        else
                            this.LogDebug(data, "Param " + "dataClassGuids" + " of type = " + typeof(String) + " and value is NULL");
                }
                else
                {
                    if (typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _dataClassGuids = (String)ignoredWebParamValue;
                }
                Boolean _verificationEnabled = (Boolean)verificationEnabled.GetValue(data);
                if (this._usage_Input_verificationEnabled != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                        this.LogDebug(data, "Param " + "verificationEnabled" + " of type = " + typeof(Boolean) + " and value = " + _verificationEnabled);
                }
                else
                {
                    if (typeof(Boolean).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _verificationEnabled = (Boolean)ignoredWebParamValue;
                }
                // Int32 behaves like Boolean here: null fails the unboxing cast, and Ignored
                // throws.
                Int32 _verificationLevel = (Int32)verificationLevel.GetValue(data);
                if (this._usage_Input_verificationLevel != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                        this.LogDebug(data, "Param " + "verificationLevel" + " of type = " + typeof(Int32) + " and value = " + _verificationLevel);
                }
                else
                {
                    if (typeof(Int32).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _verificationLevel = (Int32)ignoredWebParamValue;
                }
                string _direction = (String)direction.GetValue(data);
                if (this._usage_Input_direction != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                        if (_direction != null)
                            this.LogDebug(data, "Param " + "direction" + " of type = " + typeof(String) + " and value = " + _direction);
                        else
                            this.LogDebug(data, "Param " + "direction" + " of type = " + typeof(String) + " and value is NULL");
                }
                else
                {
                    if (typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _direction = (String)ignoredWebParamValue;
                }
                // Guid is the last value-type input and follows the same rules as the Boolean and
                // Int32 ones.
                System.Guid _parentFolderGuid = (System.Guid)parentFolderGuid.GetValue(data);
                if (this._usage_Input_parentFolderGuid != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                        this.LogDebug(data, "Param " + "parentFolderGuid" + " of type = " + typeof(System.Guid) + " and value = " + _parentFolderGuid);
                }
                else
                {
                    if (typeof(System.Guid).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _parentFolderGuid = (System.Guid)ignoredWebParamValue;
                }

                // NotificationServerName and UseHTTPS are not declared in this class. Their values
                // affect the endpoint only when the URL is not overridden, but both are resolved
                // on every run.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) 
                    LogDebug(data, "nsName = " + nsName);

                // Url is resolved in both modes, because it is either the endpoint itself or the
                // first argument to GetServiceUrl. The (bool) unboxing on the next line throws if
                // UseHTTPS resolves to null.
                string ep = (String)Url.GetValue(data);
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);

                if (this.IsDebugEnabled)
                    this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);

                if (this.IsDebugEnabled)
                    this.LogDebug(data, "Url = " + ep);

                // The (Int32) unboxing requires Timeout to resolve to a number. Left at its
                // default, the value is 10000.
                int timeout = (Int32)Timeout.GetValue(data);
                if (this.IsDebugEnabled)
                    this.LogDebug(data, "Timeout = " + timeout);

                // The token is looked up from the process data through a base-class method. A null
                // result stops the run with an exception before any proxy is created.
                JalteZa.Components.Default.Security.ProxySecurityToken stkn =
                    GetSecurityToken(data);

                if (stkn == null)
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

                // A new proxy is created on every run. Authentication is applied first, and the
                // Url and Timeout are set afterwards.
                HierarchyManagementService hierarchyManagementService = new HierarchyManagementService();
               
               stkn.SetAuthentication(hierarchyManagementService);

                // With the override on, an endpoint such as a full service address in Url is used
                // unchanged. With it off, GetServiceUrl combines Url, the server name and the
                // HTTPS flag into the endpoint.
                if (overrideDefaultUrl)
                  hierarchyManagementService.Url = ep;
                else
                  hierarchyManagementService.Url =
                    ASDKServiceHelper.GetServiceUrl(ep, nsName, useHTTPS);

                hierarchyManagementService.Timeout = timeout;
                // Logs the endpoint actually assigned. This can differ from the earlier "Url ="
                // line when GetServiceUrl builds it.
                if (IsDebugEnabled) LogDebug(data, "Actual Url = " + hierarchyManagementService.Url);

                // Arguments are passed by position in the order the inputs were resolved. Several
                // parameters share the string type, so swapping two of them here would still
                // compile but would send values to the wrong parameters.
                System.Guid hierarchyManagementServiceResult = hierarchyManagementService.CreateCustomResourceHierarchyRule(_name, _description, _enabled, _customScheduleXml, _replicationType, _resourceIdentificationGuids, _dataClassGuids, _verificationEnabled, _verificationLevel, _direction, _parentFolderGuid);
                // Stored under the variable name held in Result, matching the Guid definition from
                // GetAddedData. If the call throws, nothing is written.
                data[this.Result] = hierarchyManagementServiceResult;
                if (this.IsDebugEnabled)
                    this.LogDebug(data, "done!");
            }
            catch (Exception ex)
            {
                // The log message keeps only the exception message. The full exception, with its
                // stack trace, travels on through the rethrow.
                if (this.IsErrorEnabled)
                    this.LogError(data, "Exception at Run method with message :" + ex.Message);
                // The bare throw rethrows the caught exception unchanged, so callers see the
                // original type and stack trace, not a wrapper.
                throw;
            }
        }
    }
}
