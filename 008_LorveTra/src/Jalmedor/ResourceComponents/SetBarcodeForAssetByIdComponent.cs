/*
 * Sets the barcode of one asset, given by Guid, through ResourceService as a single-path workflow
 * step. A barcode string and an asset id are stored as inputs, alongside a server address, an
 * HTTPS flag and a token variable name. WriteToStream and ReadFromStream must use matching keys
 * for each. Run resolves all values from the run's data, fetches the token object by name and
 * makes one service call. Any exception is logged by message and rethrown unchanged.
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
	/// The property categories below ("NS Config", "Authentication", "Input") are the names grouped
	/// by these PropertyPageJoin entries into the "Notification Server" and "Configuration" pages.
	/// </summary>
	[
	ComponentName("SetBarcodeForAssetById (SMP 7)"),
	ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset"),
	ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
    HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.PreSP3),
    PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }),
    PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
    PropertyPageJoin("Advanced", new string[] { "Others" }),
    PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })
    ]
    public class SetBarcodeForAssetByIdComponent : 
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
                // The setter and ReadFromStream can both leave this null, so a fresh string-typed
                // instance is made first.
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // When nothing is set, the global NotificationServer variable becomes the source
                // and is kept on the field object.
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
        
        // Serialized under "_NSuseHTTPS" rather than its field name.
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
                // An unset flag is taken from the global NSUsesHTTPS variable.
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
        // The variable name under which Run finds the ProxySecurityToken in the run's data.
        private string _securityToken;
        [Category("Authentication"),
        Editor(typeof(VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor)),
        VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken)),
        PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Null or empty, including after a swallowed read error, becomes
                // "[Global].NSAuthenticationToken".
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
        
        // Barcode input, string-typed; there is no null guard, so a null set here makes Run throw.
        private VariableOrValueDataType _barcode = new VariableOrValueDataType(typeof(string));

        
        [Category("Input"),        
        ComponentUsageAttribute("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."),
        VariableType(typeof(string))    
        ]
        public VariableOrValueDataType barcode
        {
            get 
            { 
                return _barcode; 
            }
            set 
            { 
                _barcode = value;
                IsValid(true);
            }
        }
        
        // Asset id input, typed as System.Guid; Run unboxes the resolved value, so it must be a
        // Guid, not a string form of one.
        private VariableOrValueDataType _assetId = new VariableOrValueDataType(typeof(global::System.Guid));

        
        [Category("Input"),        
        ComponentUsageAttribute("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."),
        VariableType(typeof(global::System.Guid))    
        ]
        public VariableOrValueDataType assetId
        {
            get 
            { 
                return _assetId; 
            }
            set 
            { 
                _assetId = value;
                IsValid(true);
            }
        }
        #endregion
        
        #region "Methods"
        // Nothing is added to the list, so the component never reports itself invalid.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalids = new InvalidReasonsList();
            return invalids.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            
            // Written from the fields, not the getters, so the global defaults are saved only
            // after a getter has added them.
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            
            stream.AddValue("_barcode", _barcode);
            stream.AddValue("_assetId", _assetId);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Errors reading the token name are swallowed; the field keeps its value and the
            // getter supplies the default if needed.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Only a stream that has the HTTPS key replaces the field; otherwise the initial bool
            // instance and its global fallback remain.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }                            
            
            // Read without presence checks; only the address getter copes with a null result.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            
            _barcode = (VariableOrValueDataType)stream.GetValue("_barcode", typeof(VariableOrValueDataType));
            _assetId = (VariableOrValueDataType)stream.GetValue("_assetId", typeof(VariableOrValueDataType));
        }

        // Resolves both inputs and the NS settings from this run's data, then makes one service
        // call; no data is added for later steps.
        public override void Run(IData data)
        {
            try
            {
                string barcode = (string)this.barcode.GetValue(data);
                // Unboxing to Guid throws if the resolved value is null or of another type.
                Guid assetId = (Guid)this.assetId.GetValue(data);
                
                // A non-string address becomes null through the as-cast and is still passed to the
                // service.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                bool nsUsesHTTPS = (bool)this.UseHTTPS.GetValue(data);
                                                               
                // The lookup key is the variable name in SecurityToken; the result is cast to
                // ProxySecurityToken.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

                ResourceService reservice = new ResourceService();
                #region "Routine"

                // Argument order is barcode, asset id, server name, token, HTTPS flag.
                reservice.SetBarcodeForAssetById(barcode, assetId, nsName, securityToken, nsUsesHTTPS);

                #endregion
            }
            catch (Exception ex)
            {
                // Logs only the message; the bare throw keeps the original stack trace for the
                // workflow.
                LogDebug(data, ex.Message);
                throw;
            }
            finally
            {
            }
        }

        // Always returns an empty array, so this step exposes no output variables.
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
