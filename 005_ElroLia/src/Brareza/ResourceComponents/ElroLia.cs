using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services;
using System.Xml.Serialization;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;

namespace Brareza.ResourceComponents
{
	#region Component - GetLinkForReceivingItemsFromPurchaseRequestComponent

	[JalteZa.Core.ComponentCategory("Brareza.Asset.Receiving Slip")]
	[PropertyPageOrder(new string[]{"Input", "Output", "Notification Server", "Settings"})]
	[PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication"})]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
	[PropertyPageJoin("Advanced", new string[]{"Others"})]
	[Serializable]
	public class GetLinkForReceivingItemsFromPurchaseRequestComponent  : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{

		#region Notification Server name

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		/// <summary>
		/// Setter/Getter for Component Property "NotificationServerName". Notification Server address.
		/// </summary>
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// create default value string
				if(notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// prepopulate default if no value specified
				if(!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}

				return  notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}

		#endregion

		#region Use HTTPS

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// Setter/Getter for Component Property Notification Server use HTTPS.
		/// </summary>
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				// create default value string
				if(useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// prepopulate default if no value specified
				if(!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}

				return  useHttps;
			}
			set
			{
				useHttps = value;
			}
		}

		#endregion

		#region security token

		private string _securityToken;

		/// <summary>
		/// Setter/Getter for Component PPoperty "SecurityToken".
		/// </summary>
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// Null and empty are both replaced by the global token variable name, so once this
				// getter has run the field is never empty.
				if(String.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return  _securityToken;
			}
			set
			{
				_securityToken = value;
				IsValid(true);
			}

		}

		#endregion

		#region purchaseRequest

		// The value's Id must be populated when it is given as a constant, as the ComponentUsage
		// text says. Otherwise the service may not be able to find the purchase request.
		private VariableOrValueDataType _purchaseRequest = new VariableOrValueDataType(typeof (ElroLia.PurchaseRequest));
		/// <summary>
		/// The PurchaseRequest input.
		/// </summary>
		[Category("Input")]
		[VariableType(typeof (ElroLia.PurchaseRequest))]
		[JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType purchaseRequest
		{
			get
			{
				return _purchaseRequest;
			}
			set
			{
				_purchaseRequest = value;
				IsValid(true);
			}
		}

		#endregion

		#region Result return is expecting null (boolean)

		/// <summary>
		/// true indicates that the PurchaseRequest resource may be a Null return
		/// </summary>
		private bool _canReturnNull = false;

		/// <summary>
		/// true indicates that the PurchaseRequest reosurce may be a Null return
		/// </summary>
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

		#endregion

		#region ResultVarName

		// This is the default name of the output variable. StringNotEmptyRule requires it to be
		// non-empty, since Run writes the web service result under this name.
		private string _resultName = "GetLinkForReceivingItemsFromPurchaseRequest_Result";
		/// <summary>
		/// The result of the method call.
		/// </summary>
		[Category("Output")]
		[VariableType(typeof(string), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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

		#region Valid Property

		/// <summary>
		/// Run the component validation. This abstract method must be implemented by
		/// subclasses as the IValid interface methods use the templated pattern.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			return invalidReasons.GetInvalidReasons();
		}


		#endregion

		#region IStorable interface members

		/// <summary>
		/// Serializes the component state to the stream.
		/// </summary>
		/// <param name="stream">Stream to put things into.</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The keys written here must match the names ReadFromStream asks for. "_NSuseHTTPS" is
			// the stored name of the useHttps field, so renaming either side breaks loading of
			// saved components.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_purchaseRequest", _purchaseRequest);
		}

		/// <summary>
		/// Deserializes the component state from the stream.
		/// </summary>
		/// <param name="stream">Stream to get things from.</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// The token is read inside a swallowing try because a stream without this key must
			// still load. On failure the field stays null, and the getter then supplies the global
			// default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// Older streams have no "_NSuseHTTPS" key. In that case the field keeps its initial
			// empty value, and the UseHTTPS getter fills in "[Global].NSUsesHTTPS" the first time
			// it is read.
			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				// New format
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}

			// Unlike the token and HTTPS values, this key is read without a guard. The getter
			// replaces a null result with a fresh instance bound to "[Global].NotificationServer".
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_purchaseRequest = (VariableOrValueDataType)stream.GetValue("_purchaseRequest", typeof(VariableOrValueDataType));
		}

		#endregion
		
		#region Override Run

		public override void Run(IData data)
		{
			try
			{
				// Input Vars
				ElroLia.PurchaseRequest vpurchaseRequest	 = (ElroLia.PurchaseRequest) purchaseRequest.GetValue( data );
				// Because of the "as" cast, a value that is not a string becomes null instead of
				// throwing.
				String vnotificationServerName	 = NotificationServerName.GetValue( data ) as String;
				// This is a direct cast, so the HTTPS value must resolve to a bool. A missing or
				// non-bool value throws here, before any web service call is made.
				Boolean vuseHttps	 = (Boolean)UseHTTPS.GetValue( data );
				ProxySecurityToken vsecurityToken	 = (ProxySecurityToken) data[ SecurityToken ];

				// Web service instance

				ElroLia.ResourceService	 webService = new ElroLia.ResourceService();

				// Web service call
				String result		 =  webService.GetLinkForReceivingItemsFromPurchaseRequest( vpurchaseRequest, vnotificationServerName, vsecurityToken, vuseHttps );

				// Output Vars Set
				String resultVarName	 = ResultVariableName;
				data[ resultVarName ]	 =  result;

				// The check reads the value back from data rather than from result, so it tests
				// whatever the data store holds under the result name after the assignment.
				if(!MethodCanReturnNull && data[ resultVarName ] == null)
				{
					Exception ex = new System.Exception("Null return is not allowed");
					if( IsErrorEnabled ) LogError( data, ex );
					// The exception is logged at error level only when error logging is on. It is
					// then logged again at debug level by the catch below and rethrown.
					throw ex;
				}

				return;
			}
			catch (Exception ex)
			{
				LogDebug( data, ex.Message );
				throw;
			}
		}

		#endregion

		#region IProcessComponent Members

		/// <summary>
		/// Gets the data added by the component.
		/// </summary>
		/// <returns>DataDefinition array detailing the data names and types.</returns>
		public DataDefinition[] GetAddedData()
		{
			// Get the added Data
			List<JalteZa.Core.Data.DataDefinition> definitions = new List<JalteZa.Core.Data.DataDefinition>();

			// check if the outcome can be null
			if(MethodCanReturnNull)
			{
				definitions.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(string), false, true));
			}
			else
			{
				definitions.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(string), false));
			}

			return  definitions.ToArray(); 
		}	

		#endregion
	}

	#endregion

	#region Component - GetLinkForReceivingItemsFromInvoiceComponent

	[JalteZa.Core.ComponentCategory("Brareza.Asset.Receiving Slip")]
	[PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
	[PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication"})]
	[PropertyPageOrder(new string[]{"Input", "Output", "Notification Server", "Settings"})]
	[PropertyPageJoin("Advanced", new string[]{"Others"})]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[Serializable]
	public class GetLinkForReceivingItemsFromInvoiceComponent  : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{

		#region Notification Server name

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		/// <summary>
		/// Setter/Getter for Component Property "NotificationServerName". Notification Server address.
		/// </summary>
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// create default value string
				if(notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// prepopulate default if no value specified
				if(!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}

				return  notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}

		#endregion

		#region Use HTTPS

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// Setter/Getter for Component Property Notification Server use HTTPS.
		/// </summary>
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				// create default value string
				if(useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// prepopulate default if no value specified
				if(!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}

				return  useHttps;
			}
			set
			{
				useHttps = value;
			}
		}

		#endregion

		#region security token

		private string _securityToken;

		/// <summary>
		/// Setter/Getter for Component PPoperty "SecurityToken".
		/// </summary>
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				if(String.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return  _securityToken;
			}
			set
			{
				_securityToken = value;
				IsValid(true);
			}

		}

		#endregion

		#region invoice

		// When given as a constant, the invoice needs its Id populated, as the usage text states.
		private VariableOrValueDataType _invoice = new VariableOrValueDataType(typeof (ElroLia.Invoice));
		/// <summary>
		/// The Invoice input.
		/// </summary>
		[Category("Input")]
		[VariableType(typeof (ElroLia.Invoice))]
		[JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType invoice
		{
			get
			{
				return _invoice;
			}
			set
			{
				_invoice = value;
				IsValid(true);
			}
		}

		#endregion

		#region Result return is expecting null (boolean)

		/// <summary>
		/// true indicates that the Invoice resource may be a Null return
		/// </summary>
		private bool _canReturnNull = false;

		/// <summary>
		/// true indicates that the Invoice reosurce may be a Null return
		/// </summary>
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

		#endregion

		#region ResultVarName

		private string _resultName = "GetLinkForReceivingItemsFromInvoice_Result";
		/// <summary>
		/// The result of the method call.
		/// </summary>
		[Category("Output")]
		[VariableType(typeof(string), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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

		#region Valid Property

		/// <summary>
		/// Run the component validation. This abstract method must be implemented by
		/// subclasses as the IValid interface methods use the templated pattern.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			return invalidReasons.GetInvalidReasons();
		}


		#endregion

		#region IStorable interface members

		/// <summary>
		/// Serializes the component state to the stream.
		/// </summary>
		/// <param name="stream">Stream to put things into.</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_invoice", _invoice);
		}

		/// <summary>
		/// Deserializes the component state from the stream.
		/// </summary>
		/// <param name="stream">Stream to get things from.</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				// New format
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}

			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_invoice = (VariableOrValueDataType)stream.GetValue("_invoice", typeof(VariableOrValueDataType));
		}

		#endregion
		
		#region Override Run

		public override void Run(IData data)
		{
			try
			{
				// Input Vars
				ElroLia.Invoice vinvoice	 = (ElroLia.Invoice) invoice.GetValue( data );
				String vnotificationServerName	 = NotificationServerName.GetValue( data ) as String;
				Boolean vuseHttps	 = (Boolean)UseHTTPS.GetValue( data );
				ProxySecurityToken vsecurityToken	 = (ProxySecurityToken) data[ SecurityToken ];

				// Web service instance

				ElroLia.ResourceService	 webService = new ElroLia.ResourceService();

				// Web service call
				String result		 =  webService.GetLinkForReceivingItemsFromInvoice( vinvoice, vnotificationServerName, vsecurityToken, vuseHttps );

				// Output Vars Set
				String resultVarName	 = ResultVariableName;
				data[ resultVarName ]	 =  result;

				if(!MethodCanReturnNull && data[ resultVarName ] == null)
				{
					Exception ex = new System.Exception("Null return is not allowed");
					if( IsErrorEnabled ) LogError( data, ex );
					throw ex;
				}

				return;
			}
			catch (Exception ex)
			{
				LogDebug( data, ex.Message );
				throw;
			}
		}

		#endregion

		#region IProcessComponent Members

		/// <summary>
		/// Gets the data added by the component.
		/// </summary>
		/// <returns>DataDefinition array detailing the data names and types.</returns>
		public DataDefinition[] GetAddedData()
		{
			// Get the added Data
			List<JalteZa.Core.Data.DataDefinition> definitions = new List<JalteZa.Core.Data.DataDefinition>();

			// check if the outcome can be null
			if(MethodCanReturnNull)
			{
				definitions.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(string), false, true));
			}
			else
			{
				definitions.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(string), false));
			}

			return  definitions.ToArray(); 
		}	

		#endregion
	}

	#endregion

	#region Component - RefreshAllSoftwareLicensesComponent

	[JalteZa.Core.ComponentCategory("Brareza.Asset.Software License")]
	[PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
	[PropertyPageJoin("Advanced", new string[]{"Others"})]
	[PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication"})]
	[PropertyPageOrder(new string[]{"Input", "Output", "Notification Server", "Settings"})]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[Serializable]
	public class RefreshAllSoftwareLicensesComponent  : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{

		#region Notification Server name

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		/// <summary>
		/// Setter/Getter for Component Property "NotificationServerName". Notification Server address.
		/// </summary>
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// create default value string
				if(notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// prepopulate default if no value specified
				if(!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}

				return  notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}

		#endregion

		#region Use HTTPS

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// Setter/Getter for Component Property Notification Server use HTTPS.
		/// </summary>
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				// create default value string
				if(useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// prepopulate default if no value specified
				if(!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}

				return  useHttps;
			}
			set
			{
				useHttps = value;
			}
		}

		#endregion

		#region security token

		private string _securityToken;

		/// <summary>
		/// Setter/Getter for Component PPoperty "SecurityToken".
		/// </summary>
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				if(String.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return  _securityToken;
			}
			set
			{
				_securityToken = value;
				IsValid(true);
			}

		}

		#endregion

		#region Valid Property

		/// <summary>
		/// Run the component validation. This abstract method must be implemented by
		/// subclasses as the IValid interface methods use the templated pattern.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			return invalidReasons.GetInvalidReasons();
		}


		#endregion

		#region IStorable interface members

		/// <summary>
		/// Serializes the component state to the stream.
		/// </summary>
		/// <param name="stream">Stream to put things into.</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Only the base state and the three server settings are stored. This component has no
			// input value, result name or null-return flag to save.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
		}

		/// <summary>
		/// Deserializes the component state from the stream.
		/// </summary>
		/// <param name="stream">Stream to get things from.</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// The same compatibility rule applies as in the other components: streams without
			// "_NSuseHTTPS" leave useHttps to its getter default.
			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				// New format
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}

			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
		}

		#endregion
		
		#region Override Run

		public override void Run(IData data)
		{
			try
			{
				// Input Vars
				String vnotificationServerName	 = NotificationServerName.GetValue( data ) as String;
				Boolean vuseHttps	 = (Boolean)UseHTTPS.GetValue( data );
				ProxySecurityToken vsecurityToken	 = (ProxySecurityToken) data[ SecurityToken ];

				// Web service instance

				ElroLia.ResourceService	 webService = new ElroLia.ResourceService();

				// Web service call
				webService.RefreshAllSoftwareLicenses( vnotificationServerName, vsecurityToken, vuseHttps );

				return;
			}
			catch (Exception ex)
			{
				LogDebug( data, ex.Message );
				throw;
			}
		}

		#endregion

		#region IProcessComponent Members

		/// <summary>
		/// Gets the data added by the component.
		/// </summary>
		/// <returns>DataDefinition array detailing the data names and types.</returns>
		public DataDefinition[] GetAddedData()
		{
			// Get the added Data
			List<JalteZa.Core.Data.DataDefinition> definitions = new List<JalteZa.Core.Data.DataDefinition>();

			// Always empty, since this component writes no output variable.
			return  definitions.ToArray(); 
		}	

		#endregion
	}

	#endregion
} 
