/*
 * Defines a workflow component that fetches all computer records through ResourceService and
 * stores the returned array in the run's data. WriteToStream saves the settings under fixed keys
 * and ReadFromStream restores them under the same keys. When the server address, HTTPS flag or
 * token name are left empty, the property getters fill them with [Global] variable names. Run
 * resolves these inputs against the data, calls the service, writes the result under
 * ResultVariableName and then applies MethodCanReturnNull. GetAddedData declares that same
 * variable as a Computer array.
 */
using System;
using JalteZa.Core;
using System.Collections.Generic;
using JalteZa.Core.PropertySheets;
using System.Text;
using System.ComponentModel;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using System.Xml.Serialization;
using Alvovio.Workflow.Core;
using LorveTra;


namespace Jalmedor.ResourceComponents
{
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[ComponentName("GetAllComputers (SMP 7)")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven)]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Computer")]
	public class GetAllComputersComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Storage
		/// <summary>
		/// The base state is written first, then each field under its own key; ReadFromStream reads
		/// the same keys, so renaming one here stops saved components from loading that value.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_fetchDataWith", _fetchDataWith);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// The read is wrapped so that a failure leaves _securityToken unchanged, and the
			// SecurityToken getter then supplies the default name.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// The key is read only when it exists; otherwise useHttps keeps its initializer and
			// the UseHTTPS getter adds the default variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
		    {
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
		    }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
		}
#endregion
#region Run
		
		/// <summary>
		/// Any exception, including the null-result one below, is debug-logged by message and
		/// rethrown with a bare throw, so the caller gets the original exception and stack trace.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
		        ComputerDataClasses[] fetchDataWith = (ComputerDataClasses[]) this.fetchDataWith.GetValue(data);
				string proxyUrl = NotificationServerName.GetValue(data) as string;
        		// Unboxing throws when the resolved value is null or not a bool, and that
        		// exception reaches the catch below.
        		bool useSSL = (bool) UseHTTPS.GetValue(data);
        		// SecurityToken holds a variable name, not the token itself; the token is looked
        		// up in data by that name, and a value of another type makes this cast throw.
        		JalteZa.Components.Default.Security.ProxySecurityToken accessToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				ResourceService resource = new ResourceService();
        		string propertyName = ResultVariableName;
				data[propertyName] = resource.GetAllComputers(fetchDataWith, proxyUrl, accessToken, useSSL);
			    if (data[propertyName] == null && MethodCanReturnNull)
				{
					return;
				} 
			    // Example: the service returns null and MethodCanReturnNull is false.
			    // GetAllComputers_Result already holds null, the exception is logged as an error
			    // if error logging is on, thrown, then debug-logged and rethrown by the catch.
			    if (data[propertyName] == null  && !MethodCanReturnNull)
				{
					Exception e = new Exception("Null return is not allowed");
					if (IsErrorEnabled)
					{
						LogError(data, e);
					}
					throw e;
				}
				}
			catch (Exception e)
			{
				LogDebug(data, e.Message);
				throw;
			}
			
			
		}
		#endregion
		
		/// <summary>
		/// Saved as it stands; after the getter has run on an empty value, the field holds the
		/// default name, and WriteToStream saves that name.
		/// </summary>
		private string _securityToken;
		private bool _canReturnNull;
		
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
    		[Category("Authentication")]
			[PropertyIndex(1)]
    		public string SecurityToken
    		{
    			get
    			{	
		    	    if (string.IsNullOrEmpty(_securityToken))
		            {
			    		_securityToken = "[Global].NSAuthenticationToken";
		             }
    				return _securityToken;
    			}
    			set
    			{
    				_securityToken = value;
    				this.IsValid(true);
    			}
    		}
    		
    	private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
		    	[VariableType((typeof(string)), false)]
				[DisplayName("Notification Server Address")]
				[Category("NS Config")]
				[PropertyIndex(1)]
				public VariableOrValueDataType NotificationServerName
				{
					// Reading the property can change it: a null field is recreated, and an
					// unfilled one gets [Global].NotificationServer added, so Run uses that
					// variable when nothing was configured.
					get
					{
						if (notificationServerName == null)
						{
							notificationServerName = new VariableOrValueDataType(typeof(String));
						}
						if (! notificationServerName.IsFilledIn())
						{
							notificationServerName.Variables.Add("[Global].NotificationServer");
						}
						return notificationServerName;
					}
					set
					{
						notificationServerName = value;
					}
				}
	    	private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
	    	[VariableType(typeof(bool), false)]
				[DisplayName("Use HTTPS")]
				[Category("NS Config")]
				[PropertyIndex(2)]
				public VariableOrValueDataType UseHTTPS
				{
					// Same fallback as NotificationServerName, with [Global].NSUsesHTTPS as the
					// default variable.
					get
					{
						if (useHttps == null)
						{
							useHttps = new VariableOrValueDataType(typeof(Boolean));
						}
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
	    	/// <summary>
	    	/// Run casts the built value directly to ComputerDataClasses[], so its element type
	    	/// must stay ComputerDataClasses.
	    	/// </summary>
	    	private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ComputerDataClasses));
			[VariableType((typeof(ComputerDataClasses)), true, false)]
	    	[ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
			[Category("Input")]
	    	public ArrayBuilderDataType fetchDataWith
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
	    	private string _resultName = "GetAllComputers_Result";
			[VariableType(typeof(Computer), true, true)]
	        [StringNotEmptyRule]
			[Category("Output")]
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
	    			this.IsValid(true); 
	    	    }
	    	}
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
    	#region ISinglePathDataAdded Members
		
		/// <summary>
		/// The extra true argument is passed only when MethodCanReturnNull is set, so the declared
		/// output follows that setting.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<JalteZa.Core.Data.DataDefinition> addedData = new List<DataDefinition>();
			if (MethodCanReturnNull)
			{
				addedData.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(Computer[]), true, true));
			}
			else
			{
				addedData.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(Computer[]), true));
			}
			return addedData.ToArray();
		}
		#endregion
		/// <summary>
		/// Adds no reasons of its own and returns what a new, empty InvalidReasonsList gives.
		/// </summary>
		protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}
	}
}
