/*
 * Defines a workflow component that looks up the Location of a cost center through
 * ElroLia.ResourceService and stores it in a workflow variable. Each designer property holds
 * either a constant or a variable reference. Run resolves these against the current run's data,
 * calls GetLocationForCostCenter and writes the result under ResultVariableName. The
 * MethodCanReturnNull flag links Run and GetAddedData: it decides whether a null result throws and
 * which output definition the designer sees. WriteToStream and ReadFromStream must agree on key
 * names so a saved or pasted component gets its settings back.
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
	/// Get the Location for a CostCenter.  Give the CostCenter Id.
	/// </summary>
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[ComponentCategory("Brareza.CMDB.Cost Center")]
	[Serializable]
	public class GetLocationForCostCenterComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		#region instance fields

		// Server address passed to the service call; the NotificationServerName getter fills in a
		// global variable reference when this is left unset.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		// Holds the name of a data variable, not the token itself; Run looks the token up in data
		// under this name.
		private string _securityToken;
		private VariableOrValueDataType _costCenter = new VariableOrValueDataType(typeof(ElroLia.CostCenter));
		// Read by both Run and GetAddedData, so changing it changes the declared output as well as
		// the null check.
		private bool _canReturnNull = false;
		// Name of the data variable that receives the lookup result; the StringNotEmptyRule on
		// ResultVariableName requires it to be non-empty.
		private string _resultName = "GetLocationForCostCenter_Result";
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

				// The getter changes the field itself: an unset value gets the global server
				// variable added, so the default shows up in the designer and at run time without
				// a separate initialisation step.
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

				// Same defaulting as NotificationServerName, here using the global HTTPS flag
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
				// A null or empty token name is replaced and stored, so one read of the property
				// also leaves the field non-empty for WriteToStream.
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}

				return _securityToken;
			}
			set
			{
				_securityToken = value;
				// Revalidates after every change, as the other input setters do.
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

		[Category("output")]
		public bool MethodCanReturnNull
		{
			get 
			{ 
				return _canReturnNull; 
			}
			set
			{
				_canReturnNull = value;
			}
		}

		[VariableType(typeof(ElroLia.Location), false, true)]
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			get 
			{ 
				return _resultName; 
			}
			set
			{ 
				_resultName = value; 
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
			// No reasons are added to the list before it is returned.
			InvalidReasonsList reasons = new InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}

		// This method is called to serialize the component. This is needed 
		// to serialize the component and copy and paste parts in the WorkFlow Designer

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Fields are written directly, bypassing the defaulting getters; each key here must
			// match the one read in ReadFromStream.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull );
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_costCenter", _costCenter);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

            // The token read is guarded so the rest of the stream still loads; on failure the
            // field keeps its prior value, and the getter falls back to the global default if that
            // value is null or empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // useHttps is read only when its key is present; otherwise the field keeps its current
            // value and the UseHTTPS getter supplies the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}

			// These remaining keys are read without a presence check.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_costCenter = (VariableOrValueDataType)stream.GetValue("_costCenter", typeof(VariableOrValueDataType));
		}

		// This method runs the component. This is the actual meat of the 
		// component. 
		public override void Run(IData data)
		{
			ElroLia.CostCenter CostCenter;
			string notificationServer;
			bool useHttps;
			ProxySecurityToken securityToken;
			ElroLia.ResourceService webService;
			string name;

			// Get the value for the properties from the data
			try
			{
				// Each input is resolved against this run's data; a value of the wrong type fails
				// its cast and a null HTTPS value fails the unboxing, and both cases end in the
				// catch below.
				CostCenter = (ElroLia.CostCenter)costCenter.GetValue(data);
				notificationServer = NotificationServerName.GetValue(data) as string;
				useHttps = (bool)UseHTTPS.GetValue(data);
				// SecurityToken is a variable name, so the token object is fetched from data under
				// that name.
				securityToken = (ProxySecurityToken)data[SecurityToken];

				webService = new ElroLia.ResourceService();
				name = ResultVariableName;
				// The result is stored before the null check, so a disallowed null is still
				// written to the variable before the exception is thrown.
				data[name] = webService.GetLocationForCostCenter(CostCenter, notificationServer, securityToken, useHttps);

				if (data[name] == null && MethodCanReturnNull == false)
				{
					// This error is logged here when error logging is enabled and then logged
					// again at debug level by the catch below before it is rethrown.
					Exception exception = new Exception("Null return is not allowed");
					if (base.IsErrorEnabled) base.LogError(data, exception);
					throw exception;
				}
			}
			catch (Exception err)
			{
				this.LogDebug(data, err.Message);
				// A bare throw passes the original exception and its stack to the caller after the
				// message is logged.
				throw;
			}
		}
		#endregion
		#region IDataAdded

		// Declares the output variable to the designer; the two definitions differ only by the
		// trailing true argument, chosen by the same MethodCanReturnNull flag that Run checks.
		public DataDefinition[] GetAddedData()
		{
			// make a collection that will hold what we will return
			List<DataDefinition> DataDefinitions = new List<DataDefinition>();

			// Here's how we determine the return type
			if (MethodCanReturnNull == true)
			{
				DataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Location), false, true));
			}
			else
			{
					DataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Location), false));
			}
			return DataDefinitions.ToArray();
		}

		#endregion
	}
}
