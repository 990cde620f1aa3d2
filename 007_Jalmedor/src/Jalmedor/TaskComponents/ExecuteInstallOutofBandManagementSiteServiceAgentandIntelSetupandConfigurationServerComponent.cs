/*
 * Wraps one TasksService call as a single-path workflow step. Designer-edited properties say where
 * each input comes from. Run resolves them against the running IData, passes a run name, an array
 * of resource Guids, the server address, an HTTPS flag and a proxy security token to the service,
 * and stores the returned value in the variable named by ResultVariableName. WriteToStream and
 * ReadFromStream persist the same fields under matching keys. GetAddedData declares that result
 * variable as a Guid so later steps can use it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalteZa.Framework;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using System.Drawing.Design;
using JalteZa.Components.Default.Security;
using LorveTra;

namespace Jalmedor.TaskComponents
{
    [ComponentName("ExecuteInstallOutofBandManagementSiteServiceAgentandIntelSetupandConfigurationServerComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteInstallOutofBandManagementSiteServiceAgentandIntelSetupandConfigurationServerComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        /// <summary>
        /// Holds the name of a data variable, not the token itself; Run looks the token up in the
        /// data under this name.
        /// </summary>
        private string _securityToken;
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        /// <summary>
        /// Collects Guid entries; Run resolves it to a Guid[] that is passed to the service.
        /// </summary>
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        private bool _canReturnNull = false;
        /// <summary>
        /// Default destination name; Run writes the service result to data under this string unless
        /// the designer changes it.
        /// </summary>
        private string _resultName = "ExecuteInstallOutofBandManagementSiteServiceAgentandIntelSetupandConfigurationServer_Result";

        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            // When the field is null the getter recreates it. When nothing is filled in, it adds
            // [Global].NotificationServer. Because the field itself is changed, that default stays
            // after the first read and is what WriteToStream saves.
            get
            {
                if (notificationServerName==null)
                {
                    notificationServerName=new VariableOrValueDataType(typeof(string));
                }
                if(!notificationServerName.IsFilledIn())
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

        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            // Follows the same repair-and-default pattern as NotificationServerName, falling back
            // to [Global].NSUsesHTTPS when nothing is filled in.
            get
            {
                if (useHttps==null)
                {
                    useHttps=new VariableOrValueDataType(typeof(bool));
                }
                if(!useHttps.IsFilledIn())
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
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Authentication")]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // Null and empty are both replaced by the global token variable name. The default
                // is stored in the field, so it is persisted once the getter has been read.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }
        [Category("Input")]
        [VariableType(typeof(string))]
        [DisplayName("Run Name")]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        public VariableOrValueDataType instanceName
        {
            // Run casts this value to string, so it must resolve to a string or the cast fails
            // inside Run's try block.
            get
            {
                return _instanceName;
            }
            set{
                _instanceName = value;
                IsValid(true);
            }
        }
        [Category("Input")]
        [VariableType(typeof(Guid), true, false)]
        [DisplayName("Assigned Filters/Targets")]
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        public ArrayBuilderDataType AssignedResources
        {
            // Run casts the resolved value to Guid[]; any other shape makes the cast throw.
            get
            {
                return _AssignedResources;
            }
            set{
                _AssignedResources = value;
                IsValid(true);
            }
        }
		[Category("output")]
        public bool MethodCanReturnNull
        {
            // Controls Run's handling of a null service result. With the default false, a null
            // result raises an exception; with true, Run returns quietly and leaves null in the
            // destination.
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }

		[VariableType(typeof(Guid), false, true)]
		[StringNotEmptyRule( "'Result Variable Name' must be supplied" )]
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName
        {
            // Names the data variable Run writes to. GetAddedData declares it with type Guid,
            // which matches the VariableType on this property.
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                IsValid(true);
            }
		}

        protected override InvalidReason[] RunValidation()
        {
            // No reasons are added here, so the returned set comes from an empty list.
            InvalidReasonsList reasons = new InvalidReasonsList();


            return reasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base class writes its state first. Keys written here must match those read in
            // ReadFromStream, including "_NSuseHTTPS", which differs from the field name.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
            
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed read of the token is swallowed and the field keeps its current value. If
            // that value is null, the getter turns it into the global default.
            try
            {
                _securityToken=stream.GetString("_securityToken");
            }
            catch
            {

            }
            // Streams without this key keep the field initializer's empty instance, which the
            // UseHTTPS getter then fills with the global variable.
            if(stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps=stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // These keys are read without a presence check, unlike the two above.
            notificationServerName=(VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
            
        }


        public override void Run(IData data)
        {
            
            
            try
            {

                // Each input is resolved against the running data before the service is created. A
                // direct cast throws on a wrong type, and the catch below logs that and rethrows
                // it.
                string instanceNameValue = (string)instanceName.GetValue( data );
                Guid[] AssignedResourcesValue = (Guid[])AssignedResources.GetValue( data );
                // Unlike the direct casts, "as string" yields null rather than throwing when the
                // value is not a string.
                string notificationServerNameValue = NotificationServerName.GetValue(data) as string;
                bool useHTTPSValue=(bool)UseHTTPS.GetValue(data);
                // The getter supplies "[Global].NSAuthenticationToken" when unset; the variable it
                // names must hold a ProxySecurityToken.
                ProxySecurityToken securityTokenValue=(ProxySecurityToken)data[SecurityToken];
                
                // A new service instance is created on every run and is not kept on the component.
                TasksService exService = new TasksService();
                
                string destination = ResultVariableName;
				
				// Note that the returned object type must match the destination variable type for proper evaluation
				data[destination] = exService.ExecuteInstallOutofBandManagementSiteServiceAgentandIntelSetupandConfigurationServer( instanceNameValue, AssignedResourcesValue, notificationServerNameValue, securityTokenValue, useHTTPSValue );
                
                // The result is stored before this check, so the destination holds null even when
                // the following branch throws.
                if ((data[destination] == null) && (MethodCanReturnNull == true))
                {
                    return;
                }

                if ((data[destination] == null) && (MethodCanReturnNull == false))
                {
                    // For example, with MethodCanReturnNull false and a null result, the error is
                    // logged when enabled, logged again at debug level by the catch, and then
                    // rethrown to the caller.
                    Exception ObjNullReferenceException = new Exception("Null return is not allowed");
                    if( IsErrorEnabled )
                        LogError(data, ObjNullReferenceException);
                    throw ObjNullReferenceException;
                }
                
            }
            catch (Exception err)
            {
                // Records only the message, then "throw;" rethrows the same exception with its
                // stack trace kept.
                LogDebug(data, err.Message);
                throw;
            }


        }

        public DataDefinition[] GetAddedData()
        {
            // Declares one variable, named by ResultVariableName and typed Guid, so the designer
            // knows what Run adds to the data.
            List<DataDefinition> addedData = new List<DataDefinition>();

            addedData.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));


     

            return addedData.ToArray();
        }



    }
}
