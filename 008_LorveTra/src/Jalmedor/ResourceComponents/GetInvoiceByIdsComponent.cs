/*
 * Runs the GetInvoiceByIds call on LorveTra.ResourceService as a workflow component. It takes an
 * array of Guid ids and an array of InvoiceDataClasses, and the returned invoices are stored in
 * the variable named by ResultVariableName. At Run time each property is resolved against the
 * run's data. The notification server address, HTTPS flag and token name fall back to global
 * variables when left unset. WriteToStream and ReadFromStream keep the same key set, both ids
 * arrays included, and GetAddedData declares the Invoice[] result using the same
 * MethodCanReturnNull switch that governs Run's null handling.
 */
using System;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace Jalmedor.ResourceComponents
{
	[JalteZa.Core.ComponentCategory(@"Alvovio.SMP 7.Alvovio.SMP 7.Asset.Invoice")]
	[ComponentName("GetInvoiceByIds (SMP 7)")]
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered((Alvovio.Workflow.Core.Version)1)]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", "Others")]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[JalteZa.Core.PropertySheets.PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	public class GetInvoiceByIdsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{

		/// <summary>
		/// Default output variable name; ResultVariableName exposes it, and it is saved under
		/// "_resultName".
		/// </summary>
		private string _resultName = "GetInvoiceByIds_Result";
		private string _securityToken;
		/// <summary>
		/// When false, which is the default, Run turns a null result into an exception.
		/// </summary>
		private bool _canReturnNull;


		/// <summary>
		/// Builds the Guid array of invoice ids; Run resolves it and casts the result to Guid[], so
		/// every element must resolve to a Guid.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _ids = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
		[JalteZa.Core.VariableType(typeof(System.Guid), true, false)]
		[JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[System.ComponentModel.Category(@"Input")]
		public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType ids
		{
			get
			{
				return _ids;
			}
			set
			{
				_ids = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// Second input array, resolved and cast to InvoiceDataClasses[], then passed to the
		/// service next to the ids.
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
				this.IsValid(true);
			}
		}

		/// <summary>
		/// Read by Run for its null check and by GetAddedData to choose which result definition to
		/// declare.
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
				// Lazily recreates a null field; when nothing is filled in, it adds the
				// [Global].NotificationServer reference, so later reads and serialization see the
				// global default.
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
		/// Both start as empty values of their type; only the getters give them global defaults,
		/// while serialization uses these fields as they are.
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

				// An unfilled flag is pointed at [Global].NSUsesHTTPS, so Run unboxes that
				// global's value.
				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");


				return useHttps;

			}
			set
			{
				useHttps = value;
			}
		}
		
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[System.ComponentModel.Category(@"Authentication")]
		public string SecurityToken
		{
			get
			{
				// A null or empty name is replaced in the field itself, so Run looks up
				// [Global].NSAuthenticationToken in data and that name is what gets persisted
				// later.
				if(_securityToken == null || _securityToken.Length == 0)
					_securityToken = "[Global].NSAuthenticationToken";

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
		/// Returns the reasons of a freshly made list to which nothing has been added.
		/// </summary>
		protected override  JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}

		/// <summary>
		/// Key names, such as "_NSuseHTTPS" for the useHttps field, are shared with ReadFromStream,
		/// so a rename on one side must be made on the other.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("_securityToken",this._securityToken);
			stream.AddValue("notificationServerName",this.notificationServerName);
			stream.AddValue("_NSuseHTTPS",this.useHttps);
			stream.AddValue("_canReturnNull",this._canReturnNull);
			stream.AddValue("_resultName",this._resultName);
			stream.AddValue("_ids",this._ids);
			stream.AddValue("_fetchDataWith",this._fetchDataWith);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			// Any error reading the token is ignored, and the field keeps its prior value.
			try
			{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch{}
			// Only streams that contain this key replace the field; otherwise the field keeps its
			// empty initial value and the getter supplies the global flag.
			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}

			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._ids = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_ids",typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
			this._fetchDataWith = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_fetchDataWith",typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
		}


		/// <summary>
		/// Resolves ids, data classes, server, HTTPS flag and token from data, then makes one
		/// service call whose result goes into the variable named by ResultVariableName.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{ 
				// input variables
				System.Guid[] guidarray = (System.Guid[])this.ids.GetValue(data);
				// Unlike the ids cast above, this one is to InvoiceDataClasses[]; both arrays go
				// to the service in this order.
				LorveTra.InvoiceDataClasses[] classarray = (LorveTra.InvoiceDataClasses[])this.fetchDataWith.GetValue(data); 
				// configure variables
				string notificationServer = this.NotificationServerName.GetValue(data) as string;
				// The boxed result of GetValue is unboxed, so it must be a bool.
				bool NSUsesHTTPS = (bool)(object)this.UseHTTPS.GetValue(data);
				// The token is fetched from data by the variable name in SecurityToken and cast to
				// ProxySecurityToken.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[this.SecurityToken];

				LorveTra.ResourceService service = new LorveTra.ResourceService();

				string resultName = this.ResultVariableName;
				
				// A new ResourceService is created on each run, and its result goes into data
				// before the null checks read it back.
				data[resultName] = service.GetInvoiceByIds(guidarray,classarray,notificationServer,securityToken, NSUsesHTTPS);
				// Null and allowed: stop here with the null stored. Non-null: neither branch runs
				// and the method ends normally.
				if(data[resultName] == null && MethodCanReturnNull)
					return;
				if(data[resultName] == null && !this.MethodCanReturnNull)
				{
					// Raised inside the try block, so after the optional error log the catch also
					// writes a debug entry and rethrows it.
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
				// Every failure in the try, the null-return case included, is logged at debug
				// level and rethrown unchanged with the bare throw.
				LogDebug(data, ex.Message);
				throw;
			}
		}  

		/// <summary>
		/// Describes the result variable for later steps as Invoice[]; the extra true is added only
		/// when MethodCanReturnNull is set, matching the case in which Run accepts a null.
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
