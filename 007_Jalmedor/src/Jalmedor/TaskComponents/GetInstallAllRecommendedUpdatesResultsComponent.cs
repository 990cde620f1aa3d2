/*
 * Defines a single-path workflow component that calls the tasks web service method
 * GetInstallAllRecommendedUpdatesResults with an instance GUID and a resource GUID, and stores the
 * returned InstallAllRecommendedUpdatesOutput in a workflow variable. Each input is a literal or a
 * variable reference. The notification server, HTTPS flag and token variable name default to
 * global variables in their getters when empty. WriteToStream and ReadFromStream persist the
 * fields under paired keys. Run resolves the inputs from the IData, calls a new proxy, writes the
 * result under ResultVariableName and throws on null unless MethodCanReturnNull is set.
 * GetAddedData announces that variable and its output type to the workflow.
 */
namespace Jalmedor.TaskComponents
{
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Framework;
    using Alvovio.Workflow.Core;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Description: The Get Install All Recommended Updates Results component invokes the GetInstallAllRecommendedUpdatesResults WS.
    /// </summary>
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", new String[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new String[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new String[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Advanced", new String[] { "Others" })]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Sardine)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentName("GetInstallAllRecommendedUpdatesResultsComponent (SMP 7)")]
    public class GetInstallAllRecommendedUpdatesResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Private
          // Holds the name of the data variable that carries the token.
          private String _securityToken;

        #region NS Config

        // Holds either a literal server address or a variable reference, and is defaulted by the
        // getter below.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof (String));
        [PropertyIndex(1)]
        [VariableType(typeof(String), false)]        
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]        
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Covers a null from the setter or from ReadFromStream, so the getter always
                // returns an object.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(String));
                }
                // If nothing is filled in, the global server variable is added, so reading the
                // property mutates the field and the default is saved afterwards.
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

        // Follows the same defaulting pattern as the server address, using the global HTTPS flag.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
        [PropertyIndex(2)]
        [VariableType(typeof(Boolean), false)]        
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]        
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(Boolean));
                }
                // Run resolves this property through the getter, so an unset field still yields
                // the global HTTPS flag.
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
        #endregion

        #region Authentication
                [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // A null or empty name falls back to the global token variable, which is what Run
                // then indexes in data.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }

                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                this.IsValid(true);
            }
        }

        #endregion
        #endregion

        #region PUBLIC PROPERTIES
        #region INPUT
        #region instanceGuid
        // Run unboxes the resolved value as Guid, so a null value or any other type throws there.
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        [VariableType(typeof(Guid))]
                
        [Category("Input")]                
        public VariableOrValueDataType instanceGuid
        {
            get { return _instanceGuid; }
            set { _instanceGuid = value; IsValid(true); }
        }
        #endregion
        #region resourceGuid
        // Is resolved and unboxed exactly like instanceGuid, with the same failure on null or a
        // type mismatch.
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
        [VariableType(typeof(Guid))]
                
        [Category("Input")]                
        public VariableOrValueDataType resourceGuid
        {
            get { return _resourceGuid; }
            set { _resourceGuid = value; IsValid(true); }
        }
        #endregion
            #endregion
            #region OUTPUT
            #region MethodCanReturnNull
            // When this is true, a null service result ends Run normally; when false, the default,
            // the null result makes Run throw.
            private bool _canReturnNull = false;
            [Category("output")]
            public bool MethodCanReturnNull
            {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
            }
            #endregion
            #region resultName
            // Names the IData entry for the service output; GetAddedData reports this name with
            // type InstallAllRecommendedUpdatesOutput, matching the VariableType attribute below.
            private string _resultName = "GetInstallAllRecommendedUpdatesResults_Result";
            [VariableType(typeof(LorveTra.InstallAllRecommendedUpdatesOutput), false, true)]
            [StringNotEmptyRule("'Result Variable Name' must be supplied")]
            [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]            
            [Category("Output")]            
            public string ResultVariableName
            {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
            }
            #endregion
            #endregion
            #endregion

        #region Validation
        /// <summary>
        /// The method implements an abstract method to return any reasons found that would prevent the
        /// component from being executed
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            // Returns the list without adding any reasons, so this override adds no checks of its
            // own.
            InvalidReasonsList newList = new InvalidReasonsList();

            return newList.GetInvalidReasons();
        }
        #endregion

        #region IStorable Methods
        /// <summary>Saves the state of the component to the specified stream</summary>
        /// <param name="stream">Stream to save to</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Writes the field rather than the property, so a token name that was never read or
            // set is saved as null and defaulted again after loading.
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The key is not the field name; ReadFromStream uses the same literal key, so the two
            // must match.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }

        /// <summary>Constructs a component from the specified stream</summary>
        /// <param name="stream">Read to construct the component from</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
             // Ignores any failure reading the token name, leaving the field as it was so the
             // SecurityToken getter supplies the default.
             try
            {
                this._securityToken = stream.GetString("_securityToken");                                            
            }
            catch {}
            // Reads the HTTPS entry only when it exists; otherwise the UseHTTPS getter later fills
            // in the global flag.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Reads the remaining entries with no presence check.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }
        #endregion

        #region Run
        /// <summary>
        /// Executes the component, using the supplied data
        /// </summary>
        /// <param name="data">The data used when executing the component</param>
        public override void Run(IData data)
        {
            try
            {
                // Substitute objects for variables
                Guid objInstanceGuid = (Guid) instanceGuid.GetValue(data);
                Guid objResourceGuid = (Guid) resourceGuid.GetValue(data);
                // Uses as, which turns a non-string value into null instead of throwing.
                String objNotificationServerName = NotificationServerName.GetValue(data) as System.String;
                // Unboxing throws on a null or non-Boolean value; the catch below logs that error
                // and rethrows it.
                Boolean objUseHTTPS = (Boolean) UseHTTPS.GetValue(data);

                // Get security token
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                // Creates a new proxy for each Run; the server, HTTPS flag and token go to the
                // service only as arguments of the call.
                LorveTra.TasksService ws = new LorveTra.TasksService();

                String ResultVar = ResultVariableName;

                // Writes the output into data first; the null checks that follow read the stored
                // entry back from data.
                data[ResultVar] = ws.GetInstallAllRecommendedUpdatesResults(objInstanceGuid,objResourceGuid,objNotificationServerName,securityToken,objUseHTTPS);

                // Check for Nulls
                if (data[ResultVar] == null && MethodCanReturnNull == true)
                {
                    // A null output is allowed here, so Run returns without raising an error.
                    return;
                }

                if (data[ResultVar] == null && MethodCanReturnNull == false)
                {
                    Exception excep = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) { LogError(data, excep); }
                    // The catch below also receives this exception, logs its message at debug
                    // level and rethrows it.
                    throw excep;
                }

            }
            catch (Exception e)
            {
                // Only the message is logged; the bare throw preserves the original exception and
                // stack trace for Run's caller.
                LogDebug(data, e.Message);
                throw;
            }

        }
        #endregion

        #region ISinglePathDataAdded Members
        public DataDefinition[] GetAddedData()
        {

            List<DataDefinition> list = new List<DataDefinition>();
            // Declares the added entry under the current ResultVariableName with the web service
            // output type, so later workflow steps can see its type.
            list.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.InstallAllRecommendedUpdatesOutput), false));
            return list.ToArray();
        }
        #endregion                
    }

}
