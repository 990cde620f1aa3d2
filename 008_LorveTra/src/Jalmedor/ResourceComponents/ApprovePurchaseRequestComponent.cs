/*
 * Wraps a single ResourceService.ApprovePurchaseRequest call as a single-path workflow step. At
 * design time it keeps one purchase request input plus server, HTTPS and token-name settings, and
 * persists them by key. At run time Run resolves them from the run's data, looks up the token
 * object and makes the call. The server settings fall back to global variables when unset, and
 * errors are logged and rethrown.
 */
namespace Jalmedor.ResourceComponents 
{
	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Components.Default.Security;
	using JalteZa.Core.PropertySheets;
    using LorveTra;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Alvovio.Workflow.Core;
    using JalteZa.Framework;
	
	
	/// <summary>
	/// The categories used by the properties ("NS Config", "Authentication", "Input") match the
	/// names grouped by these PropertyPageJoin entries.
	/// </summary>
	[
	ComponentName("ApprovePurchaseRequest (SMP 7)"),
	ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.Asset.Receiving"),
	ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
    HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.PreSP3),
    PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }),
    PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
    PropertyPageJoin("Advanced", new string[] { "Others" }),
    PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })
    ]
    public class ApprovePurchaseRequestComponent : 
        AbstractSinglePathProcessComponent, 
        ISinglePathDataAdded
    {
        #region "Configuration Properties"
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [
        Category("NS Config"), DisplayName("Notification Server Address"),
        VariableType(typeof(string), false),
        PropertyIndex(1)        
        ]        
        public VariableOrValueDataType NotificationServerName
        {
            get 
            {
                // Guards against a null stored by the setter or by ReadFromStream, which reads
                // this key without checking for it.
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // Empty means the server name comes from the global NotificationServer variable;
                // the variable is added to the field, so later writes save it.
                if (!this.notificationServerName.IsFilledIn())
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set 
            {
				notificationServerName = value;
            }
        }
        
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
       
        [
        Category("NS Config"), DisplayName("Use HTTPS"),
        VariableType(typeof(bool), false),
        PropertyIndex(2)
        ]
        public VariableOrValueDataType UseHTTPS
        {
            get 
            {
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // Same fallback for the flag, to the global NSUsesHTTPS variable.
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set 
            {
				useHttps = value;
            }
        }

        #endregion

        #region "Properties"
        // Stores a variable name that Run looks up in the data, not the token object.
        private string _securityToken;
        [Category("Authentication"),
        Editor(typeof(VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor)),
        VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken)),
        PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Null or empty becomes the global authentication token variable name on the next
                // read.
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
        
        // The only input; Run casts its resolved value to LorveTra.PurchaseRequest, so a value of
        // another type throws InvalidCastException.
        private VariableOrValueDataType _request = new VariableOrValueDataType(typeof(LorveTra.PurchaseRequest));

        
        [Category("Input"),        
        ComponentUsageAttribute("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."),
        VariableType(typeof(LorveTra.PurchaseRequest))    
        ]
        public VariableOrValueDataType request
        {
            get 
            { 
                return _request; 
            }
            set 
            { 
                _request = value;
                IsValid(true);
            }
        }
        #endregion
        
        #region "Methods"
        // No checks are added, so validation always returns an empty reason array.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalids = new InvalidReasonsList();
            return invalids.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            
            stream.AddValue("notificationServerName", notificationServerName);
            // The HTTPS field is stored as "_NSuseHTTPS"; ReadFromStream must use the same key.
            stream.AddValue("_NSuseHTTPS", useHttps);
            
            stream.AddValue("_request", _request);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable token entry is ignored, leaving the field for the getter's
            // default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Only an existing HTTPS entry replaces the field, so older streams without it keep
            // the global fallback.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }                            
            
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            
            // Read with no presence check; if this yields null, Run fails when it resolves the
            // request.
            _request = (VariableOrValueDataType)stream.GetValue("_request", typeof(VariableOrValueDataType));
        }

        // Resolves the request, server address, HTTPS flag and token from this run's data, then
        // makes one service call; nothing is written back.
        public override void Run(IData data)
        {
            try
            {
                LorveTra.PurchaseRequest request = (LorveTra.PurchaseRequest)this.request.GetValue(data);
                
                string nsName = this.NotificationServerName.GetValue(data) as string;
                // A null flag value cannot be unboxed to bool and throws here.
                bool nsUsesHTTPS = (bool)this.UseHTTPS.GetValue(data);
                                                               
                // Looks up the token under the variable name held in SecurityToken and casts it to
                // ProxySecurityToken.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

                ResourceService reservice = new ResourceService();
                #region "Routine"

		        reservice.ApprovePurchaseRequest(request, nsName, securityToken, nsUsesHTTPS);

                #endregion
            }
            catch (Exception ex)
            {
                // Logs the exception message through LogDebug, then the bare throw passes the
                // original exception on.
                LogDebug(data, ex.Message);
                throw;
            }
            finally
            {
            }
        }

        // Returns an empty array, so this step declares no output data.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> availableData = new List<DataDefinition>();
                       
            #region "Add available data"
            #region "Description"
            #endregion
            #endregion

            return availableData.ToArray();
        }
        #endregion
    }

}
