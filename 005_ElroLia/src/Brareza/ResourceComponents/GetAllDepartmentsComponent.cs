/*
 * Wraps the department listing call as a workflow component: Run resolves the configured inputs
 * against the workflow data, calls ElroLia.ResourceService.GetAllDepartments and stores the
 * returned array under a named result variable. The notification server, HTTPS and authentication
 * properties fall back to global variables when left empty. Run reads them through those
 * properties, so the fallbacks apply at run time as well. WriteToStream and ReadFromStream persist
 * the settings under matching keys, and GetAddedData declares the result variable using the same
 * MethodCanReturnNull flag that Run's null check follows.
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
    
    [Serializable, PropertyPageJoin("Notification Server", "NS Config", "Authentication"), PropertyPageOrder("Input", "Output", "Notification Server", "Settings"), ShowMessageOnInitialCreate("This component may timeout if used with requests for extremely large numbers of CIs."), ComponentCategory("Brareza.CMDB.Department"), ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)), PropertyPageJoin("Configuration", "headers", "Input", "Output"), PropertyPageJoin("Advanced", "Others")]
    public class GetAllDepartmentsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent
    {
        /// <summary>
        /// Holds the server address as either a constant or a variable reference; the getter below
        /// supplies a default so the component works without setup.
        /// </summary>
        [PropertyIndex(((int)(1))), DisplayName("Notification Server Address"), JalteZa.Core.VariableType(typeof(string), false), Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Guards against a null field, for instance if the setter or ReadFromStream stored
                // null.
                if ((this.notificationServerName == null))
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // When nothing is filled in, the global NotificationServer variable is added. The
                // getter therefore changes state, and WriteToStream saves the field directly, so
                // this default is persisted only if the getter ran before saving.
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
        
        [Category("NS Config"), DisplayName("Use HTTPS"), PropertyIndex(((int)(2))), JalteZa.Core.VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if ((this.useHttps == null))
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // Same fallback for HTTPS, pointing at the global NSUsesHTTPS variable; Run casts
                // the resolved value to bool, so that variable must hold a bool.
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
        /// Stores the name of a workflow variable, not the token itself; Run looks that name up in
        /// the data and casts the value to ProxySecurityToken.
        /// </summary>
        [JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken)), PropertyIndex(((int)(1))), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // A null or empty name is replaced by the global NSAuthenticationToken variable
                // and kept, so clearing the property restores the default on the next read.
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                // The Input, Output and Authentication setters call IsValid(true) after storing;
                // the NS Config setters and MethodCanReturnNull do not.
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Builds the DepartmentDataClasses array passed to the service; Run casts its resolved
        /// value to DepartmentDataClasses[], so any other element type fails there.
        /// </summary>
        [Category("Input"), JalteZa.Core.VariableType(typeof(ElroLia.DepartmentDataClasses), true, false), ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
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
        /// Name of the workflow variable Run writes the result to; it starts as
        /// GetAllDepartments_Result.
        /// </summary>
        [StringNotEmptyRule("\'Result Variable Name\' must be supplied"), JalteZa.Core.VariableType(typeof(ElroLia.Department), true, true), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Output")]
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
        /// Creates an empty reasons list and returns it without adding anything, so this override
        /// reports no problems of its own.
        /// </summary>
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            JalteZa.Framework.InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }
        
        /// <summary>
        /// Key names here must match those read in ReadFromStream; useHttps is stored under
        /// _NSuseHTTPS, not under its field name.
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
            // A missing or unreadable _securityToken is swallowed, leaving the field unchanged so
            // the SecurityToken getter can supply its default.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // _NSuseHTTPS is optional; when it is absent the field keeps its initializer value.
            // The remaining keys are read unconditionally.
            if ((stream.ContainsValue("_NSuseHTTPS") == true))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Assigned as returned; if this is null, the NotificationServerName getter rebuilds
            // the holder.
            this.notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._fetchDataWith = ((ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType))));
        }
        
        public override void Run(IData data)
        {
            try
            {
                ElroLia.DepartmentDataClasses[] tempFetchDataWith = ((ElroLia.DepartmentDataClasses[])(this.fetchDataWith.GetValue(data)));
                string tempNotificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool tempUseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // With the default name, this is the value held in [Global].NSAuthenticationToken,
                // cast to ProxySecurityToken.
                JalteZa.Components.Default.Security.ProxySecurityToken tempSecurityToken = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                ElroLia.ResourceService tempResourceService = new ElroLia.ResourceService();
                string tempResultVariableName = this.ResultVariableName;
                // The result is stored before it is checked, so a null result stays in the data
                // even when the check below throws.
                data[tempResultVariableName] = tempResourceService.GetAllDepartments(tempFetchDataWith, tempNotificationServerName, tempSecurityToken, tempUseHTTPS);
                // Returns normally when the result is non-null or when null results are allowed.
                if (((data[tempResultVariableName] != null) 
                            || (this.MethodCanReturnNull != false)))
                {
                    return;
                }
                // Reached only with a null result and MethodCanReturnNull false, so this test
                // always holds here. Example: the service returns null and the flag is false; the
                // first test fails, this one passes, and the exception is thrown.
                if (((data[tempResultVariableName] != null) 
                            || (this.MethodCanReturnNull != true)))
                {
                    System.Exception tempException = new System.Exception("Null return is not allowed");
                    // The error is logged only when error logging is enabled; the catch below logs
                    // the message again at debug level.
                    if ((this.IsErrorEnabled == true))
                    {
                        base.LogError(data, tempException);
                    }
                    throw tempException;
                }
            }
            catch (System.Exception ex)
            {
                // Every exception from the block, including the null-result one, is logged at
                // debug level and rethrown with throw; so the original stack trace is kept.
                System.Exception e = ex;
                base.LogDebug(data, e.Message);
                throw;
            }
        }
        
        /// <summary>
        /// Declares the result variable as Department[]; when MethodCanReturnNull is set, an extra
        /// true argument is passed.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<JalteZa.Core.Data.DataDefinition> dataList = new List<DataDefinition>();
            if ((this.MethodCanReturnNull == true))
            {
                dataList.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.Department[]), true, true));
            }
            else
            {
                dataList.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.Department[]), true));
            }
            return dataList.ToArray();
        }
        
        /// <summary>
        /// Initializers give both NS holders and the fetch builder non-null starting values;
        /// _securityToken starts null and relies on its getter's default.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private string _securityToken;
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.DepartmentDataClasses));
        private bool _canReturnNull = false;
        private string _resultName = "GetAllDepartments_Result";
    }
}
