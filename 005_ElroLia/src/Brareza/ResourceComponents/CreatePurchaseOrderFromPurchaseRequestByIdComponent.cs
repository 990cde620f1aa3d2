/*
 * Wraps one call to ResourceService.CreatePurchaseOrderFromPurchaseRequestById as a workflow step.
 * Run resolves a request Guid, the notification-server address, the HTTPS flag and a security
 * token from the run's data, calls the service, and places the returned PurchaseOrder under
 * ResultVariableName. Server, HTTPS and token settings default to [Global] variable names when
 * left empty. WriteToStream and ReadFromStream must keep the same keys, and MethodCanReturnNull
 * decides both whether Run rejects a null result and how GetAddedData declares the output.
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
	[ComponentCategory("Brareza.Asset.Receiving")]
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	public class CreatePurchaseOrderFromPurchaseRequestByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Contains the name of the data variable holding the ProxySecurityToken, not the token;
		/// Run reads the token through this name.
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
                // Reading this property may alter the field: a null is replaced, and an unfilled
                // value gets [Global].NotificationServer added. A value the user filled in is not
                // touched.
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
		[PropertyIndex(1)]
		[Category("Authentication")]
		[global::System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
                // An empty or null name is replaced by the global token variable and written back
                // to the field. Because WriteToStream writes the field itself, the default is
                // stored only if this getter ran first.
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
		public VariableOrValueDataType requestId 
		{
			get
			{
				return _requestId;
			}
			set
			{
				_requestId = value;
				IsValid(true);
			}
		}

		VariableOrValueDataType _requestId = new VariableOrValueDataType(typeof(Guid));

		/// <summary>
		/// Consulted by Run, where false makes a null result throw, and by GetAddedData, where true
		/// declares the output variable nullable.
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
		string _resultName = "CreatePurchaseOrderFromPurchaseRequestById_Result";
		[VariableType(typeof(PurchaseOrder), false, true)]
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
		/// Keys must stay in step with ReadFromStream; the HTTPS setting is stored as "_NSuseHTTPS"
		/// rather than under its field name.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_requestId", _requestId);
		}
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Errors reading the token key are swallowed, leaving the field as it was (null for a
			// new instance), so the SecurityToken getter falls back to the global default.
			try{_securityToken = stream.GetString("_securityToken");}catch{}
			// Only read when the key exists; otherwise the unfilled initializer remains and the
			// UseHTTPS getter binds it to [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS"))
               useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_requestId = (VariableOrValueDataType)stream.GetValue("_requestId", typeof(VariableOrValueDataType));
		}
		public override void Run(IData data)
		{
			try
			{
				// Unboxing fails on a null or non-Guid value; the exception reaches the catch
				// below, which logs its message and rethrows.
				Guid requestId_ = (Guid)requestId.GetValue(data);
				string notificationServerName_ = NotificationServerName.GetValue(data) as string;
				bool useHTTPS_ = (bool)UseHTTPS.GetValue(data);
				// SecurityToken holds a variable name, "[Global].NSAuthenticationToken" unless
				// changed, and the token is fetched from the data under it.
				ProxySecurityToken SecurityToken_ = (ProxySecurityToken)data[SecurityToken];

				ResourceService serviceProxy_ = new ResourceService();

				string resultVariableName_ = ResultVariableName;

				// The service result is written to the data first and checked afterwards, so a
				// rejected null is already stored under the result variable when Run throws.
				data[resultVariableName_] = (PurchaseOrder)serviceProxy_.CreatePurchaseOrderFromPurchaseRequestById(requestId_, notificationServerName_, SecurityToken_ , useHTTPS_ );
				if (data[resultVariableName_] == null && MethodCanReturnNull == false)
				{
				    var ex = new Exception("Null return is not allowed");
					// Written to the error log only when IsErrorEnabled is true; the catch also
					// logs the message at debug level and rethrows with the original stack.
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
		// When MethodCanReturnNull is true, the four-argument DataDefinition ending in true is
		// added; when false, the three-argument form. The array always holds one PurchaseOrder
		// definition named by ResultVariableName.
		if (MethodCanReturnNull)
          defs.Add(new DataDefinition(ResultVariableName, typeof(PurchaseOrder), false, true));
        else
            defs.Add(new DataDefinition(ResultVariableName, typeof(PurchaseOrder), false));
        return defs.ToArray();
    }
	}
}
