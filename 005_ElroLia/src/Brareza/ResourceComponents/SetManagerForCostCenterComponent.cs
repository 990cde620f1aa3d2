/*
 * Defines a workflow component that assigns a manager, typed as ElroLia.User, to a cost center
 * through ElroLia.ResourceService.SetManagerForCostCenter. Designer properties hold constants or
 * variable references, and Run resolves them against the run's data just before the service call.
 * The getters for the server address, HTTPS flag and token name put in global variable references
 * when those settings are unset. No variables are added to data, and WriteToStream and
 * ReadFromStream store and restore the settings under the same keys.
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
	/// Sets the Manager for a CostCenter.  Give both the CostCenter Id and Manager Guid.
	/// </summary>
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[ComponentCategory("Brareza.CMDB.Cost Center")]
	[Serializable]
	public class SetManagerForCostCenterComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		#region instance fields

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		// Name of the data variable that holds the token, not the token itself.
		private string _securityToken;
		private VariableOrValueDataType _costCenter = new VariableOrValueDataType(typeof(ElroLia.CostCenter));
		// Manager input, typed as ElroLia.User and resolved per run like the cost center.
		private VariableOrValueDataType _manager = new VariableOrValueDataType(typeof(ElroLia.User));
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

				// An unset value gets the global server variable added by the getter itself, so
				// any read of the property also fixes the default in the field.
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

				// Same defaulting as NotificationServerName, using the global HTTPS flag variable.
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
				// A null or empty token name is replaced with the global token variable and
				// stored.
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
		[VariableType(typeof(ElroLia.User))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType manager
		{
			get
			{ 
				return _manager; 
			}
			set 
			{
				_manager = value;
				// Triggers revalidation whenever the manager input changes.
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
			// The list gets no reasons added before it is returned.
			InvalidReasonsList reasons = new InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}

		// This method is called to serialize the component. This is needed 
		// to serialize the component and copy and paste parts in the WorkFlow Designer

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Writes the fields directly rather than through the defaulting getters; every key
			// here must match the one read in ReadFromStream.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_costCenter", _costCenter);
			stream.AddValue("_manager", _manager);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

            // A failed token read is swallowed so the remaining settings still load; the getter
            // then falls back to the global default if the field is null or empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // The HTTPS setting is read only when its key is in the stream; if it is missing, the
            // field keeps its value and the getter supplies the default.
            if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}

			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_costCenter = (VariableOrValueDataType)stream.GetValue("_costCenter", typeof(VariableOrValueDataType));
			// The manager key is read without a presence check.
			_manager = (VariableOrValueDataType)stream.GetValue("_manager", typeof(VariableOrValueDataType));
		}

		// This method runs the component. This is the actual meat of the 
		// component. 
		public override void Run(IData data)
		{
			// Get the value for the properties from the data
            try
			{
                ElroLia.CostCenter CostCenter = (ElroLia.CostCenter)costCenter.GetValue(data);
                // The manager is resolved from data and cast to ElroLia.User; a value of another
                // type makes the cast throw into the catch below.
                ElroLia.User User = (ElroLia.User)manager.GetValue(data);
                string notificationServer = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue(data);
                // The configured name is used as a key into data to fetch the token object.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                ElroLia.ResourceService webService = new ElroLia.ResourceService();
                // The service call's outcome is not stored; if it throws, the catch logs the
                // message at debug level and rethrows.
                webService.SetManagerForCostCenter(CostCenter, User, notificationServer, securityToken, useHttps);
            }
			catch (Exception err)
			{
				// Logs only the message text, and the bare throw below keeps the original
				// exception and stack for the caller.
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

			// Returns an empty array, so the designer sees no variables added by this component.
			return DataDefinitions.ToArray();
		}

		#endregion
	}
}
