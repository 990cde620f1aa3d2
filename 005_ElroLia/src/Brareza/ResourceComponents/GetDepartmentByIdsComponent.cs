/*
 * Turns the lookup of departments by a set of Guid ids into a workflow component: Run resolves the
 * id array, fetch options, server address, HTTPS flag and security token from the workflow data,
 * calls ElroLia.ResourceService.GetDepartmentByIds and stores the Department array under a
 * configurable name. Connection properties default to global variables in their getters, which Run
 * reads through. The two array builders, the connection settings and the output options are saved
 * and restored by WriteToStream and ReadFromStream under matching keys. GetAddedData publishes the
 * result variable, and MethodCanReturnNull governs both that declaration and Run's handling of a
 * null result.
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
    
    [Serializable, PropertyPageOrder("Input", "Output", "Notification Server", "Settings"), PropertyPageJoin("Notification Server", "NS Config", "Authentication"), ComponentCategory("Brareza.CMDB.Department"), ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)), PropertyPageJoin("Configuration", "headers", "Input", "Output"), PropertyPageJoin("Advanced", "Others")]
    public class GetDepartmentByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent
    {
        /// <summary>
        /// Server address as a constant or variable reference; the getter adds a default when it is
        /// left empty.
        /// </summary>
        [Category("NS Config"), PropertyIndex(((int)(1))), JalteZa.Core.VariableType(typeof(string), false), DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Recreates the holder if it is null, for example after null was set or read from
                // the stream.
                if ((this.notificationServerName == null))
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // Adds the global NotificationServer variable when nothing is filled in. Because
                // this happens on read while WriteToStream saves the field, the default is
                // persisted only if this getter was called beforehand.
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
                // Defaults to the global NSUsesHTTPS variable when unfilled; Run casts the
                // resolved value to bool, so it must hold one.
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
        /// Name of the workflow variable holding the ProxySecurityToken; Run reads data under this
        /// name.
        /// </summary>
        [PropertyIndex(((int)(1))), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Authentication"), JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // Null or empty falls back to the global NSAuthenticationToken variable, and the
                // fallback is stored in the field.
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                // As with the other Input, Output and Authentication setters, IsValid(true)
                // follows the assignment; the NS Config setters and MethodCanReturnNull skip it.
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Builds the Guid array of department ids; Run casts the resolved value to Guid[] and
        /// passes it as the first service argument.
        /// </summary>
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), Category("Input"), JalteZa.Core.VariableType(typeof(System.Guid), true, false)]
        public ArrayBuilderDataType ids
        {
            get
            {
                return this._ids;
            }
            set
            {
                this._ids = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Builds the DepartmentDataClasses array sent along with the ids; Run casts it to
        /// DepartmentDataClasses[].
        /// </summary>
        [Category("Input"), ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), JalteZa.Core.VariableType(typeof(ElroLia.DepartmentDataClasses), true, false)]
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
        /// Receives the service result; it starts as GetDepartmentByIds_Result.
        /// </summary>
        [Category("Output"), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), StringNotEmptyRule("\'Result Variable Name\' must be supplied"), JalteZa.Core.VariableType(typeof(ElroLia.Department), true, true)]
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
        /// Builds an empty reasons list and returns it without adding any reason, so nothing is
        /// reported from this override.
        /// </summary>
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            JalteZa.Framework.InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }
        
        /// <summary>
        /// ReadFromStream uses the same key names, including _NSuseHTTPS for useHttps and _ids for
        /// the id builder.
        /// </summary>
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_ids", this._ids);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
        }
        
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable _securityToken is ignored, so the field stays unchanged and
            // the getter can supply the default.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Only this key is optional; without it the HTTPS field keeps its initializer value,
            // while the keys after it are read unconditionally.
            if ((stream.ContainsValue("_NSuseHTTPS") == true))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // May assign null if the stream provides it; the NotificationServerName getter
            // recreates the holder in that case.
            this.notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            // Ids and fetch options are read back with the same keys used when writing.
            this._ids = ((ArrayBuilderDataType)(stream.GetValue("_ids", typeof(ArrayBuilderDataType))));
            this._fetchDataWith = ((ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType))));
        }
        
        /// <summary>
        /// Resolves every input from the workflow data, calls the service once with the ids first
        /// and stores the result.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                System.Guid[] tempIds = ((System.Guid[])(this.ids.GetValue(data)));
                ElroLia.DepartmentDataClasses[] tempFetchDataWith = ((ElroLia.DepartmentDataClasses[])(this.fetchDataWith.GetValue(data)));
                string tempNotificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool tempUseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // The value stored under the SecurityToken name is cast to ProxySecurityToken;
                // another type throws here and reaches the catch below.
                JalteZa.Components.Default.Security.ProxySecurityToken tempSecurityToken = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                ElroLia.ResourceService tempResourceService = new ElroLia.ResourceService();
                string tempResultVariableName = this.ResultVariableName;
                // Written to the data before the check, so a null result remains stored even when
                // the step then throws.
                data[tempResultVariableName] = tempResourceService.GetDepartmentByIds(tempIds, tempFetchDataWith, tempNotificationServerName, tempSecurityToken, tempUseHTTPS);
                // A non-null result, or a null one with MethodCanReturnNull true, returns without
                // error.
                if (((data[tempResultVariableName] != null) 
                            || (this.MethodCanReturnNull != false)))
                {
                    return;
                }
                // Only reached when the result is null and MethodCanReturnNull is false, so this
                // condition always holds. Example: null returned, flag false; the first test is
                // false, this test is true, and the exception is thrown.
                if (((data[tempResultVariableName] != null) 
                            || (this.MethodCanReturnNull != true)))
                {
                    System.Exception tempException = new System.Exception("Null return is not allowed");
                    // Logged as an error only if error logging is enabled; the catch block records
                    // the same message at debug level too.
                    if ((this.IsErrorEnabled == true))
                    {
                        base.LogError(data, tempException);
                    }
                    throw tempException;
                }
            }
            catch (System.Exception ex)
            {
                // Logs the message of any failure, including cast errors and the null-result
                // exception, at debug level and rethrows it with throw; so the original stack
                // trace is kept.
                System.Exception e = ex;
                base.LogDebug(data, e.Message);
                throw;
            }
        }
        
        /// <summary>
        /// Declares the result variable as Department[]; an extra true argument is passed when
        /// MethodCanReturnNull is set.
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
        /// Holders and builders start non-null; _securityToken starts null and takes the getter's
        /// default on first read.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private string _securityToken;
        private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(System.Guid));
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.DepartmentDataClasses));
        private bool _canReturnNull = false;
        private string _resultName = "GetDepartmentByIds_Result";
    }
}
