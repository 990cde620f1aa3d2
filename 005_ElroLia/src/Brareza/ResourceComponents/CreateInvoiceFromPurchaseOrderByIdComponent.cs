/*
 * Wraps one call to ResourceService.CreateInvoiceFromPurchaseOrderById as a workflow step. Run
 * resolves an order Guid, the notification-server address, the HTTPS flag and a security token
 * from the run's data, calls the service, and stores the returned Invoice under
 * ResultVariableName. The server, HTTPS and token settings fall back to [Global] variable names
 * when left unset. WriteToStream and ReadFromStream persist the same keys, and MethodCanReturnNull
 * governs both Run's null check and the nullability GetAddedData declares.
 */
namespace Brareza.ResourceComponents
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Text;
	using System.Data.SqlClient;
	
	using JalteZa.Core.Exceptions;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Executors;
    using JalteZa.Core.Logging;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core;
    using JalteZa.Framework;
    using JalteZa.Framework.SqlServer;
	using JalteZa.Framework.Actions;
	using JalteZa.Core.xml;
	using JalteZa.Core.Actions;
	using Alvovio.Workflow.Core;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using JalteZa.Core.Security;
	using JalteZa.Components.Default;
	using JalteZa.Components.Default.Security;
	using JalteZa.Framework.Web;
	using JalteZa.Framework.Web.BaseClasses;
	using JalteZa.Core.Services;
	using JalteZa.Core.Constants;
	
	using ElroLia;
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[Serializable()]
	[ComponentCategory("Brareza.Asset.Invoice")]
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	public class CreateInvoiceFromPurchaseOrderByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Holds the name of a data variable, not the token itself; Run looks that name up in the
		/// run's data to get the ProxySecurityToken.
		/// </summary>
		string _securityToken;
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Reading this property can change the stored object: a null field is replaced,
                // and an unfilled value gets [Global].NotificationServer added. A value the user
                // filled in is left alone.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");

                return notificationServerName;
            }
            
            set { notificationServerName = value; }
        }

		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[Category("NS Config")]
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");

                return useHttps;
			}
            
            set { useHttps = value; }
		}
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[Category("Authentication")]
		[global::System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
                // Null or empty falls back to the global token variable and is written into the
                // field. WriteToStream saves the raw field, so the default is only persisted once
                // this getter has run.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				IsValid(true);
			}
		}
		
		
		[Category("Input")]
		[VariableType(typeof(Guid))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType orderId 
		{
			get
			{
				return _orderId;
			}
			set
			{
				_orderId = value;
				IsValid(true);
			}
		}

		VariableOrValueDataType _orderId = new VariableOrValueDataType(typeof(Guid));

		/// <summary>
		/// Read by Run, to decide whether a null result throws, and by GetAddedData, to decide
		/// whether the result variable is declared nullable.
		/// </summary>
		bool _canReturnNull = false;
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
		string _resultName = "CreateInvoiceFromPurchaseOrderById_Result";
		[VariableType(typeof(Invoice), false, true)]
		[Category("Output")]
		[global::System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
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

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList validationTemplate = new InvalidReasonsList();


			return validationTemplate.GetInvalidReasons();
		}

		/// <summary>
		/// Keys here must match those read in ReadFromStream; the HTTPS setting goes under
		/// "_NSuseHTTPS", not its field name.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_orderId", _orderId);
		}
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A missing or unreadable token key is swallowed and leaves the field unchanged (null
			// on a fresh instance), which the SecurityToken getter then turns into the global
			// default.
			try{_securityToken = stream.GetString("_securityToken");}catch{}
			// Read only when present; otherwise the field keeps its unfilled initializer, which
			// the UseHTTPS getter binds to [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS"))
               useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_orderId = (VariableOrValueDataType)stream.GetValue("_orderId", typeof(VariableOrValueDataType));
		}
		public override void Run(IData data)
		{
			try
			{
				// Unboxing throws if the resolved value is null or not a Guid; the catch below
				// logs the message and rethrows it.
				Guid orderId_ = (Guid)orderId.GetValue(data);
				string notificationServerName_ = NotificationServerName.GetValue(data) as string;
				bool useHTTPS_ = (bool)UseHTTPS.GetValue(data);
				// SecurityToken is a variable name, by default "[Global].NSAuthenticationToken";
				// the token is the data entry under that name.
				ProxySecurityToken SecurityToken_ = (ProxySecurityToken)data[SecurityToken];

				ResourceService serviceProxy_ = new ResourceService();

				string resultVariableName_ = ResultVariableName;

				// The result is stored before the null check, so a rejected null has already been
				// written to the result variable when the exception is thrown.
				data[resultVariableName_] = (Invoice)serviceProxy_.CreateInvoiceFromPurchaseOrderById(orderId_, notificationServerName_, SecurityToken_ , useHTTPS_ );
				if (data[resultVariableName_] == null && MethodCanReturnNull == false)
				{
				    var ex = new Exception("Null return is not allowed");
					// Logged as an error only when error logging is on; the catch below still logs
					// the message at debug level and rethrows with the stack intact.
					if (IsErrorEnabled)
					    LogError(data, ex);
				    throw ex;
				}
			}
			catch (Exception ex)
			{
				LogDebug(data, ex.Message);
				throw;
			}
		}
		
	public DataDefinition[] GetAddedData()
	{
        List<DataDefinition> defs = new List<DataDefinition>();
		// With MethodCanReturnNull true, the four-argument DataDefinition is built with a final
		// true; otherwise the three-argument form is used. Either way, exactly one Invoice
		// definition named by ResultVariableName is returned.
		if (MethodCanReturnNull)
          defs.Add(new DataDefinition(ResultVariableName, typeof(Invoice), false, true));
        else
            defs.Add(new DataDefinition(ResultVariableName, typeof(Invoice), false));
        return defs.ToArray();
    }
	}
}
