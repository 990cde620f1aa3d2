/*
 * Configures and runs a workflow step that fetches an asset's serial number by its Guid and stores
 * it in the workflow data. Run resolves the asset Id, Notification Server address, HTTPS flag and
 * security token against the incoming data, calls ResourceService.GetSerialNumberForAssetById, and
 * writes the result under ResultVariableName. MethodCanReturnNull is shared by Run, which rejects
 * a null result when it is false, and by GetAddedData, which builds a different result definition
 * when it is true. WriteToStream and ReadFromStream persist the settings under fixed keys, so a
 * key renamed in one must be renamed in the other.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using LorveTra;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using JalteZa.Framework.SupplementarySerializers;
using JalteZa.Core.Data.TypeCastsHelpers;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;
using Alvovio.Workflow.Core;

namespace Jalmedor.ResourceComponents
{
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"}), ComponentName("GetSerialNumberForAssetById (SMP 7)")]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.AD7)]
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset")]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class GetSerialNumberForAssetByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		// The setters accept null; the getters below recreate the object and then fill in a global
		// default, so reading a property never returns null.
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		private VariableOrValueDataType _assetId = new VariableOrValueDataType(typeof(Guid));

		/// <summary>
		/// This property is used for storage in Notification server configuration
		/// </summary>
		[VariableType(typeof(string),false)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// Reading the property changes the field: when IsFilledIn reports false, the
				// variable "[Global].NotificationServer" is added so the address resolves from
				// global data at run time. WriteToStream saves the field directly, so that default
				// is stored only if the getter ran first.
				if (!notificationServerName.IsFilledIn())
					notificationServerName.Variables.Add("[Global].NotificationServer");
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}

		/// <summary>
		/// This property is used for storage in Notification server configuration
		/// </summary>
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// Same default-on-read rule as NotificationServerName, using the variable
				// "[Global].NSUsesHTTPS".
				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}
		// Holds the name of a data variable, not the token itself; Run looks this name up in the
		// data and casts the result to ProxySecurityToken.
		string _securityToken;
		
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// A null or empty name, for example after a failed read in ReadFromStream, falls
				// back to "[Global].NSAuthenticationToken".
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

  /// <summary>
  /// Identity value
  /// </summary>
  [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
  [VariableType(typeof(Guid))]
  [Category("Input")]
  public VariableOrValueDataType assetId
  {
  	get
  	{
  		return _assetId;
  	}
  	set
  	{
  		_assetId = value;
  		IsValid(true);
  	}
  }
		// Read by Run to allow or reject a null result, and by GetAddedData to choose the result
		// definition.
		bool _canReturnNull;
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
		// Default name of the data variable that Run writes; StringNotEmptyRule attaches a rule
		// about an empty name to this property.
		string _resultName = "GetSerialNumberForAssetById_Result";
  /// <summary>
  /// The return value from the method GetSerialNumberForAssetById
  /// </summary>
  
  [VariableType(typeof(String), false,true)]
  [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
  [StringNotEmptyRule]
  [Category("Output")]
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

		// The list is created empty and returned unchanged, so this method adds no invalid reasons
		// of its own.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();
			return list.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Keys are not always the field names, for example "_NSuseHTTPS" for useHttps;
			// ReadFromStream must use the same strings.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_assetId", _assetId);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Any exception from reading the token is swallowed, leaving _securityToken at its
			// prior value; the getter then applies the global default if it is null or empty.
			try{
			_securityToken = stream.GetString("_securityToken");
			} catch{}
			
			// useHttps is replaced only when the key exists; otherwise the field keeps its current
			// object and the getter supplies the global default.
			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			
			// These reads are not guarded, unlike the token and HTTPS values above.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_assetId = (VariableOrValueDataType)stream.GetValue("_assetId", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{
			try
			{{
				// Unboxing with (Guid) throws if GetValue returns null or a non-Guid object, so a
				// missing Id fails here before any service call.
				Guid assetId1 = (Guid)assetId.GetValue(data);
				// "as string" yields null instead of throwing when the value is not a string.
				string NotificationServerName1 = NotificationServerName.GetValue(data) as string;
				bool UseHTTPS1 = (bool)UseHTTPS.GetValue(data);
				// SecurityToken is a variable name, so this indexes the data by that name.
				ProxySecurityToken SecurityToken1 = (ProxySecurityToken)data[SecurityToken];
				
			 ResourceService o = new ResourceService();
  			 string retVarName = ResultVariableName;
			 // The result is stored before it is checked, so a null is already in the data when
			 // the exception below is thrown.
			 data[retVarName] = o.GetSerialNumberForAssetById(assetId1, NotificationServerName1, SecurityToken1, UseHTTPS1);
			 // A non-null result fails both checks and Run ends normally; a null ends here only
			 // when nulls are allowed.
			 if((data[retVarName] == null)&&(MethodCanReturnNull))
			 {
			 	return;
			 }
			  // Null not allowed: the error is logged only if error logging is enabled, then
			  // thrown.
			  if((data[retVarName] == null)&&(!MethodCanReturnNull))
			 {
			 	Exception ex = new Exception("Null return is not allowed");
			 	if(IsErrorEnabled)
			 	{
			 		LogError(data, ex);
			 	}
			 	throw ex;
			 	
			 }
			}}
			catch (Exception ex)
			{
				// Every exception, including the null-result one above, is logged at debug level
				// with its message and rethrown; a bare throw keeps the original stack trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
		/// <summary>
		/// Gets the added data.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			// Declares one result variable of type String named by ResultVariableName; when
			// MethodCanReturnNull is set, an extra true argument is passed to the definition.
			List<DataDefinition> list = new List<DataDefinition>();
			if(MethodCanReturnNull)
			{
				list.Add(new DataDefinition(ResultVariableName, typeof(String),false, true));	
			} else
			{
				list.Add(new DataDefinition(ResultVariableName, typeof(String),false));
			}
			return list.ToArray();
		}
	}
    
}
