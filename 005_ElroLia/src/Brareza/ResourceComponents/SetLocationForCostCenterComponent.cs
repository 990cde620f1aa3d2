/*
 * Defines a workflow component that assigns a Location to a cost center by calling
 * ElroLia.ResourceService.SetLocationForCostCenter. Each designer property holds a constant or a
 * variable reference, and Run resolves each one against the run's data before the call. When left
 * unset, the server address, HTTPS flag and token name default to global variables through their
 * getters. Nothing is written back to data, and GetAddedData declares no outputs. WriteToStream
 * and ReadFromStream keep the settings under matching keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using System.Drawing.Design;

namespace Brareza.ResourceComponents
{
	/// <summary>
	/// Sets the Location for a CostCenter.  Give both the CostCenter Id and Location Guid.
	/// </summary>
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[ComponentCategory("Brareza.CMDB.Cost Center")]
	[Serializable]
	public class SetLocationForCostCenterComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		#region instance fields

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		// Stores a data variable name; Run fetches the actual token from data by this name.
		private string _securityToken;
		private VariableOrValueDataType _costCenter = new VariableOrValueDataType(typeof(ElroLia.CostCenter));
		// Location input, resolved per run like the cost center.
		private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(ElroLia.Location));
		#endregion

		#region properties

		[Category("NS Config")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}

				// The getter adds the global server variable to an unset value, which changes the
				// field, so the default is in place wherever the property is read.
				if (notificationServerName.IsFilledIn() == false)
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

		[Category("NS Config")]
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}

				// Same defaulting pattern as NotificationServerName, using the global HTTPS flag
				// variable.
				if (useHttps.IsFilledIn() == false)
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
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// A null or empty name is replaced with the global token variable and kept in the
				// field.
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}

				return _securityToken;
			}
			set
			{
				_securityToken = value;
				this.IsValid(true);
			}
		}

		[Category("Input")]
		[VariableType(typeof(ElroLia.CostCenter))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType costCenter
		{
			get
			{ 
				return _costCenter; 
			}
			set 
			{
				_costCenter = value;
				this.IsValid(true);
			}
		}

		[Category("Input")]
		[VariableType(typeof(ElroLia.Location))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType location
		{
			get
			{ 
				return _location; 
			}
			set 
			{
				_location = value;
				// Revalidates on every change to an input, like the cost center setter.
				this.IsValid(true);
			}
		}
		#endregion
		#region component methods

		// This method is used to indicate what is wrong with the component. 
		// It is called by IsValid(). The UI can then get the invalid reasons 
		// and present them to the user

		protected override InvalidReason[] RunValidation()
		{
			// Nothing is added to the list before its reasons are returned.
			InvalidReasonsList reasons = new InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}

		// This method is called to serialize the component. This is needed 
		// to serialize the component and copy and paste parts in the WorkFlow Designer

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// The fields are written directly, not through the defaulting getters; these keys must
			// match the ones ReadFromStream looks for.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_costCenter", _costCenter);
			stream.AddValue("_location", _location);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

            // The empty catch lets loading continue when the token entry cannot be read; the
            // SecurityToken getter then supplies the default if the field is null or empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Reads the HTTPS setting only when its key exists; otherwise the getter's default
            // applies.
            if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}

			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_costCenter = (VariableOrValueDataType)stream.GetValue("_costCenter", typeof(VariableOrValueDataType));
			// The location key is read with no presence check.
			_location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
		}

		// This method runs the component. This is the actual meat of the 
		// component. 
		public override void Run(IData data)
		{
			try
			{
				ElroLia.CostCenter CostCenter = (ElroLia.CostCenter)costCenter.GetValue(data);
				// Both the cost center and the location come from this run's data; a value of
				// another type fails its cast and goes to the catch.
				ElroLia.Location Location = (ElroLia.Location)location.GetValue(data);
				string notificationServer = NotificationServerName.GetValue(data) as string;
				bool useHttps = (bool)UseHTTPS.GetValue(data);
				// The token is looked up in data by the configured variable name and cast to
				// ProxySecurityToken.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

				ElroLia.ResourceService webService = new ElroLia.ResourceService();
				// No result is kept from this call; an exception from it is logged at debug level
				// and rethrown unchanged.
				webService.SetLocationForCostCenter(CostCenter, Location, notificationServer, securityToken, useHttps);
			}
			catch (Exception err)
			{
				this.LogDebug(data, err.Message);
				throw;
			}
		}
		#endregion
		#region IDataAdded

		public DataDefinition[] GetAddedData()
		{
			// make a collection that will hold what we will return
			List<DataDefinition> DataDefinitions = new List<DataDefinition>();

			// Returns an empty array, so this component adds no variables to the workflow data.
			return DataDefinitions.ToArray();
		}

		#endregion
	}
}
