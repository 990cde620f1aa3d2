/*
 * A workflow process component that, when run, calls ResourceService.GetAllAssets and stores the
 * returned value in a named variable of the flow data. It passes the chosen asset data classes, a
 * server name, an HTTPS flag and a security token to that call. The server and HTTPS properties
 * hold either constants or variable references, and they fill in global variable names when left
 * empty. The token property holds only a variable name, and Run looks up its value in the data.
 * WriteToStream and ReadFromStream persist the same fields under matching keys, so a key renamed
 * in one must be renamed in the other. GetAddedData declares the output variable, and its
 * nullability follows MethodCanReturnNull, the same flag Run checks before it accepts a null
 * result.
 */
using System;
using System.Collections.Generic;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using ElroLia;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using System.ComponentModel;
namespace Brareza.ResourceComponents
{
    /// <summary>
    /// Gets all the Uncategorized Assets
    /// WARNING - this has the potential to timeout
    /// </summary>
    [ShowMessageOnInitialCreate("This component may timeout if used with requests for extremely large numbers of CIs.")]
    [ComponentName("GetAllUncategorizedAssetsComponent")]
    [ComponentCategory("Brareza.CMDB.Asset")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")] //called order
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [Serializable]
    public class GetAllAssetsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        #region Local Variables
        /// <summary>
        /// Holds the name of a data variable, not the token itself; Run reads the
        /// ProxySecurityToken from the data under this name.
        /// </summary>
        private string _securityToken;
        /// <summary>
        /// The getters below rebuild these fields when they are null, so a null stored by
        /// ReadFromStream does not reach Run.
        /// </summary>
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		
        #endregion

        #region Parameters
        [VariableType(typeof(string))]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [PropertyIndex(1)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            // Reading this property has a side effect: an unset value gets the variable reference
            // [Global].NotificationServer added, so Run and the designer both see that default
            // rather than an empty value.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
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
        [VariableType(typeof(bool))]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [PropertyIndex(2)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            // Same lazy default as NotificationServerName, here pointing at the global HTTPS
            // variable; Run unboxes the resolved value to bool, so that variable must hold a bool.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set { useHttps = value;}
        }
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            // A null or empty name is replaced with the global token variable on first read, so
            // the field itself may stay null until then.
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

                IsValid(true); // revalidate with notification
            }
        }
        /// <summary>
        /// Builds the array of AssetDataClasses passed to the service; Run casts its resolved value
        /// to AssetDataClasses[].
        /// </summary>
        ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.AssetDataClasses));
        [VariableType(typeof(ElroLia.AssetDataClasses), true, false)]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith
        {
            get { return _fetchDataWith; }
            set { _fetchDataWith = (ArrayBuilderDataType)value; IsValid(true); }
        }        
        #endregion

        #region Output Parameters
        /// <summary>
        /// False by default, so a null service result makes Run throw unless this is switched on.
        /// </summary>
        bool _canReturnNull = false;

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        string _resultName = "GetAllAssets_Result";
        [Category("Output")]
        [VariableType(typeof(Asset), true, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }
 
        #endregion

        #region Validation
         
        /// <summary>
        /// No checks are added here, so the list is returned exactly as created.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Storable Members

        /// <summary>
        /// Each key must match the one ReadFromStream uses; the HTTPS field is stored under
        /// _NSuseHTTPS rather than its field name.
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

            // A failed token read is swallowed and leaves the field as it was; the getter then
            // supplies the global default if it is null or empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Streams without this key keep the field initializer's value, to which the getter
            // later adds the global HTTPS default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read without an existence check; if this yields null, the NotificationServerName
            // getter creates a fresh value.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
			_fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }
        #endregion

        #region ISinglePathComponent Members

        public override void Run(IData data)
        {
            try
            {
				AssetDataClasses[] fetchDataWith = (AssetDataClasses[])this.fetchDataWith.GetValue(data);
		// Values come through the properties, not the fields, so the global defaults are applied;
		// the bool unboxing throws if the resolved value is null.
		string notificationServerName = NotificationServerName.GetValue(data) as string;
        		bool useHttps = (bool)UseHTTPS.GetValue(data);
        		ProxySecurityToken securityToken = (ProxySecurityToken) data[this.SecurityToken];
            
							ResourceService service = new ResourceService();
			string resultName = ResultVariableName;
			// The result is written before the null check, so even a rejected null is left in the
			// data.
			data[resultName] = service.GetAllAssets(fetchDataWith, notificationServerName, securityToken, useHttps);
			

                #region This is to catch unexpected return types (avoid Auto-boxing issues)
				// Worked cases: null result with MethodCanReturnNull true returns here; null
				// result with the flag false fails this test and throws below; any non-null result
				// passes both tests.
				if (!(data[resultName] != null || !MethodCanReturnNull)) return;
				if (!(data[resultName] != null || MethodCanReturnNull))
				{
					Exception e = new Exception("Null return is not allowed");
					if (IsErrorEnabled)
				        LogError(data, e);
				    // The throw lands in the catch below, so the failure is also logged at debug
				    // level before it propagates.
				    throw e;
				}
                #endregion
				
            }
            catch (Exception ex)
            {
                // Logs only the message, then rethrows with the original stack trace intact.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
            // The four-argument DataDefinition is used only when nulls are allowed, keeping the
            // declaration in step with Run's null check.
            if (MethodCanReturnNull)
				{
					addedData.Add(new DataDefinition(ResultVariableName, typeof(Asset[]), true, true));
				}
				else
				{
					addedData.Add(new DataDefinition(ResultVariableName, typeof(Asset[]), true));
				}

            return addedData.ToArray();
        }

        #endregion
    }
}
