/*
 * Exposes ElroLia.ResourceService.GetAllFixedAssetCatalogItems as a workflow step: Run resolves
 * the fetch array, server address, HTTPS flag and security token from the workflow data, makes the
 * call and writes the FixedAssetCatalogItem array to a named variable. Empty connection settings
 * are replaced by global variables inside the property getters, and Run reads through those
 * getters. Settings round-trip through WriteToStream and ReadFromStream under shared key names.
 * GetAddedData advertises the result variable, and MethodCanReturnNull decides both that
 * declaration and whether Run accepts a null result.
 */
namespace Brareza.ResourceComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using JalteZa.Core;
    using JalteZa.Utility;
    using JalteZa.Core.Data;
    using JalteZa.Framework;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets.Data;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Components.Default.Data;
    
    [Serializable, PropertyPageJoin("Notification Server", "NS Config", "Authentication"), PropertyPageOrder("Input", "Output", "Notification Server", "Settings"), ShowMessageOnInitialCreate("This component may timeout if used with requests for extremely large numbers of CIs."), ComponentCategory("Brareza.CMDB.Catalog"), ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)), PropertyPageJoin("Configuration", "headers", "Input", "Output"), PropertyPageJoin("Advanced", "Others")]
    public class GetAllFixedAssetCatalogItemsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent
    {
        /// <summary>
        /// Supplies the FixedAssetCatalogItemDataClasses array passed to the service; Run casts the
        /// resolved value to FixedAssetCatalogItemDataClasses[], so a different element type fails
        /// at run time.
        /// </summary>
        [Category("Input"), JalteZa.Core.VariableType(typeof(ElroLia.FixedAssetCatalogItemDataClasses), true, false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType fetchDataWith
        {
            get
            {
                return this._fetchDataWith;
            }
            set
            {
                this._fetchDataWith = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Server address, given either as a constant or as a variable reference.
        /// </summary>
        [Category("NS Config"), PropertyIndex(((int)(1))), JalteZa.Core.VariableType(typeof(string), false), DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Rebuilds the holder when it is null, which covers a null stored by the setter or
                // by ReadFromStream.
                if ((this.notificationServerName == null))
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // An unfilled holder gets the global NotificationServer variable. This happens on
                // read, so saving without reading this property first writes the field without the
                // default.
                if ((this.notificationServerName.IsFilledIn() == false))
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
        }
        
        [Category("NS Config"), JalteZa.Core.VariableType(typeof(bool), false), DisplayName("Use HTTPS"), PropertyIndex(((int)(2)))]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if ((this.useHttps == null))
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // An unfilled holder gets the global NSUsesHTTPS variable; Run casts whatever it
                // resolves to bool.
                if ((this.useHttps.IsFilledIn() == false))
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set
            {
                this.useHttps = value;
            }
        }
        
        /// <summary>
        /// Holds a variable name that Run looks up in the workflow data to obtain the
        /// ProxySecurityToken, rather than the token itself.
        /// </summary>
        [PropertyIndex(((int)(1))), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Authentication"), JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // A null or empty name becomes the global NSAuthenticationToken variable and is
                // stored, so it persists from then on.
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                // Input, Output and Authentication setters follow the stored value with
                // IsValid(true); the NS Config setters and MethodCanReturnNull do not.
                this.IsValid(true);
            }
        }
        
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
            }
        }
        
        /// <summary>
        /// Variable that receives the service result; it starts as
        /// GetAllFixedAssetCatalogItems_Result.
        /// </summary>
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), StringNotEmptyRule("\'Result Variable Name\' must be supplied"), Category("Output"), JalteZa.Core.VariableType(typeof(ElroLia.FixedAssetCatalogItem), true, true)]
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
        
        /// <summary>
        /// Returns the reasons of a freshly created list to which nothing is added, so this
        /// override contributes no validation errors itself.
        /// </summary>
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            JalteZa.Framework.InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }
        
        /// <summary>
        /// Writes the private fields directly, not through the defaulting getters; useHttps goes
        /// under the key _NSuseHTTPS, which ReadFromStream expects.
        /// </summary>
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
        }
        
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any failure reading _securityToken is ignored, leaving the field unchanged so its
            // getter can supply the default.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // The HTTPS key is read only when present, so a stream without it keeps the
            // initializer value; the later keys have no such check.
            if ((stream.ContainsValue("_NSuseHTTPS") == true))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // May store whatever the stream returns; a null is replaced later by the
            // NotificationServerName getter.
            this.notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._fetchDataWith = ((ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType))));
        }
        
        /// <summary>
        /// Resolves all inputs against the current workflow data, performs a single service call
        /// and stores the outcome.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                ElroLia.FixedAssetCatalogItemDataClasses[] tempFetchDataWith = ((ElroLia.FixedAssetCatalogItemDataClasses[])(this.fetchDataWith.GetValue(data)));
                string tempNotificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool tempUseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // Indexes the workflow data by the configured name; the value found there must be
                // a ProxySecurityToken, or the cast throws.
                JalteZa.Components.Default.Security.ProxySecurityToken tempSecurityToken = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                ElroLia.ResourceService tempResourceService = new ElroLia.ResourceService();
                string tempResultVariableName = this.ResultVariableName;
                // Stored before any null check, so after a null result the variable holds null
                // even if the step then fails.
                data[tempResultVariableName] = tempResourceService.GetAllFixedAssetCatalogItems(tempFetchDataWith, tempNotificationServerName, tempSecurityToken, tempUseHTTPS);
                // A non-null result, or a null result with MethodCanReturnNull true, ends the step
                // normally.
                if (((data[tempResultVariableName] != null) 
                            || (this.MethodCanReturnNull != false)))
                {
                    return;
                }
                // Only a null result with MethodCanReturnNull false gets here, which makes this
                // condition true every time. Example: null result, flag false; the first test is
                // false, this one is true, and the exception is raised.
                if (((data[tempResultVariableName] != null) 
                            || (this.MethodCanReturnNull != true)))
                {
                    System.Exception tempException = new System.Exception("Null return is not allowed");
                    // LogError runs only when error logging is enabled; the catch block then adds
                    // a debug entry for the same exception.
                    if ((this.IsErrorEnabled == true))
                    {
                        base.LogError(data, tempException);
                    }
                    throw tempException;
                }
            }
            catch (System.Exception ex)
            {
                // Logs the message of any exception from the block at debug level, then rethrows
                // it with throw; so the original stack trace is kept.
                System.Exception e = ex;
                base.LogDebug(data, e.Message);
                throw;
            }
        }
        
        /// <summary>
        /// Declares the result variable as FixedAssetCatalogItem[], passing an extra true argument
        /// when MethodCanReturnNull is set.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<JalteZa.Core.Data.DataDefinition> dataList = new List<DataDefinition>();
            if ((this.MethodCanReturnNull == true))
            {
                dataList.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.FixedAssetCatalogItem[]), true, true));
            }
            else
            {
                dataList.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.FixedAssetCatalogItem[]), true));
            }
            return dataList.ToArray();
        }
        
        /// <summary>
        /// The NS holders and fetch builder start non-null; _securityToken starts null and gets its
        /// value from the getter default.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private string _securityToken;
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.FixedAssetCatalogItemDataClasses));
        private bool _canReturnNull = false;
        private string _resultName = "GetAllFixedAssetCatalogItems_Result";
    }
}
