/*
 * Stores and restores the component's settings, calls the ExecuteGetIPConfiguration service
 * method, and declares the variable it writes. The two stream methods share one set of keys mapped
 * to backing fields from the other partial files, and Run stores the service's return under
 * ResultVariableName before applying the MethodCanReturnNull rule.
 */
using System;
using System.Collections.Generic;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using System.Security;
using System.Drawing.Design;
using JalteZa.Core.Data.DataTypes;
//needed for security header
using JalteZa.Components.Default.Security;
using System.Xml.Serialization;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Configuration;
using System.Web.Services.Description;
using System.Xml.Schema;
using LorveTra;


namespace Jalmedor.TaskComponents
{
    [PropertyPageJoin("Notification Server", new String[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Configuration", new String[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new String[] { "Others"})]
    [PropertyPageOrder(new String[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [ComponentName("ExecuteGetIPConfigurationComponent (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public partial class ExecuteGetIPConfigurationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Fields are written directly rather than through their properties, so the fallbacks that
        // the token, server and HTTPS getters add are not applied by this call.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            //Required, as the underlaying jalteza class overrides this allowing us to omit a property
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // This key differs from the field name; the read side looks up the same "_NSuseHTTPS"
            // key, so both must change together.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // Any exception from this read is caught and dropped, leaving the field as it was;
                // a null or empty value then makes the SecurityToken getter supply its default.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
            
        }
        
    protected override InvalidReason[] RunValidation()
    {
        InvalidReasonsList returnValue = new InvalidReasonsList();
        return returnValue.GetInvalidReasons();
        
    }
    
        //Code generation begin
        public override void Run(IData data)
        {
            // Inputs are all resolved before the service call, so a failing cast stops the run
            // without a request; the catch logs any exception's message at debug level and
            // rethrows it with its stack trace.
            try
            {
                string instanceName_0 = (string)instanceName.GetValue(data);
                
                Guid[] AssignedResources_1 = (Guid[])AssignedResources.GetValue(data);
                // The as operator yields null for a non-string value instead of throwing, so the
                // service then receives a null name.
                string NSName_2 = NotificationServerName.GetValue(data) as string;
                // Unboxing throws NullReferenceException for a null value and InvalidCastException
                // for a non-bool one.
                bool useHttps_3 = (bool)UseHTTPS.GetValue(data);
                ProxySecurityToken proxySecurityToken_4_0_0_0 = (ProxySecurityToken)data[SecurityToken];
                TasksService svc_5_0_0_0 = new TasksService();
                
                string resultVariableName_7 = ResultVariableName;
                // The result is written to the data before the null check, so in both null cases
                // the variable ends up null.
                data[resultVariableName_7] = svc_5_0_0_0.ExecuteGetIPConfiguration( instanceName_0, AssignedResources_1, NSName_2, proxySecurityToken_4_0_0_0, useHttps_3);
                // Example: a null result with MethodCanReturnNull true ends the run quietly; with
                // it false, the exception below is logged when error logging is on and then
                // thrown.
                if (data[resultVariableName_7] == null && MethodCanReturnNull)
                    return;
                else if (data[resultVariableName_7] == null && !MethodCanReturnNull)
                {
                    System.Exception exception = new System.Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exception);
                    throw exception;
                }
            }
            catch (System.Exception ex)
            {
                LogDebug(data, ex.Message);
                throw;
            }
        }
        #region ISinglePathDataAdding Members
        
        // Declares one variable, named by ResultVariableName with type Guid, matching the name Run
        // writes to.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> returnValue = new List<DataDefinition>();
            returnValue.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            return returnValue.ToArray();
        }
        
        #endregion
    }
}
