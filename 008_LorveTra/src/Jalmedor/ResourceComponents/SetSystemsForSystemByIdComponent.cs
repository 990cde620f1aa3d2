/*
 * Workflow component that sends a list of system Guids and a parent system Guid to
 * LorveTra.ResourceService.SetSystemsForSystemById. It writes no result back to the data. Like its
 * sibling components, it takes the notification server address, HTTPS flag and token variable name
 * from properties that default to global variables. WriteToStream and ReadFromStream keep the
 * configuration under matching keys. Run resolves the inputs against the IData and makes the call.
 * GetAddedData reports no variables, since nothing is written to the data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using JalteZa.Core.PropertySheets;




namespace Jalmedor.ResourceComponents
{
    /// <summary>
    /// Metadata for the designer: display name, image, page grouping and order, the CMDB.System
    /// category path and a version condition for hiding.
    /// </summary>
    [ComponentNameAttribute("SetSystemsForSystemById (SMP 7)")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v1)]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.System")]
    
    public class SetSystemsForSystemByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Properties
        // The getter below recreates this holder if the setter or ReadFromStream leaves it null.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [DisplayName("Notification Server Address"), Category("NS Config"), VariableType(typeof(string), false), PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                // An empty holder is bound to "[Global].NotificationServer" in place, so reading
                // the property can alter what WriteToStream later saves.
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

        // Defaults to the "[Global].NSUsesHTTPS" variable; Run unboxes the resolved value to bool
        // and throws on null or a non-bool value.
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [DisplayName("Use HTTPS"), Category("NS Config"), VariableType(typeof(bool), false), PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }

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

        // Holds the name of the IData variable that stores the ProxySecurityToken, not the token
        // itself.
        string _securityToken;
        
        [JalteZa.Core.VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), Category("Authentication"), PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // A null or empty name reverts to "[Global].NSAuthenticationToken" on read.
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
        
        // Array builder for the child system Guids; Run casts its resolved value to a Guid array
        // with a reference cast, so a null array reaches the service as null rather than failing
        // here.
        ArrayBuilderDataType _systemIds = new ArrayBuilderDataType(typeof(System.Guid));
        [JalteZa.Core.VariableType(typeof(System.Guid), true, false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]

        [Category("Input")]
        public ArrayBuilderDataType systemIds
        {
            get{ return _systemIds; }
            set
            {
                _systemIds = value;
                IsValid(true);
            }
        }

        // Single parent Guid; Run unboxes it, so a null or non-Guid value throws before the
        // service call.
        VariableOrValueDataType _parentSystemId = new VariableOrValueDataType(typeof(System.Guid));
        [JalteZa.Core.VariableType(typeof(System.Guid))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        public VariableOrValueDataType parentSystemId
        {
            get{ return _parentSystemId; }
            set
            {
                _parentSystemId = value;
                IsValid(true);
            }
        }



        #endregion
        #region Validation
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();

        }
        #endregion

        #region Serialization

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state first, mirroring ReadFromStream; each key below must match the one read
            // there.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);

            stream.AddValue("notificationServerName", notificationServerName);
            
            stream.AddValue("_NSuseHTTPS", useHttps);
            // Both inputs are stored under their field names and read back under the same keys.
            stream.AddValue("_systemIds", _systemIds);
            stream.AddValue("_parentSystemId", _parentSystemId);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Errors reading the token name are swallowed and the field keeps its prior value; an
            // empty result is covered by the getter's default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // "_NSuseHTTPS" is optional in the stream; without it the field initializer stays and
            // the getter supplies the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The server address and both input arrays are read without a presence check.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _systemIds = (ArrayBuilderDataType)stream.GetValue("_systemIds", typeof(ArrayBuilderDataType));
            _parentSystemId = (VariableOrValueDataType)stream.GetValue("_parentSystemId", typeof(VariableOrValueDataType));
        }
        #endregion

        #region Execution

        // Every input is resolved and cast before the proxy is created, so invalid inputs fail
        // without contacting the service; the call's return value, if any, is not kept.
        public override void Run(IData data)
        {
            try
            {
                //Define the input parameters
                System.Guid[] systemIdsResolved = (System.Guid[])systemIds.GetValue(data);
                System.Guid parentSystemIdResolved = (System.Guid)parentSystemId.GetValue(data);
                string _NSName = NotificationServerName.GetValue(data) as string;
                bool NSUsesHTTPS = (bool)UseHTTPS.GetValue(data);
                // Throws InvalidCastException if the named variable holds something other than a
                // ProxySecurityToken.
                ProxySecurityToken _NSSecurityToken = (ProxySecurityToken)data[SecurityToken];
    
                //Create the Server Proxy
                LorveTra.ResourceService serviceProxy = new global::LorveTra.ResourceService();

                //calling the webservice
                serviceProxy.SetSystemsForSystemById(systemIdsResolved, parentSystemIdResolved, _NSName, _NSSecurityToken, NSUsesHTTPS);

            }
            catch(Exception ex)
            {
                // Any failure, whether from input resolution or the service call, is logged at
                // debug level by message only and rethrown with its stack trace intact.
                LogDebug(data, ex.Message);
                throw;
            }
        }
    
    
    
    
    
        //NOTE: Use this method to define any variables which can be added
        //to the data space by the execution of this component
        //(e.g. from web service return values)
        public DataDefinition[] GetAddedData()
        {
            // Nothing is added, so an empty array is returned.
            List<DataDefinition> data = new List<DataDefinition>();

            return data.ToArray();
        }
    
        #endregion
    
    }
}
