/*
 * Configures and runs a workflow step that sets the serial number on an asset identified by its
 * Guid. Run resolves the serial number, asset Id, Notification Server address, HTTPS flag and
 * security-token variable against the workflow data and passes them to
 * ResourceService.SetSerialNumberForAssetById. The step writes nothing back to the data, and
 * GetAddedData declares no variables. WriteToStream and ReadFromStream persist each setting under
 * a fixed key that the two methods must share.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using LorveTra;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using JalteZa.Framework.SupplementarySerializers;
using JalteZa.Core.Data.TypeCastsHelpers;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;
using Alvovio.Workflow.Core;

namespace Jalmedor.ResourceComponents
{
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"}), ComponentName("SetSerialNumberForAssetById (SMP 7)")]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.AD7)]
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset")]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class SetSerialNumberForAssetByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		// The serial number and asset Id are used as given; unlike the Notification Server
		// settings, their getters supply no default and return null if null was set.
		private VariableOrValueDataType _serialNumber = new VariableOrValueDataType(typeof(String));
		private VariableOrValueDataType _assetId = new VariableOrValueDataType(typeof(Guid));

		/// <summary>
		/// This property is used for storage in Notification server configuration
		/// </summary>
		[VariableType(typeof(string),false)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// Reading the property adds "[Global].NotificationServer" when IsFilledIn reports
				// false, so the stored field only gains this default after the getter has run.
				if (!notificationServerName.IsFilledIn())
					notificationServerName.Variables.Add("[Global].NotificationServer");
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}

		/// <summary>
		/// This property is used for storage in Notification server configuration
		/// </summary>
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// Same default-on-read rule, using "[Global].NSUsesHTTPS".
				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}
		string _securityToken;
		
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// The token property stores a variable name; null or empty falls back to
				// "[Global].NSAuthenticationToken", which Run uses to look up the
				// ProxySecurityToken.
				if (String.IsNullOrEmpty(_securityToken))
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

		/// <summary>
		/// Value containing the serial number of the asset
		/// </summary>
  [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
  [VariableType(typeof(String))]
  [Category("Input")]
  public VariableOrValueDataType serialNumber
  {
  	get
  	{
  		return _serialNumber;
  	}
  	set
  	{
  		_serialNumber = value;
  		IsValid(true);
  	}
  }
  /// <summary>
  /// Asset Identity of the asset on which the serial number needs to be set.
  /// </summary>
  [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
  [VariableType(typeof(Guid))]
  [Category("Input")]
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

		// Returns the empty list it creates, reporting no invalid reasons.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();
			return list.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The key "_NSuseHTTPS" differs from the field name and must match the read in
			// ReadFromStream.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_serialNumber", _serialNumber);
			stream.AddValue("_assetId", _assetId);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed token read is swallowed and the field keeps its prior value; the getter
			// covers a null or empty one.
			try{
			_securityToken = stream.GetString("_securityToken");
			} catch{}
			
			// The HTTPS setting is optional in the stream; without the key the current object is
			// kept.
			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			
			// These three keys are read without a guard.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_serialNumber = (VariableOrValueDataType)stream.GetValue("_serialNumber", typeof(VariableOrValueDataType));
			_assetId = (VariableOrValueDataType)stream.GetValue("_assetId", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{
			try
			{{
				// A (String) cast lets null through, so an unset serial number reaches the service
				// call as null; a non-string value throws InvalidCastException.
				String serialNumber1 = (String)serialNumber.GetValue(data);
				// Unboxing to Guid throws if the value is null or not a Guid.
				Guid assetId1 = (Guid)assetId.GetValue(data);
				string NotificationServerName1 = NotificationServerName.GetValue(data) as string;
				bool UseHTTPS1 = (bool)UseHTTPS.GetValue(data);
				// Looks up the token by the variable name held in SecurityToken and casts it.
				ProxySecurityToken SecurityToken1 = (ProxySecurityToken)data[SecurityToken];
				
			 ResourceService Resource1 = new ResourceService();
			 // The service call's outcome is not stored; the step signals failure only through an
			 // exception.
			 Resource1.SetSerialNumberForAssetById(serialNumber1,assetId1, NotificationServerName1, SecurityToken1, UseHTTPS1);
			}}
			catch (Exception ex)
			{
				// Logs the message at debug level, then rethrows with the original stack trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		/// <summary>
		/// Gets the added data.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			// Returns an empty array because Run adds no variables to the data.
			List<DataDefinition> list = new List<DataDefinition>();
			return list.ToArray();
		}
	}
    
}
