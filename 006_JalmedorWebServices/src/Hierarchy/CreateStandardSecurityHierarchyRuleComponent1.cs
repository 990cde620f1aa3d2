/*
 * Configures and runs one workflow step that calls the hierarchy management web service's
 * CreateStandardSecurityHierarchyRule method and stores the Guid it returns in the process data.
 * At design time, the property-sheet properties hold each input as a VariableOrValueDataType,
 * along with the timeout, the URL override and the name of the output variable. Every setter
 * re-runs validation, and RunValidation reports empty inputs according to each input's usage mode.
 * WriteToStream and ReadFromStream persist the fields under matching string keys. At run time, Run
 * resolves every input against the IData, builds and authenticates the service proxy, picks its
 * URL, makes the call and writes the result under the variable named by Result.
 */
using System;
using System.Collections.Generic;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using Jalmedor.WebServices.Hierarchy;

namespace Jalmedor.WebServices.Hierarchy {
  /// <summary>
  /// The Category names used on the properties below ("inputs", "outputs", "relative url",
  /// "Others") are the same strings grouped by the PropertyPageJoin attributes here, so renaming a
  /// category means changing both places. The component also declares its output variable through
  /// ISinglePathDataAdded.
  /// </summary>
  [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
  [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Jalmedor03)]
  [ComponentName("CreateStandardSecurityHierarchyRuleComponent1 (SMP 7)")]
  [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
  [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
  [PropertyPageJoin("Advanced", "Others")]
  [PropertyPageJoin("Params Usage", "input params", "output params")]
  public class CreateStandardSecurityHierarchyRuleComponent1 : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded {
    /// <summary>
    /// When true, Run passes the Url value straight to the service proxy. When false, Url is handed
    /// to ASDKServiceHelper.GetServiceUrl together with the notification server name and the HTTPS
    /// flag.
    /// </summary>
    bool overrideDefaultUrl = false;
    #region PropertySheet fields
    /// <summary>
    /// The int default of 10000 is what Run passes to the proxy's Timeout when the user leaves this
    /// property unchanged.
    /// </summary>
    private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (int)10000);
    /// <summary>
    /// Each input has a usage-mode field like this one. The mode decides whether an empty value is
    /// an error or a low-level warning in RunValidation, and whether Run replaces the value with
    /// null. Every mode field starts as FreeForm.
    /// </summary>
    private WebParamUsageType _usage_Input_name = WebParamUsageType.FreeForm;
    private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));
    private WebParamUsageType _usage_Input_description = WebParamUsageType.FreeForm;
    private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(string));
    private WebParamUsageType _usage_Input_enabled = WebParamUsageType.FreeForm;
    private VariableOrValueDataType _enabled = new VariableOrValueDataType(typeof(bool));
    private WebParamUsageType _usage_Input_sharedScheduleGuid = WebParamUsageType.FreeForm;
    private VariableOrValueDataType _sharedScheduleGuid = new VariableOrValueDataType(typeof(string));
    private WebParamUsageType _usage_Input_ruleType = WebParamUsageType.FreeForm;
    private VariableOrValueDataType _ruleType = new VariableOrValueDataType(typeof(string));
    private WebParamUsageType _usage_Input_securityGuids = WebParamUsageType.FreeForm;
    private VariableOrValueDataType _securityGuids = new VariableOrValueDataType(typeof(string));
    private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.FreeForm;
    private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(string));
    /// <summary>
    /// Only read by Run when OverrideDefaultUrl is true. Otherwise it is the argument given to
    /// GetServiceUrl.
    /// </summary>
    private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
    /// <summary>
    /// Passed as the nullable flag of the Guid variable declared in GetAddedData.
    /// </summary>
    private bool _canReturnNull = false; // global proprety
    /// <summary>
    /// The name of the process variable that receives the returned Guid. This default is the name
    /// used until the user picks another one.
    /// </summary>
    private string _Result = "CreateStandardSecurityHierarchyRuleComponent1Result"; // global proprety

    #endregion
    /// <summary>
    /// Sets a default URL only while in design mode, so a component created at run time keeps the
    /// VariableOrValueDataType's own default.
    /// </summary>
    public CreateStandardSecurityHierarchyRuleComponent1() {
      if (DesignMode.IsInDesignMode) {
        // This assignment is replaced a few lines later by the rewritten URL, so the value that
        // stays as the default is the one set at the end of this block.
        this.Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";
        
        string stringUrl = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";
        string[] parts = stringUrl.Split('/');
        for (int i = 0; i < parts.Length; i++)
        {
          // Only index 2 is changed. For the example above, the result is ["scheme:", "",
          // "localhost", "path"]. A URL with fewer than three parts is left as it was.
          if (i == 2)
            parts[i] = "localhost"; //special case
        }
        // Joining with '/' restores the exact shape, including the empty segment that yields the
        // double slash after the scheme.
        string url = string.Join("/", parts);
        Url.DefaultValue = url;
      }
    }

    #region PropertySheet Properties

    // Web Params

    #region Asynch-web params

    #region Input Web Params
    [VariableType(typeof(int), false)]
    [VariableOrValueNotEmptyRule]
    [Category("Others")]
    public VariableOrValueDataType Timeout {
      // Every setter here calls IsValid(true) after storing the value, so the component's
      // validation state follows each property change.
      get { return this._Timeout; }
      set { this._Timeout = value; this.IsValid(true); }
    }

    /// <summary>
    /// VariableType(typeof(string), false) is the same pattern used on every input. Run casts the
    /// resolved value to string, so the declared type and the cast in Run must agree.
    /// </summary>
    [VariableType(typeof(string), false)]
    [Category("inputs")]
    public VariableOrValueDataType name {
      get { return this._name; }
      set { this._name = value; this.IsValid(true); }

    }

    [VariableType(typeof(string), false)]
    [Category("inputs")]
    public VariableOrValueDataType description {
      get { return this._description; }
      set { this._description = value; this.IsValid(true); }

    }

    /// <summary>
    /// The only value-type input. Run unboxes it with a (bool) cast, so it must resolve to a bool.
    /// </summary>
    [VariableType(typeof(bool), false)]
    [Category("inputs")]
    public VariableOrValueDataType enabled {
      get { return this._enabled; }
      set { this._enabled = value; this.IsValid(true); }

    }

    [VariableType(typeof(string), false)]
    [Category("inputs")]
    public VariableOrValueDataType sharedScheduleGuid {
      get { return this._sharedScheduleGuid; }
      set { this._sharedScheduleGuid = value; this.IsValid(true); }

    }

    [VariableType(typeof(string), false)]
    [Category("inputs")]
    public VariableOrValueDataType ruleType {
      get { return this._ruleType; }
      set { this._ruleType = value; this.IsValid(true); }

    }

    [VariableType(typeof(string), false)]
    [Category("inputs")]
    public VariableOrValueDataType securityGuids {
      get { return this._securityGuids; }
      set { this._securityGuids = value; this.IsValid(true); }

    }

    [VariableType(typeof(string), false)]
    [Category("inputs")]
    public VariableOrValueDataType parentFolderGuid {
      get { return this._parentFolderGuid; }
      set { this._parentFolderGuid = value; this.IsValid(true); }

    }

    #endregion

    #endregion

    /// <summary>
    /// Unlike the other setters, this one does not call IsValid. The rule in RunValidation that
    /// ties Url to this flag is therefore rechecked only when some other property changes or
    /// validation runs again.
    /// </summary>
    [PropertyIndex(0)]
    [DefaultValue(false)]
    [Category("relative url")]
    public bool OverrideDefaultUrl {
      get { return this.overrideDefaultUrl; }
      set { this.overrideDefaultUrl = value; }
    }

    /// <summary>
    /// HideIfValueIs hides Url on the sheet while OverrideDefaultUrl is false, even though Run
    /// still reads Url in that case and passes it to GetServiceUrl.
    /// </summary>
    [HideIfValueIs("OverrideDefaultUrl", false)]
    [PropertyIndex(1)]
    [VariableType(typeof(string), false)]
    [Category("relative url")]
    public VariableOrValueDataType Url {
      get { return this._Url; }
      set { this._Url = value; this.IsValid(true); }
    }

    // Global properties

    #region Synchronous Web Params

    #region Output Web Params
    [Category("outputs")]
    [PropertyIndex(0)]
    public bool CanReturnNull {
      // Read by GetAddedData to mark the declared Guid variable as nullable.
      get {
        return this._canReturnNull;
      }
      set {
        this._canReturnNull = value;
        this.IsValid(true);
      }
    }

    /// <summary>
    /// Because of StringNotEmptyRule, an empty variable name makes the component invalid.
    /// GetAddedData also skips declaring a variable when the name is null or empty.
    /// </summary>
    [Category("outputs")]
    [VariableType(typeof(Guid), false, true)]
    [StringNotEmptyRule]
    [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string Result {
      get {
        return this._Result;
      }
      set {
        this._Result = value;
        this.IsValid(true);
      }
    }

    #endregion

    #endregion

    // End Properties

    #endregion

    #region JalteZa Overrides

    protected override InvalidReason[] RunValidation() {
      // Each input gets the same check. When IsFilledIn() is false, VariableMatching adds a reason
      // with no explicit break level, FreeForm adds one at BreakLevel.Low, and any other mode adds
      // nothing. Each reason names the property so the sheet can point at it.
      InvalidReasonsList invalidReasons = new InvalidReasonsList();

      #region Input Web Params Validation

      #region Local Web Params Validation
      // Example: if 'name' is left empty under its default FreeForm mode, the result contains one
      // Low reason, "'name' is empty", and not the stricter "must be filled in".
      if (this._name.IsFilledIn() == false) {
        if (_usage_Input_name == WebParamUsageType.VariableMatching)
          invalidReasons.Add(new InvalidReason(this, "'name' must be filled in", new string[] { "name" }));
        else if (_usage_Input_name == WebParamUsageType.FreeForm)
          invalidReasons.Add(new InvalidReason(this, "'name' is empty", BreakLevel.Low, new string[] { "name" }));
      }
      if (this._description.IsFilledIn() == false) {
        if (_usage_Input_description == WebParamUsageType.VariableMatching)
          invalidReasons.Add(new InvalidReason(this, "'description' must be filled in", new string[] { "description" }));
        else if (_usage_Input_description == WebParamUsageType.FreeForm)
          invalidReasons.Add(new InvalidReason(this, "'description' is empty", BreakLevel.Low, new string[] { "description" }));
      }
      if (this._enabled.IsFilledIn() == false) {
        if (_usage_Input_enabled == WebParamUsageType.VariableMatching)
          invalidReasons.Add(new InvalidReason(this, "'enabled' must be filled in", new string[] { "enabled" }));
        else if (_usage_Input_enabled == WebParamUsageType.FreeForm)
          invalidReasons.Add(new InvalidReason(this, "'enabled' is empty", BreakLevel.Low, new string[] { "enabled" }));
      }
      if (this._sharedScheduleGuid.IsFilledIn() == false) {
        if (_usage_Input_sharedScheduleGuid == WebParamUsageType.VariableMatching)
          invalidReasons.Add(new InvalidReason(this, "'sharedScheduleGuid' must be filled in", new string[] { "sharedScheduleGuid" }));
        else if (_usage_Input_sharedScheduleGuid == WebParamUsageType.FreeForm)
          invalidReasons.Add(new InvalidReason(this, "'sharedScheduleGuid' is empty", BreakLevel.Low, new string[] { "sharedScheduleGuid" }));
      }
      if (this._ruleType.IsFilledIn() == false) {
        if (_usage_Input_ruleType == WebParamUsageType.VariableMatching)
          invalidReasons.Add(new InvalidReason(this, "'ruleType' must be filled in", new string[] { "ruleType" }));
        else if (_usage_Input_ruleType == WebParamUsageType.FreeForm)
          invalidReasons.Add(new InvalidReason(this, "'ruleType' is empty", BreakLevel.Low, new string[] { "ruleType" }));
      }
      if (this._securityGuids.IsFilledIn() == false) {
        if (_usage_Input_securityGuids == WebParamUsageType.VariableMatching)
          invalidReasons.Add(new InvalidReason(this, "'securityGuids' must be filled in", new string[] { "securityGuids" }));
        else if (_usage_Input_securityGuids == WebParamUsageType.FreeForm)
          invalidReasons.Add(new InvalidReason(this, "'securityGuids' is empty", BreakLevel.Low, new string[] { "securityGuids" }));
      }
      if (this._parentFolderGuid.IsFilledIn() == false) {
        if (_usage_Input_parentFolderGuid == WebParamUsageType.VariableMatching)
          invalidReasons.Add(new InvalidReason(this, "'parentFolderGuid' must be filled in", new string[] { "parentFolderGuid" }));
        else if (_usage_Input_parentFolderGuid == WebParamUsageType.FreeForm)
          invalidReasons.Add(new InvalidReason(this, "'parentFolderGuid' is empty", BreakLevel.Low, new string[] { "parentFolderGuid" }));
      }
      #endregion

      #endregion

      // URL must be filled in if overrided
      if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
        invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Low, new string[] { "Url" }));

      // Yields all collected reasons. An empty result means the inputs and the URL rule all
      // passed.
      return invalidReasons.GetInvalidReasons();
    }

    /// <summary>
    /// The keys written here must match the keys ReadFromStream looks up exactly. A renamed key
    /// means a saved value is no longer found on load.
    /// </summary>
    public override void WriteToStream(ObjectWriteStream stream) {
      // The base class writes its own state first. ReadFromStream mirrors this by calling
      // base.ReadFromStream before reading this class's keys.
      base.WriteToStream(stream);
      // save _Url
      stream.AddValue("_Url", this._Url);
      // Stored next to _Url because the two together decide how Run picks the service URL.
      stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
      stream.AddValue("_Timeout", this._Timeout);
      stream.AddValue("_canReturnNull", this._canReturnNull);
      stream.AddValue("_Result", this._Result);
      stream.AddValue("_usage_Input_name", this._usage_Input_name);
      stream.AddValue("_name", this._name);
      stream.AddValue("_usage_Input_description", this._usage_Input_description);
      stream.AddValue("_description", this._description);
      stream.AddValue("_usage_Input_enabled", this._usage_Input_enabled);
      stream.AddValue("_enabled", this._enabled);
      stream.AddValue("_usage_Input_sharedScheduleGuid", this._usage_Input_sharedScheduleGuid);
      stream.AddValue("_sharedScheduleGuid", this._sharedScheduleGuid);
      stream.AddValue("_usage_Input_ruleType", this._usage_Input_ruleType);
      stream.AddValue("_ruleType", this._ruleType);
      stream.AddValue("_usage_Input_securityGuids", this._usage_Input_securityGuids);
      stream.AddValue("_securityGuids", this._securityGuids);
      stream.AddValue("_usage_Input_parentFolderGuid", this._usage_Input_parentFolderGuid);
      stream.AddValue("_parentFolderGuid", this._parentFolderGuid);
    }

    /// <summary>
    /// Most keys are read only when ContainsValue reports them, so a stream without a key leaves
    /// the field at its initialised default.
    /// </summary>
    public override void ReadFromStream(ObjectReadStream stream) {
      base.ReadFromStream(stream);
      if (stream.ContainsValue("_Url"))
        this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
      if (stream.ContainsValue("overrideDefaultUrl"))
        this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

      // _Timeout and _Result are read without a ContainsValue check, unlike the neighbouring keys.
      this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
      if (stream.ContainsValue("_canReturnNull"))
        this._canReturnNull = stream.GetBoolean("_canReturnNull");
      this._Result = (string)stream.GetValue("_Result", typeof(string));
      // When the usage key is present, the field is set to FreeForm. The stored value is not used,
      // so after loading every input mode is FreeForm.
      if (stream.ContainsValue("_usage_Input_name"))
        this._usage_Input_name = WebParamUsageType.FreeForm;
      if (stream.ContainsValue("_name"))
        this._name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));
      if (stream.ContainsValue("_usage_Input_description"))
        this._usage_Input_description = WebParamUsageType.FreeForm;
      if (stream.ContainsValue("_description"))
        this._description = (VariableOrValueDataType)stream.GetValue("_description", typeof(VariableOrValueDataType));
      if (stream.ContainsValue("_usage_Input_enabled"))
        this._usage_Input_enabled = WebParamUsageType.FreeForm;
      if (stream.ContainsValue("_enabled"))
        this._enabled = (VariableOrValueDataType)stream.GetValue("_enabled", typeof(VariableOrValueDataType));
      if (stream.ContainsValue("_usage_Input_sharedScheduleGuid"))
        this._usage_Input_sharedScheduleGuid = WebParamUsageType.FreeForm;
      if (stream.ContainsValue("_sharedScheduleGuid"))
        this._sharedScheduleGuid = (VariableOrValueDataType)stream.GetValue("_sharedScheduleGuid", typeof(VariableOrValueDataType));
      if (stream.ContainsValue("_usage_Input_ruleType"))
        this._usage_Input_ruleType = WebParamUsageType.FreeForm;
      if (stream.ContainsValue("_ruleType"))
        this._ruleType = (VariableOrValueDataType)stream.GetValue("_ruleType", typeof(VariableOrValueDataType));
      if (stream.ContainsValue("_usage_Input_securityGuids"))
        this._usage_Input_securityGuids = WebParamUsageType.FreeForm;
      if (stream.ContainsValue("_securityGuids"))
        this._securityGuids = (VariableOrValueDataType)stream.GetValue("_securityGuids", typeof(VariableOrValueDataType));
      if (stream.ContainsValue("_usage_Input_parentFolderGuid"))
        this._usage_Input_parentFolderGuid = WebParamUsageType.FreeForm;
      if (stream.ContainsValue("_parentFolderGuid"))
        this._parentFolderGuid = (VariableOrValueDataType)stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType));
    }

    #endregion
    #region ISinglePathDataAdded Members

    /// <summary>
    /// Declares the process variable this step will write, so later steps can see it. The variable
    /// is named by Result, has type Guid, and is nullable if CanReturnNull is set.
    /// </summary>
    public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
      List<JalteZa.Core.Data.DataDefinition> data = new List<JalteZa.Core.Data.DataDefinition>();
      // With a null or empty Result, nothing is declared and an empty array is returned.
      if (this.Result != null && this.Result != "") {
        data.Add(new JalteZa.Core.Data.DataDefinition(this.Result, typeof(Guid), false, this.CanReturnNull));
      }
      return data.ToArray();
    }

    #endregion

    #region ISingleStep Members

    /// <summary>
    /// Resolves every input against the process data, logs it when debug logging is on, configures
    /// an authenticated proxy, calls the web method and stores the Guid. Any exception is logged
    /// and rethrown.
    /// </summary>
    public override void Run(IData data) {
      try {

        // Stands for the "no value" that replaces an input whose usage is Ignored. It is only
        // castable for reference types.
        object emptyResult = null;

        #region Inputs Variables

        #region Local Web Params

        // GetValue resolves either the literal value or the bound variable from the data. The
        // result is cast to the parameter type before its usage mode is looked at.
        string strname = (string)this.name.GetValue(data);
        // Under any mode other than Ignored, the resolved value is kept and only logged. The null
        // and non-null branches differ just in the log text.
        if (this._usage_Input_name != WebParamUsageType.Ignored) {
          if (IsDebugEnabled) {
            if (strname != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), strname));
            else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
          }
        } else {
          // For string inputs this test is false, so an ignored string input is sent to the
          // service as null.
          if (typeof(string).IsValueType) {
            throw new Exception("ValueType webparam cannot be ignored");
          } else {
            strname = (string)emptyResult;
          }
        }

        string strdescription = (string)this.description.GetValue(data);
        if (this._usage_Input_description != WebParamUsageType.Ignored) {
          if (IsDebugEnabled) {
            if (strdescription != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), strdescription));
            else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(string)));
          }
        } else {
          if (typeof(string).IsValueType) {
            throw new Exception("ValueType webparam cannot be ignored");
          } else {
            strdescription = (string)emptyResult;
          }
        }

        // The unboxing cast needs a non-null bool. Because of the value-type test below, an
        // ignored 'enabled' throws rather than being replaced.
        bool benabled = (bool)this.enabled.GetValue(data);
        if (this._usage_Input_enabled != WebParamUsageType.Ignored) {
          if (IsDebugEnabled) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "enabled", typeof(bool), benabled));
        } else {
          // typeof(bool).IsValueType is true, so the Ignored case always throws here and the
          // assignment below it is never reached.
          if (typeof(bool).IsValueType) {
            throw new Exception("ValueType webparam cannot be ignored");
          } else {
            benabled = (bool)emptyResult;
          }
        }

        string strsharedScheduleGuid = (string)this.sharedScheduleGuid.GetValue(data);
        if (this._usage_Input_sharedScheduleGuid != WebParamUsageType.Ignored) {
          if (IsDebugEnabled) {
            if (strsharedScheduleGuid != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sharedScheduleGuid", typeof(string), strsharedScheduleGuid));
            else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sharedScheduleGuid", typeof(string)));
          }
        } else {
          if (typeof(string).IsValueType) {
            throw new Exception("ValueType webparam cannot be ignored");
          } else {
            strsharedScheduleGuid = (string)emptyResult;
          }
        }

        string strruleType = (string)this.ruleType.GetValue(data);
        if (this._usage_Input_ruleType != WebParamUsageType.Ignored) {
          if (IsDebugEnabled) {
            if (strruleType != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "ruleType", typeof(string), strruleType));
            else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "ruleType", typeof(string)));
          }
        } else {
          if (typeof(string).IsValueType) {
            throw new Exception("ValueType webparam cannot be ignored");
          } else {
            strruleType = (string)emptyResult;
          }
        }

        string strsecurityGuids = (string)this.securityGuids.GetValue(data);
        if (this._usage_Input_securityGuids != WebParamUsageType.Ignored) {
          if (IsDebugEnabled) {
            if (strsecurityGuids != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "securityGuids", typeof(string), strsecurityGuids));
            else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "securityGuids", typeof(string)));
          }
        } else {
          if (typeof(string).IsValueType) {
            throw new Exception("ValueType webparam cannot be ignored");
          } else {
            strsecurityGuids = (string)emptyResult;
          }
        }

        string strparentFolderGuid = (string)this.parentFolderGuid.GetValue(data);
        if (this._usage_Input_parentFolderGuid != WebParamUsageType.Ignored) {
          if (IsDebugEnabled) {
            if (strparentFolderGuid != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(string), strparentFolderGuid));
            else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "parentFolderGuid", typeof(string)));
          }
        } else {
          if (typeof(string).IsValueType) {
            throw new Exception("ValueType webparam cannot be ignored");
          } else {
            strparentFolderGuid = (string)emptyResult;
          }
        }
        #endregion

        #endregion

        #region Data Access Layer objects
        // The "as" cast yields null if the resolved value is not a string. That value is logged
        // and then given to GetServiceUrl when the URL is not overridden.
        String nsName = this.NotificationServerName.GetValue(data) as String;
        if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
        #endregion

        // Read unconditionally. Its meaning depends on overrideDefaultUrl: it is either the full
        // proxy URL or the input to GetServiceUrl.
        String strUrl = (String)(this.Url.GetValue(data));
        // Only used when the URL is not overridden, where it is passed to GetServiceUrl.
        bool bUseHttps = (bool)(this.UseHTTPS.GetValue(data));

        if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
        #region Relative/Constant Urls
        
        if (IsDebugEnabled) LogDebug(data, "Url = " + strUrl);
        #endregion

        #region Timeout
        int intTimeout = (int)(this.Timeout.GetValue(data));
        if (IsDebugEnabled) LogDebug(data, "Timeout = " + intTimeout);
        #endregion

        #region GetSecurityToken
        // Supplied by an earlier step in the process. The check below turns a missing token into
        // an explicit error before any proxy is created.
        JalteZa.Components.Default.Security.ProxySecurityToken securityToken = this.GetSecurityToken(data);
        #endregion End GetSecurityToken
        if (securityToken == null)
          throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

        #region Instantiate and Authenticate the Service
        // A new proxy is built on each Run, so no connection state or URL carries over between
        // executions.
        HierarchyManagementService hierarchyManagementService  = new HierarchyManagementService ();
        // Authentication is applied before the Url and Timeout are set. Those later assignments do
        // not touch the credentials set here.
        securityToken.SetAuthentication(hierarchyManagementService);
        #endregion

        #region Url determination
        // Example: with the override on, a Url value resolving to a full service address is used
        // unchanged. With it off, the same value, the server name and the HTTPS flag go through
        // GetServiceUrl to form the address.
        if (this.overrideDefaultUrl) {
          hierarchyManagementService.Url = strUrl;
        }
        else {
          hierarchyManagementService.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(strUrl, nsName, bUseHttps);
        }
        #endregion

        #region Set Timeout
        // Set after the URL is chosen. The final Url is logged next, so the debug log shows the
        // address actually called.
        hierarchyManagementService.Timeout = intTimeout;
        #endregion
        if (IsDebugEnabled) LogDebug(data, "Actual Url = " + hierarchyManagementService.Url);

        #region Start Web method hierarchyManagementService.CreateStandardSecurityHierarchyRule
        {
          // The arguments follow the web method's parameter order. The returned value is cast to
          // Guid, which matches the type declared in GetAddedData.
          Guid CreateStandardSecurityHierarchyRuleResultValue = (Guid)hierarchyManagementService.CreateStandardSecurityHierarchyRule(strname, strdescription, benabled, strsharedScheduleGuid, strruleType, strsecurityGuids, strparentFolderGuid);
        
          // Writes under the variable name chosen in Result. That name is the same one
          // GetAddedData declared, which is why it must be non-empty.
          data[this.Result] = CreateStandardSecurityHierarchyRuleResultValue;
        }
        #endregion End Start Web method hierarchyManagementService.CreateStandardSecurityHierarchyRule
        if (IsDebugEnabled) LogDebug(data, "done!");
      } catch (Exception exp) {
        // Logs only the message text. The rethrow below keeps the original exception and stack
        // trace for the caller.
        if(IsErrorEnabled) LogError(data, "Exception at Run method with message :" + exp.Message);
        // Using a bare throw rather than throw exp leaves the stack trace intact, so callers still
        // see where the failure started.
        throw;
      }
    }
    #endregion
  }
}
