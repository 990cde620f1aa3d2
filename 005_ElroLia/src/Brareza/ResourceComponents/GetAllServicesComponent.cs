/*
 * Wraps the resource service's GetAllServices call as a workflow step that writes an array of
 * services into a named data variable. The connection properties fall back to global variables
 * when left unset, and Run resolves each one against the workflow data before making the call.
 * WriteToStream and ReadFromStream save and restore the fields under fixed string keys, so a key
 * changed in one must change in the other. A null result throws unless MethodCanReturnNull is set,
 * and GetAddedData declares the same variable name and type to the designer.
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
	[ShowMessageOnInitialCreate("This component may timeout if used with requests for extremely large numbers of CIs.")]
	public class GetAllServicesComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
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
				// The field can be null after the setter or ReadFromStream stores null, so it is
				// rebuilt before use.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// This getter changes state: an unset value is bound to the global server variable
				// on first read, and because WriteToStream saves the field, that default is
				// persisted only if this getter ran first.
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
				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set { useHttps = value; }
		}

		// Holds a variable name, not a token; Run looks the token up in the workflow data under
		// this name.
		private string _securityToken;
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// A null or empty name falls back to the global token variable, and the fallback
				// is written into the field.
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

		// Run casts the resolved value to a ServiceDataClasses array, so any other type fails
		// there.
		ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.ServiceDataClasses));
		[Category("Input")]
		[VariableType(typeof(ElroLia.ServiceDataClasses), true, false)]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public ArrayBuilderDataType fetchDataWith
		{
			get { return _fetchDataWith; }
			set { _fetchDataWith = value; IsValid(true); }
		}

		// When false, Run throws on a null result and GetAddedData declares the result as
		// non-nullable.
		bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		string _resultName = "GetAllServices_Result";
		[VariableType(typeof(ElroLia.Service), true, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList tempValidationResults = new InvalidReasonsList();



			return tempValidationResults.GetInvalidReasons();
		}

		// Key strings must match those in ReadFromStream; the HTTPS field is stored under
		// "_NSuseHTTPS", not its field name.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_fetchDataWith", _fetchDataWith);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Any failure reading the token is ignored, leaving it unchanged so the getter can
			// supply the global default.
			try { _securityToken = stream.GetString("_securityToken"); }
			catch { }
			// Only this key is checked for presence; when absent the field keeps its initializer
			// and the getter binds it to the global flag.
			if (stream.ContainsValue("_NSuseHTTPS")) { useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				ElroLia.ServiceDataClasses[] theFetchDataWith = (ElroLia.ServiceDataClasses[])fetchDataWith.GetValue(data);
				// Call web service
				string url = NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if the flag resolves to null.
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];
				ElroLia.ResourceService theResourceService = new ElroLia.ResourceService();
				string resultName = ResultVariableName;
				// The result is stored before the null check, so the variable holds null even when
				// the step then throws.
				data[resultName] = theResourceService.GetAllServices(theFetchDataWith, url, token, useHTTPS);
				if (null == data[resultName] && !MethodCanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (base.IsErrorEnabled) { base.LogError(data, ex); }
					throw ex;
				}
			}
			catch (Exception ex)
			{
				// Each exception is logged at debug level and rethrown with its stack intact; the
				// null-return error is therefore logged twice when error logging is on.
				LogDebug(data, ex.Message);
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();

			// The extra true argument marks the result as nullable; both branches declare a
			// Service array under ResultVariableName.
			if (MethodCanReturnNull)
				dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Service[]), true, true));
			else
				dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Service[]), true));

			return dataDefinitions.ToArray();
		}
		#endregion


	}
}
