/*
 * Wraps the resource service's GetServiceByIds call as a workflow step: it resolves an array of
 * Guid ids and an array of data classes from the workflow data, calls the service, and stores the
 * returned services under a named variable. Server address, HTTPS flag and token fall back to
 * global variables when unset. WriteToStream and ReadFromStream persist the same fields under
 * matching keys, and a null result throws unless MethodCanReturnNull is set. GetAddedData declares
 * the result variable with a nullability that follows that setting.
 */
namespace Brareza.ResourceComponents
{
	using JalteZa.Components.Default;
	using JalteZa.Components.Default.Security;
	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Core.PropertySheets;
	using JalteZa.Core.Proxy;
	using JalteZa.Framework;
	using Alvovio.Workflow.Core;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing.Design;

	[Serializable]
	[ComponentImage(@"AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.CMDB.Service")]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	public class GetServiceByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		[Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// Rebuilt when the setter or ReadFromStream has stored null.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// Reading this property binds an unset value to the global server variable;
				// WriteToStream saves the field, so the default is persisted only after a read.
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set { notificationServerName = value; }
		}

		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// Same fallback as the server address, to the global HTTPS flag variable.
				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set { useHttps = value; }
		}

		// Holds the name of a data variable; Run indexes the workflow data with it to get the
		// token.
		private string _securityToken;
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// The default is written back into the field, so a later WriteToStream saves it.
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

		// Elements are Guids; Run casts the resolved value to Guid[].
		ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(Guid));
		[Category("Input")]
		[VariableType(typeof(Guid), true, false)]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public ArrayBuilderDataType ids
		{
			get { return _ids; }
			set { _ids = value; IsValid(true); }
		}

		ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.ServiceDataClasses));
		[Category("Input")]
		[VariableType(typeof(ElroLia.ServiceDataClasses), true, false)]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public ArrayBuilderDataType fetchDataWith
		{
			get { return _fetchDataWith; }
			set { _fetchDataWith = value; IsValid(true); }
		}

		// Controls both the null check in Run and the nullability declared in GetAddedData.
		bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		string _resultName = "GetServiceByIds_Result";
		[VariableType(typeof(ElroLia.Service), true, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}

		// Adds no reasons of its own, so an empty InvalidReasonsList is returned.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList tempValidationResults = new InvalidReasonsList();



			return tempValidationResults.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);

			// Read back under the same key in ReadFromStream.
			stream.AddValue("_ids", _ids);
			stream.AddValue("_fetchDataWith", _fetchDataWith);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed read is swallowed, leaving the token name for the getter's default.
			try { _securityToken = stream.GetString("_securityToken"); }
			catch { }
			// Guarded by ContainsValue; the other reads here are not.
			if (stream.ContainsValue("_NSuseHTTPS")) { useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");

			_ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
			_fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				// The cast throws if ids resolve to another type; a null value passes the cast and
				// reaches the service as null.
				Guid[] theIds = (Guid[])ids.GetValue(data);
				ElroLia.ServiceDataClasses[] theFetchDataWith = (ElroLia.ServiceDataClasses[])fetchDataWith.GetValue(data);
				// Call web service
				string url = NotificationServerName.GetValue(data) as string;
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				// The token is taken from the data by variable name, not resolved through a data
				// type.
				ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];
				ElroLia.ResourceService theResourceService = new ElroLia.ResourceService();
				string resultName = ResultVariableName;
				// Stored before the check below, so a null stays in the variable even if the step
				// throws.
				data[resultName] = theResourceService.GetServiceByIds(theIds, theFetchDataWith, url, token, useHTTPS);
				// Example: with MethodCanReturnNull false and a null reply, an exception is logged
				// if enabled and thrown.
				if (null == data[resultName] && !MethodCanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (base.IsErrorEnabled) { base.LogError(data, ex); }
					throw ex;
				}
			}
			catch (Exception ex)
			{
				// Rethrowing with throw keeps the original stack trace after the debug log.
				LogDebug(data, ex.Message);
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();

			// Both branches declare a Service array; the fourth argument marks it nullable.
			if (MethodCanReturnNull)
				dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Service[]), true, true));
			else
				dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Service[]), true));

			return dataDefinitions.ToArray();
		}

		#endregion


	}
}
