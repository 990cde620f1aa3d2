/*
 * Runs one workflow step that reads a location from the process data, asks
 * LorveTra.ResourceService.GetManagerForLocation for its manager, and stores the returned user
 * under a configurable variable name. Server address, HTTPS flag and security token are resolved
 * from the same data at run time, each pointing at a global variable when left unset.
 * WriteToStream and ReadFromStream persist the settings under matching fixed keys. GetAddedData
 * declares the result as a LorveTra.User variable, nullable only when MethodCanReturnNull is on,
 * and Run throws on a null result unless that flag is set.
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
	[JalteZa.Core.ComponentNameAttribute("GetManagerForLocation (SMP 7)")]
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
	public class GetManagerForLocationComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded
	{
		#region Component Properties

		// Backing field for the server address; the getter below replaces a null holder and fills
		// in a default variable.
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
				// is added only while IsFilledIn reports nothing configured, so repeated gets do
				// not stack defaults.
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set
			{
				// Accepts null; the next get rebuilds the holder with the global default.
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
				// An unset flag falls back to the global NSUsesHTTPS variable, the same way as the
				// server address.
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
		// Name of the data variable holding the token, looked up in Run; the token object is not
		// stored here.
		private string _securityToken;
		[JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// Null or empty becomes the global token variable, so Run always has a name to
				// look up.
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

		// Cast in Run to LorveTra.Location; a value of another type makes that cast throw.
		[JalteZa.Core.VariableType(typeof(LorveTra.Location))]
		[Category("Input")]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType location
		{
			get { return _location; }
			set { _location = value; IsValid(true); }
		}
		private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(LorveTra.Location));

		#endregion

		#region output
		// Decides whether a null manager is an acceptable result; when false, Run throws on null.
		bool _canReturnNull;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		// Output variable name, declared as a LorveTra.User variable both in its attribute and in
		// GetAddedData.
		string _resultName = "GetManagerForLocation_Result";
		[JalteZa.Core.VariableType(typeof(LorveTra.User), false, true)]
		[JalteZa.Framework.StringNotEmptyRule]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Output")]
		
		public string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}


		#endregion

		protected override InvalidReason[] RunValidation()
		{
			// The list stays empty, so validation adds no reasons of its own.
			InvalidReasonsList irl = new InvalidReasonsList();
			return irl.GetInvalidReasons();
		}

		#region IStorable Members

		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state is written first, and ReadFromStream reads the base first as well.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The key name differs from the field name; the read side must use this same key.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_location", _location);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// An exception while reading the token is swallowed, leaving the field unchanged; the
			// getter then supplies the global token variable if the field is null or empty.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Without this key the field keeps its initial holder, and the getter supplies the
			// global HTTPS variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}
			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
		}

		#endregion

		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				// Settings are resolved against the current data; any cast failure goes to the
				// outer catch, which logs and rethrows.
				LorveTra.Location location = (LorveTra.Location)this.location.GetValue(data);
				string notificationServerName = NotificationServerName.GetValue(data) as string;
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				// SecurityToken is a variable name, so the token comes from the data under that
				// name.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				LorveTra.ResourceService rs = new LorveTra.ResourceService();

				string resultVarName = ResultVariableName;
				// The result is written before the null check, so a null manager is stored even
				// when it then raises an error.
				data[resultVarName] = rs.GetManagerForLocation(location, notificationServerName, securityToken, useHTTPS);
				
				// Null with nulls allowed ends the step quietly; a non-null manager skips both
				// branches.
				if ((data[resultVarName] == null) && MethodCanReturnNull)
					return;
				else if ((data[resultVarName] == null) && !MethodCanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					// Error logging happens only when enabled; the outer catch still logs the
					// message at debug level before rethrowing.
					if (IsErrorEnabled)
					{
						LogError(data, ex);
					}
					throw ex;
				}
			}
			catch (Exception ex)
			{
				LogDebug(data, ex.Message);
				// throw; keeps the original stack trace.
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> retVal = new List<DataDefinition>();
			// The nullable flag is passed only when MethodCanReturnNull is on, matching what Run
			// may leave in the variable.
			if (MethodCanReturnNull)
				retVal.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.User), false, true));
			else
				retVal.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.User), false));
			return retVal.ToArray();
		}

		#endregion

	}
}
