/*
 * Workflow component that links a set of asset objects to one user object through a single ElroLia
 * ResourceService call. Its properties bind the user, an array of assets, the Notification Server
 * address, the HTTPS flag and the token variable name. The server and HTTPS getters add [Global]
 * variables when unset, and the token name defaults likewise. WriteToStream and ReadFromStream
 * persist these under matching keys. Run resolves each binding against the IData, calls
 * SetAssetsForUser and writes nothing back; GetAddedData declares no output variables.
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

namespace Brareza.ResourceComponents
{
	[Serializable]
	[ComponentImage("AlvovioComponent.png", typeof (BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.CMDB.User")]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    public class SetAssetsForUserComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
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

				// Reading the property adds the [Global].NotificationServer variable to an
				// unfilled binding, so the default then stays part of the stored binding.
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


				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}

				// Same default-on-read pattern, pointing at [Global].NSUsesHTTPS.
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
				// Null or empty falls back to the global variable name; Run uses this name as a
				// key into the workflow data to fetch the token.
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
		private VariableOrValueDataType _user = new VariableOrValueDataType(typeof(ElroLia.User));
		[Category("Input")]
		[VariableType(typeof(ElroLia.User))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType user
		{
			get { return _user; }
			set 
			{ 
				_user = value;
				IsValid();
			}
		}

		// Array builder of ElroLia.Asset objects; Run expects its value to be an ElroLia.Asset[]
		// and casts it directly.
		private ArrayBuilderDataType _assets = new ArrayBuilderDataType(typeof(ElroLia.Asset));
		[Category("Input")]
		[VariableType(typeof(ElroLia.Asset), true, false)]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public ArrayBuilderDataType assets
		{
			get { return _assets; }
			set 
			{ 
				_assets = value;
				IsValid();
			}
		}
		#endregion

		// Run Validation
		#region Validation

		protected override InvalidReason[] RunValidation()
		{
			var reasons = new InvalidReasonsList();

			return reasons.GetInvalidReasons();
		}

		#endregion

		// Serialization
		#region Serialization

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_securityToken", _securityToken);

			// Fields are written directly, bypassing the getters, so a default [Global] binding is
			// saved only if a getter has already added it; _NSuseHTTPS must match the key in
			// ReadFromStream.
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);

			stream.AddValue("_assets", _assets);
			stream.AddValue("_user", _user);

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
			// then fills with the global default.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}


			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

			// These values are read without a presence check, unlike _NSuseHTTPS.
			_assets = (ArrayBuilderDataType)stream.GetValue("_assets", typeof(ArrayBuilderDataType));
			_user = (VariableOrValueDataType)stream.GetValue("_user", typeof(VariableOrValueDataType));
		}
		#endregion

		// Run
        #region Run Method
        public override void  Run(IData data)
        {
            try
            {

				// A value of another array type makes this cast throw InvalidCastException; a null
				// array is passed on to the service.
				ElroLia.Asset[] theAssets = (ElroLia.Asset[])assets.GetValue(data);
				// Reference cast: a null user reaches the service unchanged, while an object of
				// another type throws InvalidCastException.
				ElroLia.User theUser = (ElroLia.User)user.GetValue(data);


				// NS settings
				string notificationServer = NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if the HTTPS binding resolves to null.
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);


				// get token
				ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];


                //  Instantiate the resource wrapper  
                ResourceService resourceService = new ResourceService();
			
				//  Set the user assets relationship
				resourceService.SetAssetsForUser(theAssets, theUser, notificationServer, token, useHTTPS);


            }


            catch (Exception ex)
            {
                // Logs only the message at debug level, then throw; rethrows the same exception
                // with its stack trace.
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

			// Returns an empty array, since this component adds no variables to the workflow data.
			return pointers.ToArray();

		}
		#endregion



	}

}
