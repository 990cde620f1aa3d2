/*
 * Exposes a workflow step that asks a resource service whether a software license is compliant and
 * stores the answer in a named data variable. The property getters supply defaults that point at
 * global variables for the server address, HTTPS flag and authentication token. WriteToStream and
 * ReadFromStream save and restore these settings under fixed string keys. At run time, Run
 * resolves every setting against the current data and calls the service. GetAddedData then tells
 * the designer which variable the step adds.
 */
using System.Collections.Generic;
using System;

using JalteZa.Core;
using JalteZa.Framework;
using System.ComponentModel;
using JalteZa.Core.Components.Default;
using JalteZa.Core.Data;
using JalteZa.Core.Data.Exceptions;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.Interfaces;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;
using EmailResult = JalteZa.Core.Components.Results.EmailResult;

namespace Jalmedor.ResourceComponents
{
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.Asset.Software License")]
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	[ComponentName("CheckSoftwareLicenseCompliance (SMP 7)")]
	public class CheckSoftwareLicenseComplianceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{

		#region "   Configuration Property Values   "

		// Can become null after ReadFromStream if the stream has no entry for it; the getter
		// recreates it in that case.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[Category("NS Config"), DisplayName("Notification Server Address"), PropertyIndex(1), VariableType(typeof(System.String), false)]
		public VariableOrValueDataType NotificationServerName
		{
			// When nothing is filled in, the getter binds the value to the global notification
			// server variable, so Run has something to resolve.
			get
			{
				if (notificationServerName == null ) notificationServerName = new VariableOrValueDataType(typeof(System.String));
				if(!notificationServerName.IsFilledIn())notificationServerName.Variables.Add("[Global].NotificationServer");
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));	
		[Category("NS Config"), DisplayName("Use HTTPS"), PropertyIndex(2), VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			// Same fallback as NotificationServerName, using the global HTTPS flag variable.
			get 
			{
				if (useHttps == null ) useHttps = new VariableOrValueDataType(typeof(System.Boolean));
				if(!useHttps.IsFilledIn()) useHttps.Variables.Add("[Global].NSUsesHTTPS");
				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}


		// Holds the name of a data variable, not the token itself; Run looks the token up in the
		// data by this name.
		private string _securityToken;
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// Null or empty falls back to the global token variable and stores it in the
				// field. WriteToStream writes the field directly, so it holds this default only
				// after the getter has run once.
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


		#endregion

		#region "   User Interface Property Values   "

		private VariableOrValueDataType _license = new VariableOrValueDataType(typeof(LorveTra.SoftwareLicense));
		
		[Category("Input")]
		[VariableType(typeof(LorveTra.SoftwareLicense))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType license
		{
			get
			{
				return _license;
			}
			set
			{
				_license = value;
				IsValid(true);
			}
		}


		// Read by both Run, to decide whether a null result is an error, and GetAddedData, to
		// shape the declared result variable.
		private bool _canReturnNull = false;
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


		// Name of the data variable that receives the service result; the property and
		// GetAddedData both declare it as Int32.
		private string _resultName = "CheckSoftwareLicenseCompliance_Result";
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule]
		[VariableType(typeof(Int32), false, true)]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}

		#endregion

		// Builds an empty list, so this override reports no invalid reasons of its own.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}

		// The keys must match those read in ReadFromStream; the HTTPS field is stored under
		// "_NSuseHTTPS", not its field name.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_license", _license);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A missing or unreadable token entry is ignored, leaving the field as it was so the
			// getter can supply its default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}catch
			{
			}
			// Read only when present, so a stream without this key keeps the current HTTPS
			// setting.
			if(stream.ContainsValue("_NSuseHTTPS")) useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_license = (VariableOrValueDataType)stream.GetValue("_license", typeof(VariableOrValueDataType));
		}

		// Resolves the inputs, calls the service, writes the result into data, and then enforces
		// the null rule.
		public override void Run(IData data)
		{
			try
			{
				//Get the data
				LorveTra.SoftwareLicense _licenseValue =(LorveTra.SoftwareLicense)license.GetValue(data);
				string notificationServerNameValue = NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if the resolved value is null or not a bool; the catch
				// below logs and rethrows it.
				bool useHTTPSValue = (bool)UseHTTPS.GetValue(data);
				ProxySecurityToken _securityTokenValue = (ProxySecurityToken)data[SecurityToken];

				LorveTra.ResourceService resourceService = new LorveTra.ResourceService();

				string methodResult = ResultVariableName;
				// The result is stored before the null checks, so a null result is still written
				// into the variable.
				data[methodResult] = resourceService.CheckSoftwareLicenseCompliance(_licenseValue , notificationServerNameValue , _securityTokenValue , useHTTPSValue);

				if (data[methodResult] == null && this.MethodCanReturnNull)
				{
					return;
				}
				// With MethodCanReturnNull off, a null result is logged as an error when error
				// logging is enabled, and then thrown.
				if (data[methodResult] == null && !this.MethodCanReturnNull)
				{
					Exception e = new Exception("Null return is not allowed");
					if(this.IsErrorEnabled) this.LogError(data, e);
					throw e;
				}
			}
			catch(Exception e)
			{
				// Every failure, including the null-return exception, is logged at debug level and
				// rethrown with its original stack trace.
				this.LogDebug(data, e.Message);
				throw;
			}
		}
		// Declares exactly one variable, the result. The extra true argument is passed only when a
		// null result is allowed.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();


			if (MethodCanReturnNull)
			{
				dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(Int32), false, true));
			}
			else
			{
				dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(Int32), false));
			}
			

			return dataDefinitions.ToArray();
		}
	}
}
