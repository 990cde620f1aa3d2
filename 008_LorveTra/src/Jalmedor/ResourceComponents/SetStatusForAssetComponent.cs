/*
 * Sets the status of an asset through a workflow component: it takes an asset and a fixed-asset
 * status, resolves them and the Notification Server settings against the running workflow's data,
 * and calls ResourceService.SetStatusForAsset. Each designer setting is a VariableOrValueDataType,
 * and the server address, HTTPS flag and security token fall back to global variables when left
 * empty. WriteToStream and ReadFromStream persist the same fields under matching keys, so the two
 * must stay in step. Run resolves every value again on each execution, then logs and rethrows any
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.ComponentModel;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Designer;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Util;

using JalteZa.Framework;

using System.Drawing.Design;

using Alvovio.Workflow.Core;

using JalteZa.Core.Validation;
using JalteZa.Components.Default.Security;
using LorveTra;






namespace Jalmedor.ResourceComponents
{
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v71_x)]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset")]
    [ComponentName("SetStatusForAsset (SMP 7)")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    	[PropertyPageOrder(new[] {"Input","Output","Notification Server","Settings"})]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    public class SetStatusForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
    	// Holds the name of a data variable, not the token itself; Run uses it as a key into the
    	// workflow data.
    	private string _securityToken;

		[DisplayName("Notification Server Address")]
		[Category("NS Config"), VariableType(typeof(String), false), PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// If the field has been set to null, a fresh string-typed value replaces it before
				// it is used.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(String));
				}
				// Reading the property changes stored state: an empty setting is bound to the
				// global variable, and that binding is then saved by WriteToStream.
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set { notificationServerName = value; }
		}

		[DisplayName("Use HTTPS")]
		[Category("NS Config"), VariableType(typeof(Boolean), false), PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(Boolean));
				}
				// An empty HTTPS setting is bound to the global variable in the same way as the
				// server address.
				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set { useHttps = value; }
		}

		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Authentication"), VariableType(typeof(ProxySecurityToken)), PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// Null or empty falls back to the global token variable, so assigning an empty
				// string restores the default.
				if (string.IsNullOrEmpty(_securityToken)) _securityToken = "[Global].NSAuthenticationToken";
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				IsValid(true);
			}
		}







		// Unlike the connection settings, the asset input has no default binding, so an unset
		// value is passed to Run as it stands.
		[VariableType(typeof(LorveTra.Asset))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[Category("Input")]
		public VariableOrValueDataType asset
		{
			get
			{
				return _asset;
			}
			set
			{
				_asset = value;
				IsValid(true);
			}
		}

		[VariableType(typeof(LorveTra.FixedAssetStatusResourceType))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[Category("Input")]
		public VariableOrValueDataType status
		{
			get
			{
				return _status;
			}
			set
			{
				_status = value;
				IsValid(true);
			}
		}






        // Field initializers fix each value's type, so a new component starts with typed but empty
        // settings.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(LorveTra.Asset));
        
        VariableOrValueDataType _status = new VariableOrValueDataType(typeof(LorveTra.FixedAssetStatusResourceType));
        
        // Validation starts from an empty list and adds nothing, so it returns only what an empty
        // InvalidReasonsList yields.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList returnList = new InvalidReasonsList();
            return returnList.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
        	stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The HTTPS flag is stored under "_NSuseHTTPS", not under its field name;
            // ReadFromStream must use the same key.
            stream.AddValue("_NSuseHTTPS", useHttps);
        
            stream.AddValue("_asset", _asset);
            
            stream.AddValue("_status", _status);
            
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
        	// A failed read is ignored, and the field keeps its prior value; an empty value
        	// becomes the global default in the getter.
        	try
        	{
        		_securityToken = stream.GetString("_securityToken");
        	}
        	catch { }
            // The HTTPS flag is replaced only when the stream has the key; otherwise the field
            // keeps its initializer value.
            if(stream.ContainsValue("_NSuseHTTPS") != false )
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
        
            // These values are read without a presence check, unlike the HTTPS flag.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
        
            _asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
            
            _status = (VariableOrValueDataType)stream.GetValue("_status", typeof(VariableOrValueDataType));
            
        }

        public override void Run(IData data)
        {
        
            try
            {
                // Get the settings from the component
                LorveTra.Asset _asset_comp = (LorveTra.Asset)this.asset.GetValue(data);
                LorveTra.FixedAssetStatusResourceType _status_comp = (LorveTra.FixedAssetStatusResourceType)this.status.GetValue(data);

                // Get settings
                string _NotificationServerName_comp = this.NotificationServerName.GetValue(data) as string;
                // The unboxing cast needs a non-null Boolean; any other result throws and reaches
                // the catch below.
                bool _UseHTTPS_comp = (bool)UseHTTPS.GetValue(data);
                // SecurityToken is a variable name such as "[Global].NSAuthenticationToken", which
                // is looked up in data to get the token object.
                ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];
                
                // Each run creates its own service instance, so runs share no service state.
                LorveTra.ResourceService ws = new LorveTra.ResourceService();
                ws.SetStatusForAsset(_asset_comp, _status_comp, _NotificationServerName_comp, token, _UseHTTPS_comp);
            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // "throw;" rethrows the original exception with its stack trace intact after the
                // message is logged.
                throw;
            }
        }

        
        // The list stays empty, so the component adds no data definitions to the workflow.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
            
            return definitions.ToArray();
        }
    }
}
