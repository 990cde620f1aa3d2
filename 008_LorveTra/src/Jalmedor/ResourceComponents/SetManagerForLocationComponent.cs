/*
 * Runs one workflow step that reads a location and a user from the process data and passes both to
 * LorveTra.ResourceService.SetManagerForLocation; the step stores no result. The server address,
 * HTTPS flag and security token are resolved from the same data, each pointing at a global
 * variable when left unset. WriteToStream and ReadFromStream persist the settings under matching
 * keys, and GetAddedData returns an empty array because the step adds no variables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalteZa.ComponentScript.Interfaces;
using JalteZa.Framework;
using System.ComponentModel;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using Alvovio.Workflow.Core;

namespace Jalmedor.ResourceComponents
{
	[JalteZa.Core.ComponentNameAttribute("SetManagerForLocation (SMP 7)")]
	[JalteZa.Core.ComponentImageAttribute("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] { "headers", "Input", "Output" })]
	[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
	[JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
	[JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] { 
		"Input", 
		"Output", 
		"Notification Server", 
		"Settings"})]
	[JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Location")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NotificationServer)]
	public class SetManagerForLocationComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded
	{
		#region Component Properties

		// Backing field for the server address; the getter replaces a null holder and fills in a
		// default variable.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// An empty holder is pointed at the global NotificationServer variable; the entry
				// is added only while IsFilledIn reports nothing configured.
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set
			{
				// Null is accepted here; the next get rebuilds the holder.
				notificationServerName = value;
			}
		}

		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[JalteZa.Core.PropertySheets.PropertyIndexAttribute(2)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		[VariableType(typeof(bool), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// An unset flag reads the global NSUsesHTTPS variable, as the server address does.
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

		#endregion

		#region Authentication
		// Holds the name of the data variable that carries the token; Run looks the token up by
		// this name.
		private string _securityToken;

		[JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// Null or empty becomes the global token variable, so the getter always returns a
				// name.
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

		#region input

		// Cast in Run to LorveTra.Location; a value of another type makes the cast throw.
		[JalteZa.Core.VariableType(typeof(LorveTra.Location))]
		[Category("Input")]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType location
		{
			get { return _location; }
			set { _location = value; IsValid(true); }
		}
		private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(LorveTra.Location));

		// The user to assign as manager, cast in Run to LorveTra.User.
		[JalteZa.Core.VariableType(typeof(LorveTra.User))]
		[Category("Input")]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType manager
		{
			get { return _manager; }
			set { _manager = value; IsValid(true); }
		}
		private VariableOrValueDataType _manager = new VariableOrValueDataType(typeof(LorveTra.User));

		#endregion

		protected override InvalidReason[] RunValidation()
		{
			// No checks are added, so validation reports no reasons from this component.
			InvalidReasonsList irl = new InvalidReasonsList();
			return irl.GetInvalidReasons();
		}

		#region IStorable Members

		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state is written first; ReadFromStream reads the base back first too.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The key differs from the field name, and ReadFromStream must use the same key.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_location", _location);
			stream.AddValue("_manager", _manager);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed token read is ignored and the field keeps its prior value; the getter then
			// supplies the global token variable if that value is null or empty.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Streams without this key keep the initial holder, which the getter fills with the
			// global HTTPS variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}
			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			_location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
			_manager = (VariableOrValueDataType)stream.GetValue("_manager", typeof(VariableOrValueDataType));
		}

		#endregion

		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				// Both inputs are resolved before any setting is read; a type mismatch throws here
				// and reaches the outer catch.
				LorveTra.Location location = (LorveTra.Location)this.location.GetValue(data);
				LorveTra.User manager = (LorveTra.User)this.manager.GetValue(data);
				string notificationServerName = NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if the flag resolves to null.
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				// SecurityToken holds a variable name, so the token object is read from the data
				// under that name.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				LorveTra.ResourceService rs = new LorveTra.ResourceService();

				// The call returns nothing to store, so no output variable exists and no null
				// check follows.
				rs.SetManagerForLocation(location, manager, notificationServerName, securityToken, useHTTPS);
			}
			catch (Exception ex)
			{
				LogDebug(data, ex.Message);
				// The message is logged at debug level, then throw; rethrows with the original
				// stack trace.
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<JalteZa.Core.Data.DataDefinition> retVal = new List<JalteZa.Core.Data.DataDefinition>();

			// The list is never filled, so an empty array is returned.
			return retVal.ToArray();
		}

		#endregion

	}
}
