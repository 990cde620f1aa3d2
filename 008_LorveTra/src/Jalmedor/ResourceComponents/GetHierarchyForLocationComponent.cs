/*
 * Runs one workflow step that reads a location from the process data, passes it to
 * LorveTra.ResourceService.GetHierarchyForLocation, and stores the service's result under a
 * configurable variable name. The server address, HTTPS flag and security token are each resolved
 * from the same data when the step runs, and point at global variables when left unset.
 * WriteToStream and ReadFromStream persist the configured settings under fixed keys, so the two
 * must keep the same key names. GetAddedData declares the result variable as nullable only when
 * MethodCanReturnNull is on, and Run enforces that same choice by throwing on a null result
 * otherwise.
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
	[JalteZa.Core.ComponentNameAttribute("GetHierarchyForLocation (SMP 7)")]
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
	public class GetHierarchyForLocationComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded
	{
		#region Component Properties

		// Backing field for the server address; it starts as an empty string-typed holder, and the
		// getter fills in a default variable on first use.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				// Rebuilt if a setter or a stream load left it null, so the getter never returns
				// null.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// With nothing configured, the value is pointed at the global NotificationServer
				// variable; this check runs on every get but adds the entry only while IsFilledIn
				// still reports the holder empty.
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set
			{
				// Stores whatever it is given, including null, which the getter later replaces.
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
				// Same fallback as the server address: an unset flag reads the global NSUsesHTTPS
				// variable.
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
		// Holds the name of a data variable, not the token itself; Run looks that name up in the
		// process data.
		private string _securityToken;

		[JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// A null or empty name is replaced with the global token variable, so the getter
				// always returns a non-empty name.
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

		// Resolved in Run with GetValue and cast to LorveTra.Location, so the configured value
		// must yield that type or the cast throws.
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
		// When true, a null service result is accepted and left in the data; when false, Run
		// throws on it.
		bool _canReturnNull;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		// Name of the data variable that receives the service result; this default stays until a
		// setter or ReadFromStream replaces it.
		string _resultName = "GetHierarchyForLocation_Result";
		[JalteZa.Core.VariableType(typeof(LorveTra.Location), false, true)]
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
			// No checks are added to the list, so this component reports no invalid reasons of its
			// own.
			InvalidReasonsList irl = new InvalidReasonsList();
			return irl.GetInvalidReasons();
		}

		#region IStorable Members

		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state goes first; ReadFromStream reads the base back before its own keys.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The key differs from the field name; ReadFromStream must look up this exact key.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_location", _location);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// If reading the token throws, the field keeps its previous value; the SecurityToken
			// getter then falls back to the global token variable when that value is null or
			// empty.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Streams without this key keep the field's initial holder, whose getter then supplies
			// the global HTTPS variable.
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
				// Each setting is resolved against the current data; a cast throws if a value has
				// another type, and the outer catch logs and rethrows it.
				LorveTra.Location location = (LorveTra.Location)this.location.GetValue(data);
				string notificationServerName = NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if the flag resolves to null.
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				// SecurityToken holds a variable name, so the token object is fetched from the
				// data under that name.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				LorveTra.ResourceService rs = new LorveTra.ResourceService();

				string resultVarName = ResultVariableName;
				// The result is stored before it is checked, so a null lands in the variable even
				// when it then raises an error.
				data[resultVarName] = rs.GetHierarchyForLocation(location, notificationServerName, securityToken, useHTTPS);
				
				// A null result with nulls allowed ends the step; a non-null result skips both
				// branches and the step completes.
				if ((data[resultVarName] == null) && MethodCanReturnNull)
					return;
				else if ((data[resultVarName] == null) && !MethodCanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					// The error is logged here only when error logging is enabled; the outer catch
					// still logs its message at debug level.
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
				// throw; keeps the original stack trace for the caller.
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> retVal = new List<DataDefinition>();
			// The fourth argument is passed only when nulls are allowed, matching the null result
			// Run may leave in the variable.
			if (MethodCanReturnNull)
				retVal.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Location), false, true));
			else
				retVal.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Location), false));
			return retVal.ToArray();
		}

		#endregion

	}
}
