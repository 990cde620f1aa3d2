/*
 * Workflow component that asks an ElroLia ResourceService for the serial number of one asset and
 * stores the string in a workflow data variable. At design time the properties hold bindings for
 * the asset, the Notification Server address, the HTTPS flag and the token variable name. The
 * getters for the server, HTTPS flag and token fill in [Global] defaults when nothing is set.
 * WriteToStream and ReadFromStream persist these settings under matching string keys. Run resolves
 * each binding against the IData, calls the service, writes the result under ResultVariableName
 * and rejects a null result unless null is allowed; GetAddedData declares that same variable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using System.ComponentModel;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using Alvovio.Workflow.ForwardTypes;
using JalteZa.Components.Default.Security;
using JalteZa;
using ResourceService = ElroLia.ResourceService;

using ElroLia;

namespace Brareza.ResourceComponents
{
	[Serializable]
	[ComponentImage("AlvovioComponent.png", typeof (BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.CMDB.Asset")]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    public class GetSerialNumberForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {

		// Notification Server 
		#region Notification Server

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{


				// Recreates the binding if the setter or ReadFromStream left the field null, so
				// the getter never returns null.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}

				// Reading the property changes the binding: an unfilled one gets the global
				// variable added, so after a read the default is part of the stored binding.
				if (!notificationServerName.IsFilledIn())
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


		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[VariableType(typeof(bool), false)]
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{


				// Same default-on-read pattern as NotificationServerName, here pointing at
				// [Global].NSUsesHTTPS.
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
			set
			{
				useHttps = value;
			}
		}



		#endregion Notificaton Server

		// Security
		#region Authentication
		private string _securityToken;
		[Category("Authentication")]
		[PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			get
			{
				// Null or empty falls back to the global variable name; the property holds a
				// variable name that Run uses as a key into the workflow data, not the token
				// itself.
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set 
			{
				_securityToken = value;
				IsValid();
			}
		}
		#endregion

		// Parameters
		#region Inputs
		private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(Asset));
		[Category("Input")]
		[VariableType(typeof(Asset))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType asset
		{
			get { return _asset; }
			set 
			{ 
				_asset = value;
				IsValid();
			}
		}
		#endregion

		// Return value
		#region Return Value
		private string _resultName = "GetSerialNumberForAsset_Result";

		// When false, Run throws if the service result is null; GetAddedData also reads this flag
		// when it declares the output.
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(string), false, true)]
		[Category("Output")]
		public string ResultVariableName
		{
			// Name of the data variable Run writes the serial number to,
			// GetSerialNumberForAsset_Result unless changed.
			get { return _resultName; }
			set 
			{ 
				_resultName = value;
				IsValid();
			}
		}
		#endregion

		// Run Validation
		#region Validation

		protected override InvalidReason[] RunValidation()
		{
			// Adds no reasons of its own; in this class the StringNotEmptyRule on
			// ResultVariableName is the only declared rule.
			var reasons = new InvalidReasonsList();

			return reasons.GetInvalidReasons();
		}

		#endregion

		// Serialization
		#region Serialization

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			// Fields are written directly, bypassing the getters, so a default [Global] binding is
			// saved only if a getter has already added it.
			stream.AddValue("_securityToken", _securityToken);

			stream.AddValue("notificationServerName", notificationServerName);
			// The key _NSuseHTTPS differs from the field name; ReadFromStream must use the same
			// key or the setting is lost.
			stream.AddValue("_NSuseHTTPS", useHttps);

			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_asset", _asset);

		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			try
			{
				// A failure reading the token is swallowed, leaving _securityToken as it was; if
				// that is null or empty the getter supplies the global default.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// Streams lacking this key keep the initializer's empty bool binding, which the getter
			// then fills with [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}


			// Unlike the HTTPS key, these values are read without a presence check.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
		}
		#endregion

		// Run
        #region Run Method
        public override void  Run(IData data)
        {
            try
            {

				// A binding that resolves to a non-Asset object makes this cast throw
				// InvalidCastException; a null is passed on to the service.
				Asset theAsset = (Asset)asset.GetValue(data);


				// NS settings
				string notificationServer = NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if the HTTPS binding resolves to null.
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);


				// get token
				ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];


                //  Instantiate the resource wrapper  
                ResourceService resourceService = new ResourceService();
			
				//  Get the serial number for asset
				string ResultVariableName = this.ResultVariableName;
				// The result is stored before the null check, which reads it back from data, so
				// the variable is set even when Run then throws.
				data[ResultVariableName] = resourceService.GetSerialNumberForAsset(theAsset, notificationServer, token, useHTTPS);

								
				// Example: with MethodCanReturnNull false and a null result, the error is logged
				// if error logging is enabled, thrown, logged again at debug level by the catch
				// below and rethrown.
				if (data[ResultVariableName] == null && this.MethodCanReturnNull == false)
				{
					Exception exception = new Exception("Null return is not allowed");

					if (IsErrorEnabled)
						LogError(data, exception);
					throw exception;
				}

            }


            catch (Exception ex)
            {
                // throw; rethrows the same exception with its stack trace, so callers see the
                // original service, cast or null-result failure.
                LogDebug(data, ex.Message); throw;
            }

            return;
        }

        #endregion


		// Add data pointers
		#region Component Output Data
		public DataDefinition[] GetAddedData()
		{

			List<DataDefinition> pointers = new List<DataDefinition>();

			if (MethodCanReturnNull)
			{
				// Declares the output as a string variable; the extra true argument is passed only
				// when null results are allowed, matching the check in Run.
				pointers.Add(new DataDefinition(this.ResultVariableName, typeof(string), false, true));
				
			}
			else
			{
				pointers.Add(new DataDefinition(this.ResultVariableName, typeof(string), false));
				
			}
			
			return pointers.ToArray();
		}
		#endregion



	}

}
