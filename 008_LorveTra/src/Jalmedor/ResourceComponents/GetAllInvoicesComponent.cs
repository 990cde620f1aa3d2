/*
 * Runs the GetAllInvoices call on LorveTra.ResourceService as a single-path workflow component.
 * Designer-set values are resolved against the run's data when Run executes, and the returned
 * invoices are stored under the variable named by ResultVariableName. If the notification server
 * address, HTTPS flag and security token are left blank, they fall back to global variables.
 * WriteToStream and ReadFromStream persist the same fields under matching keys. GetAddedData
 * declares the result variable, with nullability following MethodCanReturnNull just as Run's null
 * check does.
 */
using System;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace Jalmedor.ResourceComponents
{
	[JalteZa.Core.PropertySheets.PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered((Alvovio.Workflow.Core.Version)1)]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [JalteZa.Core.ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ComponentCategory(@"Alvovio.SMP 7.Alvovio.SMP 7.Asset.Invoice")]
    [JalteZa.Core.ComponentName("GetAllInvoices (SMP 7)")]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", "Others")]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	public class GetAllInvoicesComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{

		/// <summary>
		/// Default name of the data variable that Run writes the service result into; it is
		/// persisted under the key "_resultName".
		/// </summary>
		private string _resultName = "GetAllInvoices_Result";
		private string _securityToken;
		/// <summary>
		/// False by default, so a null service result makes Run throw unless MethodCanReturnNull is
		/// switched on.
		/// </summary>
		private bool _canReturnNull;

		/// <summary>
		/// Collects InvoiceDataClasses values from constants or variables; Run resolves it with
		/// GetValue and casts the result to InvoiceDataClasses[] for the service call.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(LorveTra.InvoiceDataClasses));
		[JalteZa.Core.VariableType(typeof(LorveTra.InvoiceDataClasses), true, false)]
		[JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[System.ComponentModel.Category(@"Input")]
		public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith
		{
			get
			{
				return _fetchDataWith;
			}
			set
			{
				_fetchDataWith = value;
				// The value is stored before IsValid(true) runs, so the check sees the new
				// setting.
				this.IsValid(true);
			}
		}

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
				// The getter changes the field as it reads it: a null field is recreated, and an
				// unfilled one gets the [Global].NotificationServer variable added, so Run
				// resolves the global address when nothing was set.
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
		/// Both fields start empty and only their getters add the global defaults, while
		/// WriteToStream writes the fields directly, so a value whose getter never ran is persisted
		/// as empty.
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

				// Same fallback as the server address: an unfilled flag is read from
				// [Global].NSUsesHTTPS.
				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");


				return useHttps;

			}
			set
			{
				useHttps = value;
			}
		}
		
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[System.ComponentModel.Category(@"Authentication")]
		public string SecurityToken
		{
			get
			{
				// Null or empty becomes the global token name.
				if(_securityToken == null || _securityToken.Length == 0)
					_securityToken = "[Global].NSAuthenticationToken";

				// The default is written into the field, so after any read WriteToStream persists
				// the global name instead of null.
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				this.IsValid(true);
			}
		}
		
		[JalteZa.Framework.StringNotEmptyRule]
		[JalteZa.Core.VariableType(typeof(LorveTra.Invoice), true, true)]
		[System.ComponentModel.Category(@"Output")]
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
		/// Nothing is added to the new list before its reasons are returned.
		/// </summary>
		protected override  JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}

		/// <summary>
		/// The base state is written first and ReadFromStream reads it first too; every key here,
		/// including "_NSuseHTTPS" for the useHttps field, must match the key read back.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("_securityToken",this._securityToken);
			stream.AddValue("notificationServerName",this.notificationServerName);
			stream.AddValue("_NSuseHTTPS",this.useHttps);
			stream.AddValue("_canReturnNull",this._canReturnNull);
			stream.AddValue("_resultName",this._resultName);
			stream.AddValue("_fetchDataWith",this._fetchDataWith);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			// A failed token read is swallowed and leaves the field as it was; if that leaves it
			// empty, the SecurityToken getter supplies the global name.
			try
			{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch{}
			// A stream without this key keeps the field's initial empty value, which the UseHTTPS
			// getter then fills with [Global].NSUsesHTTPS.
			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}

			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._fetchDataWith = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_fetchDataWith",typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
		}


		/// <summary>
		/// Reads every input through its property rather than its field, so the global fallbacks
		/// apply, then calls the service once and stores the result in data.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{ 
				// input variables
				LorveTra.InvoiceDataClasses[] classarray = (LorveTra.InvoiceDataClasses[])this.fetchDataWith.GetValue(data); 
				// configure variables
				string notificationServer = this.NotificationServerName.GetValue(data) as string;
				// The resolved value is unboxed, so the variable or constant must hold a bool.
				bool NSUsesHTTPS = (bool)(object)this.UseHTTPS.GetValue(data);
				// SecurityToken holds a variable name, for example [Global].NSAuthenticationToken;
				// the value under that name in data is cast to ProxySecurityToken.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[this.SecurityToken];

				LorveTra.ResourceService service = new LorveTra.ResourceService();

				string resultName = this.ResultVariableName;
				
				// The result is stored before it is checked, so a null is written to the variable
				// in both null branches below.
				data[resultName] = service.GetAllInvoices(classarray,notificationServer,securityToken, NSUsesHTTPS);
				// A null result with MethodCanReturnNull set ends the run without error; a
				// non-null result passes both checks.
				if(data[resultName] == null && MethodCanReturnNull)
					return;
				// This exception is thrown inside the try, so the catch below also logs its
				// message at debug level before passing it on.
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
				// The bare throw rethrows the same exception with its stack trace after the debug
				// log.
				LogDebug(data, ex.Message);
				throw;
			}
		}  

		/// <summary>
		/// Declares the variable Run writes, typed Invoice[]. The extra true argument is passed
		/// only when MethodCanReturnNull is set, which is the same case in which Run lets a null
		/// through.
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> addedData = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
			if (this.MethodCanReturnNull)
				addedData.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(LorveTra.Invoice[]), true, true));
			else
				addedData.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(LorveTra.Invoice[]), true));

			return addedData.ToArray();
		}
	}
}
