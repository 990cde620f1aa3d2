/*
 * Runs the SaveInvoice call on LorveTra.ResourceService as a workflow component. Run resolves one
 * Invoice from a constant or variable, reads the notification server address, HTTPS flag and
 * security token from data, and stores the service's result under ResultVariableName. When left
 * blank, those three settings fall back to global variables. WriteToStream and ReadFromStream
 * persist the settings and the invoice under matching keys. GetAddedData declares the result as a
 * Guid, with nullability tied to MethodCanReturnNull like Run's null check.
 */
using System;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace Jalmedor.ResourceComponents
{
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered((Alvovio.Workflow.Core.Version)1)]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [JalteZa.Core.ComponentName("SaveInvoice (SMP 7)")]
    [JalteZa.Core.ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ComponentCategory(@"Alvovio.SMP 7.Alvovio.SMP 7.Asset.Invoice")]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", "Others")]
    [JalteZa.Core.PropertySheets.PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	public class SaveInvoiceComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{

		/// <summary>
		/// Default output variable name, persisted under "_resultName".
		/// </summary>
		private string _resultName = "SaveInvoice_Result";
		private string _securityToken;
		private bool _canReturnNull;

		/// <summary>
		/// Holds a constant invoice or a reference to one; Run resolves it and casts the result to
		/// LorveTra.Invoice.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _invoice = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(LorveTra.Invoice));
		[JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[JalteZa.Core.VariableType(typeof(LorveTra.Invoice))]
		[System.ComponentModel.Category(@"Input")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType invoice
		{
			get
			{
				return _invoice;
			}
			set
			{
				_invoice = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// Decides whether a null result ends Run normally or raises an exception, and which Guid
		/// definition GetAddedData declares.
		/// </summary>
		[System.ComponentModel.Category(@"output")]
		public bool MethodCanReturnNull
		{
			get{ return _canReturnNull;}
			set{ _canReturnNull = value;}
		}
		
		[JalteZa.Core.VariableType(typeof(string), false)]
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[System.ComponentModel.Category(@"NS Config")]
		[System.ComponentModel.DisplayName(@"Notification Server Address")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				// A null field is rebuilt, and an unfilled one is given the
				// [Global].NotificationServer reference, so the getter itself supplies the default
				// address.
				if(notificationServerName == null)
					notificationServerName = new VariableOrValueDataType(typeof(System.String));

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
		/// Both are created empty; the global defaults come only from the getters, and the
		/// serialization methods use the fields directly.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool)); 
		[JalteZa.Core.VariableType(typeof(bool), false)]
		[JalteZa.Core.PropertySheets.PropertyIndex(2)]
		[System.ComponentModel.Category(@"NS Config")]
		[System.ComponentModel.DisplayName(@"Use HTTPS")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
					useHttps = new VariableOrValueDataType(typeof(bool));

				// Falls back to the [Global].NSUsesHTTPS variable when the flag has not been
				// filled in.
				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");


				return useHttps;

			}
			set
			{
				useHttps = value;
			}
		}
		
		[JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Category(@"Authentication")]
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// An empty name defaults to the global token variable.
				if(_securityToken == null || _securityToken.Length == 0)
					_securityToken = "[Global].NSAuthenticationToken";

				// Because the default is stored in the field, WriteToStream writes the global
				// token name after the getter has run even once.
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				this.IsValid(true);
			}
		}
		
		/// <summary>
		/// The output is typed as a single Guid, matching the Guid definition that GetAddedData
		/// declares.
		/// </summary>
		[JalteZa.Core.VariableType(typeof(System.Guid), false, true)]
		[System.ComponentModel.Category(@"Output")]
		[JalteZa.Framework.StringNotEmptyRule]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}
			set
			{
				_resultName = value;
				this.IsValid(true);
			}
		}	

		/// <summary>
		/// No reasons are added to the list before it is returned.
		/// </summary>
		protected override  JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}

		/// <summary>
		/// The base class writes first, matching ReadFromStream's order; "_invoice" and the other
		/// keys must match those read back.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("_securityToken",this._securityToken);
			stream.AddValue("notificationServerName",this.notificationServerName);
			stream.AddValue("_NSuseHTTPS",this.useHttps);
			stream.AddValue("_canReturnNull",this._canReturnNull);
			stream.AddValue("_resultName",this._resultName);
			stream.AddValue("_invoice",this._invoice);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			// An exception while reading the token is discarded, leaving the field as it was, and
			// the getter falls back to the global name when it is empty.
			try
			{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch{}
			// A stream without "_NSuseHTTPS" leaves useHttps at its empty initial value, which
			// UseHTTPS then fills with the global flag.
			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}

			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._invoice = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_invoice",typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
		}


		/// <summary>
		/// Resolves the invoice and the connection settings through their properties, so the
		/// defaults apply, then calls SaveInvoice once and stores its return value in data.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{ 
				// input variables
				LorveTra.Invoice invoice = (LorveTra.Invoice)this.invoice.GetValue(data); 
				// configure variables
				string notificationServer = this.NotificationServerName.GetValue(data) as string;
				// Unboxing requires the resolved value to be a bool.
				bool NSUsesHTTPS = (bool)(object)this.UseHTTPS.GetValue(data);
				// The token is the value stored in data under the name from SecurityToken, cast to
				// ProxySecurityToken.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[this.SecurityToken];

				LorveTra.ResourceService service = new LorveTra.ResourceService();

				string resultName = this.ResultVariableName;
				
				// A new ResourceService is created each run; the return value is stored first and
				// then read back from data for the checks below.
				data[resultName] = service.SaveInvoice(invoice,notificationServer,securityToken, NSUsesHTTPS);
				if(data[resultName] == null && MethodCanReturnNull)
					return;
				// Reached only when the result is null and null is not allowed; the exception goes
				// through the catch below, which logs it at debug level and rethrows it.
				if(data[resultName] == null && !this.MethodCanReturnNull)
				{
					System.Exception ex = new System.Exception("Null return is not allowed");
					if (this.IsErrorEnabled)
					{
						this.LogError(data, ex);
					}
					throw ex;
				}

			}
			catch( System.Exception ex )
			{
				// The bare throw keeps the original stack trace after the debug log.
				LogDebug(data, ex.Message);
				throw;
			}
		}  

		/// <summary>
		/// Declares the output as a Guid; the fourth argument is passed only when
		/// MethodCanReturnNull is set, the same case in which Run accepts a null.
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> addedData = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
			if (this.MethodCanReturnNull)
				addedData.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false, true));
			else
				addedData.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));

			return addedData.ToArray();
		}
	}
}
