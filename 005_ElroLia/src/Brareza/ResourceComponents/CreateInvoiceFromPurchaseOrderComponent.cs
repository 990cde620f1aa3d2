/*
 * Wraps one call to ResourceService.CreateInvoiceFromPurchaseOrder as a workflow step. Run takes a
 * whole PurchaseOrder plus the notification-server address, HTTPS flag and security token from the
 * run's data, calls the service, and stores the returned Invoice under ResultVariableName. Unset
 * server, HTTPS and token settings fall back to [Global] variable names. WriteToStream and
 * ReadFromStream persist matching keys, and MethodCanReturnNull controls both the null check in
 * Run and the nullability reported by GetAddedData.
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
	public class CreateInvoiceFromPurchaseOrderComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Stores a variable name rather than a token; Run resolves it against the run's data to
		/// obtain the ProxySecurityToken.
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
                // The getter mutates the field: a null is replaced, and an unfilled value is bound
                // to [Global].NotificationServer. A value the user filled in is kept as is.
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
                // An unset token name becomes the global token variable and is saved into the
                // field. WriteToStream writes the field directly, so this default is only
                // persisted after the getter has been read.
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
		[VariableType(typeof(PurchaseOrder))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType order 
		{
			get
			{
				return _order;
			}
			set
			{
				_order = value;
				IsValid(true);
			}
		}

		VariableOrValueDataType _order = new VariableOrValueDataType(typeof(PurchaseOrder));

		/// <summary>
		/// Shared by Run, which throws on a null result when this is false, and by GetAddedData,
		/// which marks the result variable nullable when it is true.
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
		string _resultName = "CreateInvoiceFromPurchaseOrder_Result";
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
		/// Every key written here is read back in ReadFromStream; the HTTPS value uses the key
		/// "_NSuseHTTPS".
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_order", _order);
		}
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Any failure reading the token key is ignored and the field keeps its previous value
			// (null when newly created), so the SecurityToken getter later supplies the global
			// default.
			try{_securityToken = stream.GetString("_securityToken");}catch{}
			// Skipped when absent, leaving the unfilled initializer that the UseHTTPS getter binds
			// to [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS"))
               useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_order = (VariableOrValueDataType)stream.GetValue("_order", typeof(VariableOrValueDataType));
		}
		public override void Run(IData data)
		{
			try
			{
				// A reference cast: a null order passes through to the service unchanged, while a
				// value of another type throws InvalidCastException, which the catch below logs
				// and rethrows.
				PurchaseOrder order_ = (PurchaseOrder)order.GetValue(data);
				string notificationServerName_ = NotificationServerName.GetValue(data) as string;
				bool useHTTPS_ = (bool)UseHTTPS.GetValue(data);
				// SecurityToken names a data variable, "[Global].NSAuthenticationToken" by
				// default; the token is read from that entry.
				ProxySecurityToken SecurityToken_ = (ProxySecurityToken)data[SecurityToken];

				ResourceService serviceProxy_ = new ResourceService();

				string resultVariableName_ = ResultVariableName;

				// The result is assigned before the null check, so a rejected null has already
				// replaced any earlier value of the result variable.
				data[resultVariableName_] = (Invoice)serviceProxy_.CreateInvoiceFromPurchaseOrder(order_, notificationServerName_, SecurityToken_ , useHTTPS_ );
				if (data[resultVariableName_] == null && MethodCanReturnNull == false)
				{
				    var ex = new Exception("Null return is not allowed");
					// Error logging depends on IsErrorEnabled; the outer catch separately writes
					// the message at debug level before rethrowing the same exception.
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
		// When MethodCanReturnNull is true, the four-argument DataDefinition with a trailing true
		// is used; otherwise the three-argument one. A single Invoice definition named by
		// ResultVariableName is returned in both cases.
		if (MethodCanReturnNull)
          defs.Add(new DataDefinition(ResultVariableName, typeof(Invoice), false, true));
        else
            defs.Add(new DataDefinition(ResultVariableName, typeof(Invoice), false));
        return defs.ToArray();
    }
	}
}
