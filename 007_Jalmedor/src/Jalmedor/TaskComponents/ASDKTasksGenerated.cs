using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Resources;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Components;
using JalteZa.Core;
using JalteZa.Core.Design;
using JalteZa.Core.Exceptions;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Components.Default;
using JalteZa.Components.Default.AD;
using JalteZa.Components.Default.Baseboard;
using JalteZa.Components.Default.Data;
using JalteZa.Components.Default.Data.DB;
using JalteZa.Components.Default.Data.ENTDB;
using JalteZa.Components.Default.Email;
using JalteZa.Components.Default.ExceptionHandling;
using JalteZa.Components.Default.FileAccess;
using JalteZa.Components.Default.FileAccess.FTP;
using JalteZa.Components.Default.FileAccess.ZIP;
using JalteZa.Components.Default.Flow;
using JalteZa.Components.Default.LDAP;
using JalteZa.Components.Default.Logging;
using JalteZa.Components.Default.Resource;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Default.Timing;
using JalteZa.Components.Default.Userinteraction;
using JalteZa.Components.Default.WebServices;
using JalteZa.Components.Default.WMI;
    

namespace Jalmedor.TaskComponents
{
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version1)]
    [ComponentName("GetUpdateTheAllComputersFilterResultsComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
    [PropertyPageJoin("Advanced", new string[]{"Others"})]
    [PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication"})]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageOrder(new string[]{"Configuration", "Input", "Output", "Notification Server", "Settings"})]
    public class GetUpdateTheAllComputersFilterResultsComponent : AbstractSinglePathProcessComponent, 
        IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        /// <summary>
        /// Use the NotificationServerAddress property to store your own server name.  When this component executes if NotificationServerAddress is empty it will use the server name on the global property page. 
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private string _securityToken;
        
        /// <summary>
        /// Get/Sets what value will be used when this component generates data.
        /// </summary>
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
            	if (notificationServerName == null)
            	{
            		notificationServerName = new VariableOrValueDataType(typeof(string));
            	}
            	// An unset address is bound to "[Global].NotificationServer" the first time the
            	// getter runs. This changes the stored object, so the binding is saved with the
            	// component.
            	if (!notificationServerName.IsFilledIn())
    			{
    				notificationServerName.Variables.Add("[Global].NotificationServer");
    			}
                return notificationServerName;
            }
            
            
            set
            {
                notificationServerName = value;
            }
        }

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        /// <summary>
        /// Get/Sets what value will be used when this component generates data.
        /// </summary>
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
            	if (useHttps == null)
            	{
            		useHttps = new VariableOrValueDataType(typeof(bool));
            	}
            	// An unset flag is bound to "[Global].NSUsesHTTPS" the first time the getter runs.
            	if (!useHttps.IsFilledIn())
    			{
    				useHttps.Variables.Add("[Global].NSUsesHTTPS");
    			}
                return useHttps;
            }

            set
            {
                useHttps = value;
            }
        }

        
        /// <summary>
        /// Sets the security token
        /// </summary>
        [Category("Authentication")]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // Null or empty falls back to the global token variable name. The setter accepts
                // any value and then triggers revalidation.
                if (String.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                this.IsValid(true);
            }
        }


        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));

        /// <summary>
        /// Sets the SMP filter Guid
        /// </summary>
        [VariableType(typeof(Guid))]
        [Category("Input")]
        public VariableOrValueDataType instanceGuid
        {
            get
            {
                return _instanceGuid;
            }
            set
            {
                _instanceGuid = value;
                this.IsValid(true);
            }
        }

        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

        /// <summary>
        /// Sets the Resource GUID
        /// </summary>
        [VariableType(typeof(Guid))]
        [Category("Input")]
        public VariableOrValueDataType resourceGuid
        {
            get
            {
                return _resourceGuid;
            }
            set
            {
                _resourceGuid = value;
                this.IsValid(true);
            }
        }

        private bool _canReturnNull = false;

        /// <summary>
        /// If the method's output can return null, selecting this will allow null to return
        /// without issuing an error.
        /// </summary>
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }
        
        private String _resultName = "GetUpdateTheAllComputersFilterResults_Result";
        
        /// <summary>
        /// Gets or sets the variable to be used for the method output
        /// </summary>		
        [VariableType(typeof(LorveTra.UpdateTheAllComputersFilterOutput), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                this._resultName = value;
                this.IsValid(true);
            }
        }
        
        
        #region Static Methods


        #endregion
        
        #region Overridden Methods

        // No checks are added here, so the only rules that apply come from the property
        // attributes.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }
        	
        // The key names must match those read in ReadFromStream, or saved workflows lose those
        // settings.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Read in a try block so a saved stream with no "_securityToken" entry still loads;
            // the field then keeps its prior value, and the getter falls back to the global token
            // name when it is null or empty.
            try { this._securityToken = stream.GetString("_securityToken"); }
            catch {}
            // Checked first so a stream saved without "_NSuseHTTPS" keeps the field initializer's
            // value, and the getter then binds it to "[Global].NSUsesHTTPS". The key name must
            // stay the same as the one WriteToStream uses.
            if (stream.ContainsValue("_NSuseHTTPS")) { useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); }
            // This may leave the field null; the NotificationServerName getter recreates it and
            // binds it to the global server variable.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }
        
        #endregion Overridden Methods
        
        #region Public methods

        /// <summary>
        /// Run method.
        /// </summary>
        /// <param name="data"></param>
        public override void Run(IData data)
        {
			try { 
            	// A direct unboxing cast, so an input that resolves to null or to a non-Guid
            	// throws here, before any service call.
            	Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
                Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
                string NotificationServerName = this.NotificationServerName.GetValue(data) as String;
                // Unboxing to bool throws if the bound variable, by default
                // "[Global].NSUsesHTTPS", resolves to null.
                bool UseHTTPS = (bool) this.UseHTTPS.GetValue(data);
                // The token is looked up by the stored _securityToken field, not the SecurityToken
                // property, so the "[Global].NSAuthenticationToken" default applies only if the
                // getter ran before saving. If the field is still null or empty here, the lookup
                // uses that key as it is. The cast throws if the variable holds something other
                // than a ProxySecurityToken.
                ProxySecurityToken securityToken =  (ProxySecurityToken)data[_securityToken];
                                LorveTra.TasksService TasksService = new LorveTra.TasksService();

                String outputVarName = this.ResultVariableName;
                // The reply is stored before the null check, so the variable is written, possibly
                // with null, even when the step then throws.
                data[outputVarName] = TasksService.GetUpdateTheAllComputersFilterResults(instanceGuid, resourceGuid, NotificationServerName, securityToken, UseHTTPS);
    
                if (data[outputVarName] == null && MethodCanReturnNull)
                {
                    return;
                }

                if (data[outputVarName] == null && !MethodCanReturnNull)
                {
                    // A null reply is an error unless MethodCanReturnNull is set. It is logged at
                    // error level only when error logging is enabled, then rethrown below after a
                    // debug log.
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) this.LogError(data, ex);
                    throw ex;
                }
            }
			catch (Exception ex)
			{
				// Every failure, including the null-reply error, is logged at debug level by
				// message only. The bare throw keeps the original stack trace.
				this.LogDebug(data, ex.Message);
				throw;
			}
        }

        /// <summary>
        /// Returns an array of types (and names?) indicating what data this component creates.
        /// </summary>
        /// <returns></returns>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefList = new List<DataDefinition>();
                        // This declares the output variable name and type to the designer. The
                        // type must stay in step with the one in the ResultVariableName attribute.
                        dataDefList.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.UpdateTheAllComputersFilterOutput), false));            return dataDefList.ToArray();
            
        }
        #endregion
        
    #region Generated Web Services
    #endregion
    }

    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version1)]
    [ComponentName("ExecuteCollectHardwareSummaryComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
    [PropertyPageJoin("Advanced", new string[]{"Others"})]
    [PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication"})]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageOrder(new string[]{"Configuration", "Input", "Output", "Notification Server", "Settings"})]
    public class ExecuteCollectHardwareSummaryComponent : AbstractSinglePathProcessComponent, 
        IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        /// <summary>
        /// Use the NotificationServerAddress property to store your own server name.  When this component executes if NotificationServerAddress is empty it will use the server name on the global property page. 
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private string _securityToken;
        
        /// <summary>
        /// Get/Sets what value will be used when this component generates data.
        /// </summary>
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
            	if (notificationServerName == null)
            	{
            		notificationServerName = new VariableOrValueDataType(typeof(string));
            	}
            	// An unset address is bound to "[Global].NotificationServer" the first time the
            	// getter runs, and the binding is saved with the component.
            	if (!notificationServerName.IsFilledIn())
    			{
    				notificationServerName.Variables.Add("[Global].NotificationServer");
    			}
                return notificationServerName;
            }
            
            
            set
            {
                notificationServerName = value;
            }
        }

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        /// <summary>
        /// Get/Sets what value will be used when this component generates data.
        /// </summary>
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
            	if (useHttps == null)
            	{
            		useHttps = new VariableOrValueDataType(typeof(bool));
            	}
            	// An unset flag is bound to "[Global].NSUsesHTTPS" the first time the getter runs.
            	if (!useHttps.IsFilledIn())
    			{
    				useHttps.Variables.Add("[Global].NSUsesHTTPS");
    			}
                return useHttps;
            }

            set
            {
                useHttps = value;
            }
        }

        
        /// <summary>
        /// Sets the security token
        /// </summary>
        [Category("Authentication")]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // Null or empty falls back to the global token variable name.
                if (String.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                this.IsValid(true);
            }
        }


        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Sets the Hardware Run Name
        /// </summary>
        [VariableType(typeof(string))]
        [Category("Input")]
        [DisplayName("Run Name")]
        [VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
        public VariableOrValueDataType instanceName
        {
            get
            {
                return _instanceName;
            }
            set
            {
                _instanceName = value;
                this.IsValid(true);
            }
        }

        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));

        /// <summary>
        /// Sets the GUIDs of the assigned filters/targets
        /// </summary>
        [VariableType(typeof(Guid), true, false)]
        [Category("Input")]
        [DisplayName("Assigned Filters/Targets")]
        [ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Filters/Targets must be filled in")]
        public ArrayBuilderDataType AssignedResources
        {
            get
            {
                return _AssignedResources;
            }
            set
            {
                _AssignedResources = value;
                this.IsValid(true);
            }
        }

        private bool _canReturnNull = false;

        /// <summary>
        /// If the method's output can return null, selecting this will allow null to return
        /// without issuing an error.
        /// </summary>
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }
        
        private String _resultName = "ExecuteCollectHardwareSummary_Result";
        
        /// <summary>
        /// Gets or sets the variable to be used for the method output
        /// </summary>		
        [VariableType(typeof(Guid), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                this._resultName = value;
                this.IsValid(true);
            }
        }
        
        
        #region Static Methods


        #endregion
        
        #region Overridden Methods

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }
        	
        // The key names must match those read in ReadFromStream, or saved workflows lose those
        // settings.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_AssignedResources", this._AssignedResources);
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Read in a try block so a saved stream with no "_securityToken" entry still loads;
            // the field then keeps its prior value, and the getter falls back to the global token
            // name when it is null or empty.
            try { this._securityToken = stream.GetString("_securityToken"); }
            catch {}
            // Checked first so a stream saved without "_NSuseHTTPS" keeps the field initializer's
            // value, and the getter then binds it to "[Global].NSUsesHTTPS".
            if (stream.ContainsValue("_NSuseHTTPS")) { useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            this._AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }
        
        #endregion Overridden Methods
        
        #region Public methods

        /// <summary>
        /// Run method.
        /// </summary>
        /// <param name="data"></param>
        public override void Run(IData data)
        {
			try { 
            	String instanceName = (String)this.instanceName.GetValue(data);
                // The cast throws if the array builder yields something other than a Guid array.
                // The designer rule on the property requires it to be filled in.
                Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);
                string NotificationServerName = this.NotificationServerName.GetValue(data) as String;
                // Unboxing to bool throws if the bound variable, by default
                // "[Global].NSUsesHTTPS", resolves to null.
                bool UseHTTPS = (bool) this.UseHTTPS.GetValue(data);
                // The token is looked up by the stored _securityToken field, not the SecurityToken
                // property, so the "[Global].NSAuthenticationToken" default applies only if the
                // getter ran before saving. If the field is still null or empty here, the lookup
                // uses that key as it is.
                ProxySecurityToken securityToken =  (ProxySecurityToken)data[_securityToken];
                                LorveTra.TasksService TasksService = new LorveTra.TasksService();

                String outputVarName = this.ResultVariableName;
                // The reply is stored before the null check, so the variable is written, possibly
                // with null, even when the step then throws. This reply is a Guid, which matches
                // the type declared in GetAddedData.
                data[outputVarName] = TasksService.ExecuteCollectHardwareSummary(instanceName, AssignedResources, NotificationServerName, securityToken, UseHTTPS);
    
                if (data[outputVarName] == null && MethodCanReturnNull)
                {
                    return;
                }

                if (data[outputVarName] == null && !MethodCanReturnNull)
                {
                    // A null reply is an error unless MethodCanReturnNull is set.
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) this.LogError(data, ex);
                    throw ex;
                }
            }
			catch (Exception ex)
			{
				// Every failure is logged at debug level by message only. The bare throw keeps the
				// original stack trace.
				this.LogDebug(data, ex.Message);
				throw;
			}
        }

        /// <summary>
        /// Returns an array of types (and names?) indicating what data this component creates.
        /// </summary>
        /// <returns></returns>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefList = new List<DataDefinition>();
                        // This declares a Guid output, the same type as in the ResultVariableName
                        // attribute.
                        dataDefList.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));            return dataDefList.ToArray();
            
        }
        #endregion
        
    #region Generated Web Services
    #endregion
    }

    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version1)]
    [ComponentName("GetCollectHardwareSummaryResultsComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
    [PropertyPageJoin("Advanced", new string[]{"Others"})]
    [PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication"})]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageOrder(new string[]{"Configuration", "Input", "Output", "Notification Server", "Settings"})]
    public class GetCollectHardwareSummaryResultsComponent : AbstractSinglePathProcessComponent, 
        IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        /// <summary>
        /// Use the NotificationServerAddress property to store your own server name.  When this component executes if NotificationServerAddress is empty it will use the server name on the global property page. 
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private string _securityToken;
        
        /// <summary>
        /// Get/Sets what value will be used when this component generates data.
        /// </summary>
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
            	if (notificationServerName == null)
            	{
            		notificationServerName = new VariableOrValueDataType(typeof(string));
            	}
            	// An unset address is bound to "[Global].NotificationServer" the first time the
            	// getter runs, and the binding is saved with the component.
            	if (!notificationServerName.IsFilledIn())
    			{
    				notificationServerName.Variables.Add("[Global].NotificationServer");
    			}
                return notificationServerName;
            }
            
            
            set
            {
                notificationServerName = value;
            }
        }

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        /// <summary>
        /// Get/Sets what value will be used when this component generates data.
        /// </summary>
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
            	if (useHttps == null)
            	{
            		useHttps = new VariableOrValueDataType(typeof(bool));
            	}
            	// An unset flag is bound to "[Global].NSUsesHTTPS" the first time the getter runs.
            	if (!useHttps.IsFilledIn())
    			{
    				useHttps.Variables.Add("[Global].NSUsesHTTPS");
    			}
                return useHttps;
            }

            set
            {
                useHttps = value;
            }
        }

        
        /// <summary>
        /// Sets the security token
        /// </summary>
        [Category("Authentication")]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // Null or empty falls back to the global token variable name.
                if (String.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                this.IsValid(true);
            }
        }


        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));

        /// <summary>
        /// Sets the Run GUID
        /// </summary>
        [VariableType(typeof(Guid))]
        [Category("Input")]
        public VariableOrValueDataType instanceGuid
        {
            get
            {
                return _instanceGuid;
            }
            set
            {
                _instanceGuid = value;
                this.IsValid(true);
            }
        }

        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

        /// <summary>
        /// Sets the Resource GUID
        /// </summary>
        [VariableType(typeof(Guid))]
        [Category("Input")]
        public VariableOrValueDataType resourceGuid
        {
            get
            {
                return _resourceGuid;
            }
            set
            {
                _resourceGuid = value;
                this.IsValid(true);
            }
        }

        private bool _canReturnNull = false;

        /// <summary>
        /// If the method's output can return null, selecting this will allow null to return
        /// without issuing an error.
        /// </summary>
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }
        
        private String _resultName = "GetCollectHardwareSummaryResults_Result";
        
        /// <summary>
        /// Gets or sets the variable to be used for the method output
        /// </summary>		
        [VariableType(typeof(LorveTra.CollectHardwareSummaryOutput), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                this._resultName = value;
                this.IsValid(true);
            }
        }
        
        
        #region Static Methods


        #endregion
        
        #region Overridden Methods

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }
        	
        // The key names must match those read in ReadFromStream, or saved workflows lose those
        // settings.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Read in a try block so a saved stream with no "_securityToken" entry still loads;
            // the field then keeps its prior value, and the getter falls back to the global token
            // name when it is null or empty.
            try { this._securityToken = stream.GetString("_securityToken"); }
            catch {}
            // Checked first so a stream saved without "_NSuseHTTPS" keeps the field initializer's
            // value, and the getter then binds it to "[Global].NSUsesHTTPS".
            if (stream.ContainsValue("_NSuseHTTPS")) { useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }
        
        #endregion Overridden Methods
        
        #region Public methods

        /// <summary>
        /// Run method.
        /// </summary>
        /// <param name="data"></param>
        public override void Run(IData data)
        {
			try { 
            	// A direct unboxing cast, so an input that resolves to null or to a non-Guid
            	// throws here, before any service call.
            	Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
                Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
                string NotificationServerName = this.NotificationServerName.GetValue(data) as String;
                // Unboxing to bool throws if the bound variable, by default
                // "[Global].NSUsesHTTPS", resolves to null.
                bool UseHTTPS = (bool) this.UseHTTPS.GetValue(data);
                // The token is looked up by the stored _securityToken field, not the SecurityToken
                // property, so the "[Global].NSAuthenticationToken" default applies only if the
                // getter ran before saving. If the field is still null or empty here, the lookup
                // uses that key as it is.
                ProxySecurityToken securityToken =  (ProxySecurityToken)data[_securityToken];
                                LorveTra.TasksService TasksService = new LorveTra.TasksService();

                String outputVarName = this.ResultVariableName;
                // The reply is stored before the null check, so the variable is written, possibly
                // with null, even when the step then throws.
                data[outputVarName] = TasksService.GetCollectHardwareSummaryResults(instanceGuid, resourceGuid, NotificationServerName, securityToken, UseHTTPS);
    
                if (data[outputVarName] == null && MethodCanReturnNull)
                {
                    return;
                }

                if (data[outputVarName] == null && !MethodCanReturnNull)
                {
                    // A null reply is an error unless MethodCanReturnNull is set.
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) this.LogError(data, ex);
                    throw ex;
                }
            }
			catch (Exception ex)
			{
				// Every failure is logged at debug level by message only. The bare throw keeps the
				// original stack trace.
				this.LogDebug(data, ex.Message);
				throw;
			}
        }

        /// <summary>
        /// Returns an array of types (and names?) indicating what data this component creates.
        /// </summary>
        /// <returns></returns>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefList = new List<DataDefinition>();
                        // The type must stay in step with the one in the ResultVariableName
                        // attribute.
                        dataDefList.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.CollectHardwareSummaryOutput), false));            return dataDefList.ToArray();
            
        }
        #endregion
        
    #region Generated Web Services
    #endregion
    }

}
