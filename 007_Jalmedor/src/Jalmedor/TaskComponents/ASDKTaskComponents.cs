/*
 * Defines three workflow components that each call one method on LorveTra.TasksService and store
 * its return value in a workflow data variable named by ResultVariableName. Inputs are held as
 * VariableOrValueDataType or ArrayBuilderDataType values and are resolved against the IData only
 * when Run executes. The notification server address, HTTPS flag and security-token variable name
 * fall back to global variables when left empty. WriteToStream and ReadFromStream persist the same
 * keys within each class, so the two must change together. GetAddedData announces the result
 * variable's name and type to match what Run writes, and Run treats a null service result as an
 * error unless MethodCanReturnNull is set.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data;
using System.Web.Services;
using JalteZa.Framework;
using LorveTra;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;
namespace Jalmedor.TaskComponents
{
#region GetEndaProcessResultsComponent

/// <summary>
/// Runs GetEndaProcessResults on the tasks service for one instance Guid and one resource Guid, and
/// stores the returned EndaProcessOutput under ResultVariableName. The categories joined in
/// PropertyPageJoin are the ones the properties below use: NS Config and Authentication for the
/// server settings, Input and Output for the call arguments and result.
/// </summary>
[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
[PropertyPageJoin("Advanced", "Others")]
[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v70sp1)]
[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
[ComponentName("GetEndaProcessResultsComponent (SMP 7)")]
[ComponentCategory("Alvovio.SMP 7.Tasks")]
[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
public class GetEndaProcessResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid
{
    /// <summary>
    /// Backing field for NotificationServerName. It is initialised here, yet the getter still
    /// recreates it when it is null, for example after ReadFromStream reads a null under
    /// "notificationServerName".
    /// </summary>
    private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
    /// <summary>
    /// Backing field for UseHTTPS. ReadFromStream replaces it only when the stream holds
    /// "_NSuseHTTPS", so a stream saved without that key keeps this fresh instance.
    /// </summary>
    private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
    [PropertyIndex(1), Category("NS Config"), VariableType(typeof(string), false), DisplayName("Notification Server Address")]
    public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
    {
        get
        {
            // The getter changes state. A null value is recreated, and when IsFilledIn returns
            // false the global variable "[Global].NotificationServer" is added, so the address
            // comes from that variable unless one was set. WriteToStream saves the field directly,
            // so the default only reaches the stream once this getter has been read.
            if (this.notificationServerName == null)
            { this.notificationServerName = new VariableOrValueDataType(typeof(string)); }            if (!this.notificationServerName.IsFilledIn())
            { this.notificationServerName.Variables.Add("[Global].NotificationServer"); }            return this.notificationServerName;
        }
        set
        { this.notificationServerName = value; }
    }

    [PropertyIndex(2), Category("NS Config"), VariableType(typeof(bool), false), DisplayName("Use HTTPS")]
    public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
    {
        get
        {
            // Uses the same fallback as the server address: an unset flag is bound to
            // "[Global].NSUsesHTTPS". Run later casts the resolved value to bool, so that variable
            // must hold a bool.
            if (this.useHttps == null)
            { this.useHttps = new VariableOrValueDataType(typeof(bool)); }            if (!this.useHttps.IsFilledIn())
            { this.useHttps.Variables.Add("[Global].NSUsesHTTPS"); }            return this.useHttps;
        }
        set
        { this.useHttps = value; }
    }

    /// <summary>
    /// Holds the name of a data variable, not the token itself. Run looks the name up in IData and
    /// casts what it finds to ProxySecurityToken.
    /// </summary>
    private string _securityToken;
    /// <summary>
    ///  Gets or sets the Security Token object.
    /// </summary>
    [PropertyIndex(1), Category("Authentication"), VariableType(typeof(ProxySecurityToken)), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string SecurityToken
    {
        get
        {
            // Null and empty both fall back to "[Global].NSAuthenticationToken", and the fallback
            // is stored in the field. Assigning an empty string and reading it back therefore
            // yields the global name, not an empty string.
            if (string.IsNullOrEmpty(_securityToken))
            { _securityToken = "[Global].NSAuthenticationToken"; }
            return _securityToken;
        }
        set
        {
            _securityToken = value;
            this.IsValid(true);
        }
    }
    /// <summary>
    /// Resolved at Run time and unboxed with (Guid). The getter has no null fallback, so a null
    /// read from the stream, or a value that is not a Guid, makes Run throw before the service is
    /// called.
    /// </summary>
    [Category("Input"), VariableType(typeof(System.Guid))]
    public VariableOrValueDataType instanceGuid
    {
        get
        { return _instanceGuid; }
        set
        {
            _instanceGuid = value;
            this.IsValid(true);
        }
    }
    [Category("Input"), VariableType(typeof(System.Guid))]
    public VariableOrValueDataType resourceGuid
    {
        get
        { return _resourceGuid; }
        set
        {
            _resourceGuid = value;
            this.IsValid(true);
        }
    }
		/// <summary>
		/// Decides what Run does when the service returns null. With true, null is left in the
		/// result variable and Run returns normally; with false, Run raises "Null return is not
		/// allowed". Unlike the other setters here, this setter does not call IsValid.
		/// </summary>
		[Category("output")]
    public bool MethodCanReturnNull
    {
        get
        { return _canReturnNull; }
        set { _canReturnNull = value; }
    }
		/// <summary>
		/// Name of the IData variable that Run writes and GetAddedData declares. Renaming it
		/// changes both at once, so later components that read the old name no longer find the
		/// value.
		/// </summary>
		[StringNotEmptyRule("'Result Variable Name' must be supplied"), Category("Output"), VariableType(typeof(LorveTra.EndaProcessOutput), false, true), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string ResultVariableName
    {
        get
        { return _resultName; }
        set
        {
            _resultName = value;
            this.IsValid(true);
        }
    }

    private bool _canReturnNull = false;
    /// <summary>
    /// Default result variable name, used until the user or a loaded stream replaces it.
    /// </summary>
    private string _resultName = "GetEndaProcessResults_Result";
    private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
    private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
    /// <summary>
    /// Adds no reasons of its own, so this override always returns whatever an empty
    /// InvalidReasonsList yields.
    /// </summary>
    protected override InvalidReason[] RunValidation()
    {
        JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();

        return invalidReasons.GetInvalidReasons();
    }

    #region WriteToStream/ReadFromStream

    /// <summary>
    /// The key strings written here are the ones ReadFromStream looks up, so renaming a key on one
    /// side only breaks loading of saved components. Fields are written rather than properties, so
    /// saving adds no global defaults.
    /// </summary>
    public override void WriteToStream(ObjectWriteStream stream)
    {
        base.WriteToStream(stream);
        // Written even when null; after loading, the getter then supplies the global token name.
        stream.AddValue("_securityToken", _securityToken);
        stream.AddValue("notificationServerName", this.notificationServerName);
        stream.AddValue("_NSuseHTTPS", this.useHttps);
        stream.AddValue("_canReturnNull", this._canReturnNull);
        stream.AddValue("_resultName", this._resultName);
        stream.AddValue("_instanceGuid", this._instanceGuid);
        stream.AddValue("_resourceGuid", this._resourceGuid);
    }

    public override void ReadFromStream(ObjectReadStream stream)
    {
        base.ReadFromStream(stream);
       // The catch is empty: if the token cannot be read, _securityToken keeps its current value,
       // and a null then reverts to "[Global].NSAuthenticationToken" through the getter.
       try
            {_securityToken = stream.GetString("_securityToken");}
            catch { }
        // Guarded by ContainsValue so that streams saved without this key still load. The field
        // then keeps its initial instance, which the getter binds to "[Global].NSUsesHTTPS".
        if (stream.ContainsValue("_NSuseHTTPS"))
        {
            this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
        }
        // Read without a guard, unlike the HTTPS flag. A null result is tolerated because the
        // NotificationServerName getter recreates the value.
        this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
        // These reads are unguarded, so the stream must contain every key that WriteToStream adds.
        this._canReturnNull = stream.GetBoolean("_canReturnNull");
        this._resultName = stream.GetString("_resultName");
        this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
        this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
    }

    #endregion

    /// <summary>
    /// Perform the Execution Service invocation, and set the properties in the IData.
    /// </summary>
    /// <param name="data">The IData that is use as the threads Data</param>
    public override void Run(IData data)
    {
        // Steps run in this order: inputs, then server settings and token, then the service call.
        // Any exception along the way, including a failed cast from a badly typed variable,
        // reaches the catch below.
        try
        {
            // The unbox needs the resolved value to be a boxed Guid. A null gives
            // NullReferenceException and a string gives InvalidCastException.
            Guid gmInstanceGuid = (Guid)instanceGuid.GetValue(data);
						Guid gmResourceGuid = (Guid)resourceGuid.GetValue(data);

            // The as cast yields null instead of throwing when the resolved value is not a string,
            // so a wrongly typed address reaches the service as null.
            string nsHost = NotificationServerName.GetValue(data) as string;
            bool nsUseHTTPS = (bool)UseHTTPS.GetValue(data);
            // Indexes IData by the variable name held in SecurityToken, which is
            // "[Global].NSAuthenticationToken" by default. The cast throws if that variable holds
            // another type, while a null value passes through as a null token.
            ProxySecurityToken pst = (ProxySecurityToken)data[SecurityToken];		        
		    // A new service proxy is created on every run; the component keeps none.
		    LorveTra.TasksService s = new LorveTra.TasksService();

            string actualResultVariableName = ResultVariableName;
		    // The result is stored before the null check, so even when null is rejected the result
		    // variable has already been set to null.
		    data[actualResultVariableName] = s.GetEndaProcessResults(gmInstanceGuid, gmResourceGuid, nsHost, pst, nsUseHTTPS);
            // Both branches handle null results only. A non-null result falls past them and Run
            // ends normally.
            if ((data[actualResultVariableName] == null) && (MethodCanReturnNull))
            {
                return;
            }
            else if ((data[actualResultVariableName] == null) && (!MethodCanReturnNull))
            {
                // Logged at error level when that is enabled, then thrown into the outer catch,
                // which logs the message again at debug level.
                Exception defaultEx = new Exception("Null return is not allowed");
                if (IsErrorEnabled) LogError(data, defaultEx);
                throw defaultEx;
            }
        }
        catch (Exception e)
        {
                // Only the message is logged here. Because the rethrow has no operand, the
                // original exception keeps its stack trace.
                LogDebug(data, e.Message);
		        throw;
		}
    }
    #region ISingleComponent Members

    /// <summary>
    /// Determine the name and expected Type of the data value this
    /// component will produce.
    /// </summary>
    public DataDefinition[] GetAddedData()
    {
        // The declared type must match the object Run stores, here EndaProcessOutput, so the
        // designer sees the same name and type the service call produces.
        List<DataDefinition> newData = new List<DataDefinition>();
			newData.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.EndaProcessOutput), false));
        return newData.ToArray();
    }
    #endregion

}
#endregion

#region ExecuteGetStockQuotefromAgentComponent

/// <summary>
/// Calls ExecuteGetStockQuotefromAgent on the tasks service with a run name and a list of
/// filter/target Guids, and stores the Guid it returns under ResultVariableName. Server address,
/// HTTPS and token handling match GetEndaProcessResultsComponent; only the inputs, result type and
/// stream keys differ.
/// </summary>
[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
[PropertyPageJoin("Advanced", "Others")]
[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v70sp1)]
[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
[ComponentName("ExecuteGetStockQuotefromAgentComponent (SMP 7)")]
[ComponentCategory("Alvovio.SMP 7.Tasks")]
[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
public class ExecuteGetStockQuotefromAgentComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid
{
    private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
    private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
    [PropertyIndex(1), Category("NS Config"), VariableType(typeof(string), false), DisplayName("Notification Server Address")]
    public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
    {
        get
        {
            // Defaults to "[Global].NotificationServer" when IsFilledIn returns false. The added
            // variable stays in the field, so later WriteToStream calls save it.
            if (this.notificationServerName == null)
            { this.notificationServerName = new VariableOrValueDataType(typeof(string)); }            if (!this.notificationServerName.IsFilledIn())
            { this.notificationServerName.Variables.Add("[Global].NotificationServer"); }            return this.notificationServerName;
        }
        set
        { this.notificationServerName = value; }
    }

    [PropertyIndex(2), Category("NS Config"), VariableType(typeof(bool), false), DisplayName("Use HTTPS")]
    public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
    {
        get
        {
            // An unset flag is bound to "[Global].NSUsesHTTPS", which Run casts to bool.
            if (this.useHttps == null)
            { this.useHttps = new VariableOrValueDataType(typeof(bool)); }            if (!this.useHttps.IsFilledIn())
            { this.useHttps.Variables.Add("[Global].NSUsesHTTPS"); }            return this.useHttps;
        }
        set
        { this.useHttps = value; }
    }

    private string _securityToken;
    /// <summary>
    ///  Gets or sets the Security Token object.
    /// </summary>
    [PropertyIndex(1), Category("Authentication"), VariableType(typeof(ProxySecurityToken)), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string SecurityToken
    {
        get
        {
            // A null or empty token name becomes "[Global].NSAuthenticationToken", and the
            // replacement is kept in the field.
            if (string.IsNullOrEmpty(_securityToken))
            { _securityToken = "[Global].NSAuthenticationToken"; }
            return _securityToken;
        }
        set
        {
            _securityToken = value;
            this.IsValid(true);
        }
    }
		 /// <summary>
    /// Gets or sets the Run Name to pass to the Execution Service.
    /// Variable Run Name
    /// </summary>
		[Category("Input"), DisplayName("Run Name"), VariableType(typeof(string)), VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName
		{
		   // Run reads this with a direct (string) cast, so a resolved value of any other type
		   // throws InvalidCastException, while null passes through.
		   get { return _instanceName;}
		   set 
			   {
				   _instanceName = value;
				   this.IsValid(true);
				}
			}
		
		/// <summary>
		/// The VariableType attribute gives Guid as the element type. Run casts the built array to
		/// Guid[], so the builder must produce exactly that array type.
		/// </summary>
		[Category("Input"), DisplayName("Assigned Filters/Targets"), VariableType(typeof(System.Guid), true, false), ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources
		{
			get{ return _AssignedResources; }
			set 
			{ 
				_AssignedResources = value;
				this.IsValid(true);
			}
		}
			
								
					
		/// <summary>
		/// With true, a null result is kept in the variable and Run returns normally; with false,
		/// Run throws "Null return is not allowed".
		/// </summary>
		[Category("output")]
    public bool MethodCanReturnNull
    {
        get
        { return _canReturnNull; }
        set { _canReturnNull = value; }
    }
		/// <summary>
		/// Declared as a Guid output, matching the type GetAddedData announces and the value Run
		/// stores.
		/// </summary>
		[StringNotEmptyRule("'Result Variable Name' must be supplied"), Category("Output"), VariableType(typeof(System.Guid), false, true), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string ResultVariableName
    {
        get
        { return _resultName; }
        set
        {
            _resultName = value;
            this.IsValid(true);
        }
    }

    private bool _canReturnNull = false;
    private string _resultName = "ExecuteGetStockQuotefromAgent_Result";
		/// <summary>
		/// Both inputs start empty, and their getters have no global fallback. The messages for
		/// empty values sit on the VariableOrValueNotEmptyRule and ArrayBuilderNotEmptyRule
		/// attributes.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
    /// <summary>
    /// Adds no reasons of its own; the empty-input checks are expressed through the property
    /// attributes.
    /// </summary>
    protected override InvalidReason[] RunValidation()
    {
        JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();

        return invalidReasons.GetInvalidReasons();
    }

    #region WriteToStream/ReadFromStream

    /// <summary>
    /// The keys written here match ReadFromStream one to one. The input keys "_instanceName" and
    /// "_AssignedResources" differ from those in the other two classes.
    /// </summary>
    public override void WriteToStream(ObjectWriteStream stream)
    {
        base.WriteToStream(stream);
        stream.AddValue("_securityToken", _securityToken);
        stream.AddValue("notificationServerName", this.notificationServerName);
        stream.AddValue("_NSuseHTTPS", this.useHttps);
        stream.AddValue("_canReturnNull", this._canReturnNull);
        stream.AddValue("_resultName", this._resultName);
			    stream.AddValue("_instanceName", this._instanceName);
			    stream.AddValue("_AssignedResources", this._AssignedResources);
    }

    public override void ReadFromStream(ObjectReadStream stream)
    {
        base.ReadFromStream(stream);
       // A failed token read is swallowed, leaving the getter's global fallback in effect.
       try
            {_securityToken = stream.GetString("_securityToken");}
            catch { }
        // If the HTTPS key is missing, the initial flag instance is kept, and the getter binds it
        // to the global variable.
        if (stream.ContainsValue("_NSuseHTTPS"))
        {
            this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
        }
        this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
        this._canReturnNull = stream.GetBoolean("_canReturnNull");
        this._resultName = stream.GetString("_resultName");
			    // Cast to the declared data types; a stored value of another type throws
			    // InvalidCastException while loading.
			    this._instanceName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			    this._AssignedResources = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
    }

    #endregion

    /// <summary>
    /// Perform the Execution Service invocation, and set the properties in the IData.
    /// </summary>
    /// <param name="data">The IData that is use as the threads Data</param>
    public override void Run(IData data)
    {
        try
        {
            // Holds the resolved run name from instanceName; the cast requires a string.
            string _instanceId = (string)instanceName.GetValue(data);
						// The array builder resolves against the same IData, and the cast requires
						// the result to be a Guid[]. No length check is made, so an empty array
						// goes to the service unchanged.
						Guid[] _resources = (Guid[])AssignedResources.GetValue(data);

            string nsHost = NotificationServerName.GetValue(data) as string;
            bool nsUseHTTPS = (bool)UseHTTPS.GetValue(data);
            ProxySecurityToken pst = (ProxySecurityToken)data[SecurityToken];		        
		    // A fresh proxy is created for each run.
		    LorveTra.TasksService s = new LorveTra.TasksService();

            string actualResultVariableName = ResultVariableName;
		    // Assigned before the null check, so a rejected null result still leaves the variable
		    // set to null.
		    data[actualResultVariableName] = s.ExecuteGetStockQuotefromAgent(_instanceId, _resources, nsHost, pst, nsUseHTTPS);
            if ((data[actualResultVariableName] == null) && (MethodCanReturnNull))
            {
                return;
            }
            else if ((data[actualResultVariableName] == null) && (!MethodCanReturnNull))
            {
                // With error logging enabled, this failure is logged twice: here at error level
                // and by the catch below at debug level.
                Exception defaultEx = new Exception("Null return is not allowed");
                if (IsErrorEnabled) LogError(data, defaultEx);
                throw defaultEx;
            }
        }
        catch (Exception e)
        {
                // The bare throw keeps the original stack trace for the caller.
                LogDebug(data, e.Message);
		        throw;
		}
    }
    #region ISingleComponent Members

    /// <summary>
    /// Determine the name and expected Type of the data value this
    /// component will produce.
    /// </summary>
    public DataDefinition[] GetAddedData()
    {
        List<DataDefinition> newData = new List<DataDefinition>();
			// Must stay typeof(System.Guid) to agree with ResultVariableName's VariableType and
			// with the value Run stores.
			newData.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
        return newData.ToArray();
    }
    #endregion

}
#endregion

#region GetGetStockQuotefromAgentResultsComponent

/// <summary>
/// Calls GetGetStockQuotefromAgentResults for one instance Guid and one resource Guid, and stores
/// the returned GetStockQuotefromAgentOutput. Apart from the service method, the result type and
/// the default result name, it matches GetEndaProcessResultsComponent step for step.
/// </summary>
[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
[PropertyPageJoin("Advanced", "Others")]
[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v70sp1)]
[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
[ComponentName("GetGetStockQuotefromAgentResultsComponent (SMP 7)")]
[ComponentCategory("Alvovio.SMP 7.Tasks")]
[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
public class GetGetStockQuotefromAgentResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid
{
    private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
    private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
    [PropertyIndex(1), Category("NS Config"), VariableType(typeof(string), false), DisplayName("Notification Server Address")]
    public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
    {
        get
        {
            // Reading the property adds "[Global].NotificationServer" when IsFilledIn returns
            // false, so the designer and Run both see the global default.
            if (this.notificationServerName == null)
            { this.notificationServerName = new VariableOrValueDataType(typeof(string)); }            if (!this.notificationServerName.IsFilledIn())
            { this.notificationServerName.Variables.Add("[Global].NotificationServer"); }            return this.notificationServerName;
        }
        set
        { this.notificationServerName = value; }
    }

    [PropertyIndex(2), Category("NS Config"), VariableType(typeof(bool), false), DisplayName("Use HTTPS")]
    public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
    {
        get
        {
            // Follows the same default pattern, bound to "[Global].NSUsesHTTPS".
            if (this.useHttps == null)
            { this.useHttps = new VariableOrValueDataType(typeof(bool)); }            if (!this.useHttps.IsFilledIn())
            { this.useHttps.Variables.Add("[Global].NSUsesHTTPS"); }            return this.useHttps;
        }
        set
        { this.useHttps = value; }
    }

    private string _securityToken;
    /// <summary>
    ///  Gets or sets the Security Token object.
    /// </summary>
    [PropertyIndex(1), Category("Authentication"), VariableType(typeof(ProxySecurityToken)), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string SecurityToken
    {
        get
        {
            // Falls back to "[Global].NSAuthenticationToken" for null or empty, and stores the
            // fallback in the field.
            if (string.IsNullOrEmpty(_securityToken))
            { _securityToken = "[Global].NSAuthenticationToken"; }
            return _securityToken;
        }
        set
        {
            _securityToken = value;
            this.IsValid(true);
        }
    }
    /// <summary>
    /// Has no null fallback; Run unboxes the resolved value as a Guid.
    /// </summary>
    [Category("Input"), VariableType(typeof(System.Guid))]
    public VariableOrValueDataType instanceGuid
    {
        get
        { return _instanceGuid; }
        set
        {
            _instanceGuid = value;
            this.IsValid(true);
        }
    }
    [Category("Input"), VariableType(typeof(System.Guid))]
    public VariableOrValueDataType resourceGuid
    {
        get
        { return _resourceGuid; }
        set
        {
            _resourceGuid = value;
            this.IsValid(true);
        }
    }
		[Category("output")]
    public bool MethodCanReturnNull
    {
        get
        { return _canReturnNull; }
        set { _canReturnNull = value; }
    }
		/// <summary>
		/// The output type GetStockQuotefromAgentOutput must match both GetAddedData and the
		/// service result.
		/// </summary>
		[StringNotEmptyRule("'Result Variable Name' must be supplied"), Category("Output"), VariableType(typeof(LorveTra.GetStockQuotefromAgentOutput), false, true), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string ResultVariableName
    {
        get
        { return _resultName; }
        set
        {
            _resultName = value;
            this.IsValid(true);
        }
    }

    private bool _canReturnNull = false;
    private string _resultName = "GetGetStockQuotefromAgentResults_Result";
    private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
    private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
    /// <summary>
    /// No reasons are added here.
    /// </summary>
    protected override InvalidReason[] RunValidation()
    {
        JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();

        return invalidReasons.GetInvalidReasons();
    }

    #region WriteToStream/ReadFromStream

    /// <summary>
    /// Uses the same keys as GetEndaProcessResultsComponent, and ReadFromStream must mirror them.
    /// </summary>
    public override void WriteToStream(ObjectWriteStream stream)
    {
        base.WriteToStream(stream);
        stream.AddValue("_securityToken", _securityToken);
        stream.AddValue("notificationServerName", this.notificationServerName);
        stream.AddValue("_NSuseHTTPS", this.useHttps);
        stream.AddValue("_canReturnNull", this._canReturnNull);
        stream.AddValue("_resultName", this._resultName);
        stream.AddValue("_instanceGuid", this._instanceGuid);
        stream.AddValue("_resourceGuid", this._resourceGuid);
    }

    public override void ReadFromStream(ObjectReadStream stream)
    {
        base.ReadFromStream(stream);
       // A failed token read is ignored, and the getter's default applies.
       try
            {_securityToken = stream.GetString("_securityToken");}
            catch { }
        // Guarded so that streams lacking "_NSuseHTTPS" still load.
        if (stream.ContainsValue("_NSuseHTTPS"))
        {
            this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
        }
        this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
        this._canReturnNull = stream.GetBoolean("_canReturnNull");
        this._resultName = stream.GetString("_resultName");
        // These reads are unguarded. A null read here leaves the input without a value, and Run
        // then fails on the Guid unbox.
        this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
        this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
    }

    #endregion

    /// <summary>
    /// Perform the Execution Service invocation, and set the properties in the IData.
    /// </summary>
    /// <param name="data">The IData that is use as the threads Data</param>
    public override void Run(IData data)
    {
        try
        {
            // Both Guids must resolve to boxed Guid values. Otherwise the casts throw inside the
            // try, and the exception is logged and rethrown.
            Guid gmInstanceGuid = (Guid)instanceGuid.GetValue(data);
						Guid gmResourceGuid = (Guid)resourceGuid.GetValue(data);

            string nsHost = NotificationServerName.GetValue(data) as string;
            bool nsUseHTTPS = (bool)UseHTTPS.GetValue(data);
            // The token is looked up by variable name, and a null value passes through as a null
            // token.
            ProxySecurityToken pst = (ProxySecurityToken)data[SecurityToken];		        
		    LorveTra.TasksService s = new LorveTra.TasksService();

            string actualResultVariableName = ResultVariableName;
		    // Stored before the null check, like the other two components.
		    data[actualResultVariableName] = s.GetGetStockQuotefromAgentResults(gmInstanceGuid, gmResourceGuid, nsHost, pst, nsUseHTTPS);
            if ((data[actualResultVariableName] == null) && (MethodCanReturnNull))
            {
                return;
            }
            else if ((data[actualResultVariableName] == null) && (!MethodCanReturnNull))
            {
                // Logged at error level when enabled; the outer catch then logs the message at
                // debug level and rethrows.
                Exception defaultEx = new Exception("Null return is not allowed");
                if (IsErrorEnabled) LogError(data, defaultEx);
                throw defaultEx;
            }
        }
        catch (Exception e)
        {
                LogDebug(data, e.Message);
		        throw;
		}
    }
    #region ISingleComponent Members

    /// <summary>
    /// Determine the name and expected Type of the data value this
    /// component will produce.
    /// </summary>
    public DataDefinition[] GetAddedData()
    {
        List<DataDefinition> newData = new List<DataDefinition>();
			// Declares the same name and type that Run writes.
			newData.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.GetStockQuotefromAgentOutput), false));
        return newData.ToArray();
    }
    #endregion

}
#endregion


} // Name Space
