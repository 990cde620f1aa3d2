/*
 * Looks up the barcode of an asset passed in as a whole Asset object and stores it as a string in
 * the workflow's data. Run resolves the asset, the Notification Server address, the HTTPS flag and
 * a security token, then calls ResourceService.GetBarcodeForAsset and writes the result under
 * ResultVariableName. The address, HTTPS and token properties fall back to [Global] variables when
 * left blank. Configuration is saved and restored by key through WriteToStream and ReadFromStream.
 * GetAddedData publishes the output variable, and MethodCanReturnNull decides both its nullability
 * and whether a null result makes Run fail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using LorveTra;
using Alvovio.Workflow.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;

namespace Jalmedor.ResourceComponents
{
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("GetBarcodeForAsset (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset")] 
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP70)]
	public class GetBarcodeForAssetComponent : AbstractSinglePathProcessComponent,
		ISinglePathDataAdded
	{
#region Constructors
		public GetBarcodeForAssetComponent()
		{
		}
#endregion
	
#region Private Data and Consts
		#region NS Config tab
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		#endregion
		#region Authentication Tab
		private string _securityToken;
		#endregion

		#region Input Tab
		/// <summary>
		/// Resolved in Run to an Asset; a constant asset needs its Id filled in.
		/// </summary>
		private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(Asset));
		#endregion
	
		#region Since Tab
		bool _canReturnNull = false;
		#endregion

		#region Output Tab
		string _resultName = "GetBarcodeForAsset_Result";
		#endregion
		#endregion
		
#region Public Properties

		#region NS Config tab
		[DisplayName("Notification Server Address"), Category("NS Config"),PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// A null field, for example after ReadFromStream, is replaced so callers always
				// get an instance.
				if(notificationServerName == null)
					notificationServerName = new VariableOrValueDataType(typeof(string));

				// An unset value gains the global Notification Server variable, which Run then
				// resolves.
				if (!notificationServerName.IsFilledIn())
					notificationServerName.Variables.Add("[Global].NotificationServer");

				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}
		[DisplayName("Use HTTPS"),Category("NS Config"),PropertyIndex(2),VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
					useHttps = new VariableOrValueDataType(typeof(bool));

				// An unset flag defaults to the global HTTPS setting.
				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");

				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}
		#endregion
		#region Authentication Tab
		[Category("Authentication"), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor)), VariableType(typeof(ProxySecurityToken))]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// Null or empty resets to the name of the global token variable; Run uses this
				// string as a key into data.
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
	
		#region Input Tab
		[Category("Input")]
		[VariableType(typeof(Asset))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType asset
		{
			get { return _asset; }
			set 
			{ 
				_asset = value;
				IsValid(true);
			}
		}
		#endregion
		
		#region Since Tab
		/// <summary>
		/// Controls the null handling in Run and the nullability declared in GetAddedData.
		/// </summary>
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		#endregion

		#region Output Tab
		[Category("Output")]
		[VariableType(typeof(string), false, true)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule]
		public string ResultVariableName
		{
			get { return _resultName; }
			set 
			{ 
				_resultName = value;
				this.IsValid(true);
			}
		}
		#endregion
	
#endregion

#region Public Methods
		/// <summary>
		/// Writes each setting under a fixed key; ReadFromStream must use the same keys, including
		/// "_NSuseHTTPS" for the HTTPS flag.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
            
			stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
		    stream.AddValue("_canReturnNull", _canReturnNull);
		    stream.AddValue("_resultName", _resultName);
		    stream.AddValue("_asset", _asset);
        }
	
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			// Failures reading the token are ignored, so a stream without it leaves the field as
			// it was and the getter supplies the default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// Only read when present, so streams saved without this key keep the default instance.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}

            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_asset = (VariableOrValueDataType) stream.GetValue("_asset", typeof(VariableOrValueDataType));
		}

		/// <summary>
		/// No extra rules are added here; the list returned is empty.
		/// </summary>
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList list = new JalteZa.Framework.InvalidReasonsList();
			return list.GetInvalidReasons();
		}
	
		public override void Run(IData data)
		{
			try
			{
			    //Get the input
				Asset theAsset = (Asset)asset.GetValue(data); 
				string nsName = NotificationServerName.GetValue(data) as string;
				bool nsUseHTTPS = (bool)UseHTTPS.GetValue(data);
				// SecurityToken names a variable; its value in data must be a ProxySecurityToken
				// or the cast throws.
				ProxySecurityToken sToken = (ProxySecurityToken)data[SecurityToken];
			    ResourceService ws = new ResourceService();
			    string outputName = ResultVariableName;
                // The barcode is written first, so a null lands in the output variable whichever
                // branch follows.
                data[outputName] = ws.GetBarcodeForAsset(theAsset, nsName, sToken, nsUseHTTPS);
				// Null is accepted only when MethodCanReturnNull is set; the method returns with
				// null stored.
				if (data[outputName] == null && MethodCanReturnNull)
				{
					return;
				}
				else if (data[outputName] == null && !MethodCanReturnNull)
				{
					// This exception passes through the outer catch, which logs it again at debug
					// level before rethrowing.
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled)
					{
						LogError(data, ex);
					}
					throw ex;
				}
			}
			catch (Exception ex)
			{
				// A bare throw keeps the original stack for the workflow engine.
				this.LogDebug(data, ex.Message);
				throw;
			}

		}

		/// <summary>
		/// Declares the single string output Run produces; the fourth argument is passed as true
		/// only when nulls are allowed.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			if(MethodCanReturnNull)
			{
				list.Add(new DataDefinition(ResultVariableName, typeof(string), false, true));
			}
			else
			{
				list.Add(new DataDefinition(ResultVariableName, typeof(string), false));
			}
		
			return list.ToArray();
		}
	}
#endregion
}
