/*
 * Workflow component that reads an order Guid from the run's data and asks
 * ResourceService.GetLinkForReceivingItemsFromPurchaseOrderById for a receiving link. It stores
 * that string in data under ResultVariableName. The server address, HTTPS flag and token name fall
 * back to global variables when empty. MethodCanReturnNull decides both what Run does with a null
 * link and which DataDefinition GetAddedData publishes, so the two agree only while they share
 * ResultVariableName and the flag. Configuration round-trips through WriteToStream and
 * ReadFromStream under matching keys.
 */
using System;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using DataTypes = JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Attributes;
using JalteZa.Components.Default.Security;
using System.Collections.Generic;
using ElroLia;

namespace Brareza.ResourceComponents
{
	/// <summary>
	/// <p>Creates a web link to enter receipts for a purchase order.</p>
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.Asset.Receiving Slip")]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] {"headers","Input","Output"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config","Authentication"})]
	[PropertyPageOrder(new string[] {"Input","Output","Notification Server","Settings"})]
	public class GetLinkForReceivingItemsFromPurchaseOrderByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
	{
		#region fields
		private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
		private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
		private string _securityToken = null;
		private DataTypes.VariableOrValueDataType _orderId = new DataTypes.VariableOrValueDataType(typeof(System.Guid));
		// False by default, so a null link fails the run unless a designer turns this on.
		private bool _canReturnNull = false;
		// Default name of the data variable Run writes; GetAddedData declares the same name.
		private string _resultName = "GetLinkForReceivingItemsFromPurchaseOrderById_Result";
		#endregion

		#region public properties
		
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string),false)]
		[PropertyIndex(1)]
		public DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				// This getter never returns null. An empty holder gets [Global].NotificationServer
				// added to its Variables, and that entry then persists in the field.
				if (notificationServerName == null)
				{
					notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
				}

				if (!notificationServerName.IsFilledIn())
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
		
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(bool),false)]
		[PropertyIndex(2)]
		public DataTypes.VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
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
		
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// Null or empty restores the global token variable name.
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
		
		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public DataTypes.VariableOrValueDataType orderId
		{
			get
			{
				return _orderId;
			}
			set
			{
				_orderId = value;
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
		
        // A name is required because Run uses it as the key into data.
        [Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(string),false,true)]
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
		
        #endregion

        #region public methods
		
        // Adds no checks of its own, so the list it reads is empty.
        protected override InvalidReason[] RunValidation() 
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}
	
        // Keys must match ReadFromStream one for one; useHttps is stored as _NSuseHTTPS.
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
            // Any failure reading the token is ignored, leaving the field null so the getter
            // supplies the global name.
            try
			{
                _securityToken = stream.GetString("_securityToken");
            }
			catch
			{
            }
			
			// An absent key leaves the initializer's holder in place.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
                useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
			
            notificationServerName = (DataTypes.VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _orderId = (DataTypes.VariableOrValueDataType) stream.GetValue("_orderId", typeof(DataTypes.VariableOrValueDataType));
        }

        #region run
        public override void Run(IData data)
        {
            try
            {
                // Unboxing to Guid throws on null or on a non-Guid value, so an unset order id
                // fails before the service is called.
                System.Guid orderIdValue = (System.Guid)orderId.GetValue(data);
                    
				// as string yields null for a non-string instead of throwing, while the (bool)
				// cast below does throw on null.
				string NotificationServerNameValue = NotificationServerName.GetValue(data) as string;
                    
				bool UseHTTPSValue = (bool)UseHTTPS.GetValue(data);
                    
				// Fetches the token object from data by its variable name.
				ProxySecurityToken SecurityTokenValue = (ProxySecurityToken)(data[SecurityToken]);
                     
				global::ElroLia.ResourceService myBrarezaWebService = null;
				myBrarezaWebService = new global::ElroLia.ResourceService();
                
				string result_output = ResultVariableName;
				// The result is stored before it is checked, so a disallowed null stays in data
				// under ResultVariableName when the exception is thrown.
				data[result_output] = myBrarezaWebService.GetLinkForReceivingItemsFromPurchaseOrderById(orderIdValue, NotificationServerNameValue, SecurityTokenValue, UseHTTPSValue);
				// With MethodCanReturnNull true, a null link ends the run normally. A non-null
				// link fails both tests and the method simply returns.
				if (data[result_output] == null && MethodCanReturnNull)
				{
					return;
				}
				// Reached only for a null link when nulls are disallowed.
				if (data[result_output] == null && !MethodCanReturnNull)
				{
					System.Exception nullException = new System.Exception("Null return is not allowed");
					// LogError runs only when error logging is enabled; the catch below then also
					// logs the message at debug level before rethrowing.
					if (IsErrorEnabled)
					{
						LogError(data, nullException);
					}
					throw nullException;
				}

			}
            catch (Exception exc)
            {
                System.Exception e = exc;
                LogDebug(data, e.Message);
                // throw; keeps the original stack trace.
                throw;
            }
		}
		#endregion

		#region data dependencies
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();
			// The extra true argument is passed only when nulls are allowed, mirroring the check
			// in Run. Both forms declare a string named ResultVariableName.
			if ( MethodCanReturnNull == true)
			{
				defs.Add(new DataDefinition(ResultVariableName, typeof(string), false, true));
			}
			else
			{
				defs.Add(new DataDefinition(ResultVariableName, typeof(string), false));
			}
				
            return defs.ToArray();
        }
		#endregion
		
        #endregion
	}
}
