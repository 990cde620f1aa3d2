/*
 * Two workflow process components that share one pattern. Each resolves its inputs from the flow
 * data and calls one ResourceService method with a server name, an HTTPS flag and a security token
 * looked up by variable name. Each rethrows any failure after a debug log.
 * SetTypeForComputerComponent passes a computer and a computer type to SetTypeForComputer and adds
 * no output variables. GetAssetByIdsComponent passes an array of Guid ids and the asset data
 * classes to GetAssetByIds, stores the returned value under ResultVariableName and rejects a null
 * result unless MethodCanReturnNull is set. In both classes the server and HTTPS properties fill
 * in global variable references when left empty, and WriteToStream and ReadFromStream must agree
 * on every key.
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
    /// Sets the type of a computer
    /// </summary>  
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")] //called order
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [ComponentCategory("Brareza.CMDB.Computer")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [Serializable]
    public class SetTypeForComputerComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        #region Local Variables
        /// <summary>
        /// Holds a variable name rather than the token; Run reads the ProxySecurityToken from the
        /// data under this name.
        /// </summary>
        private string _securityToken;
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        /// <summary>
        /// The two inputs, each either a constant or a variable reference, resolved against the
        /// data in Run.
        /// </summary>
        VariableOrValueDataType _computer = new VariableOrValueDataType(typeof(Computer));
        VariableOrValueDataType _type = new VariableOrValueDataType(typeof(ComputerType));
        #endregion

		#region Parameters
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string))]
        [Category("NS Config")]
        [PropertyIndex(1)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            // Reading this property adds the reference [Global].NotificationServer whenever no
            // value is filled in, and it recreates the field if it is null, so Run always resolves
            // a configured or default server name.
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
        [PropertyIndex(2)]
        [Category("NS Config")]
        [VariableType(typeof(bool))]
        [DisplayName("Use HTTPS")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            // Same lazy default as the server address, pointing at the global HTTPS variable; Run
            // unboxes the resolved value to bool, so that variable must hold a bool.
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
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // An empty or null value is replaced on read, so callers of this getter never see
                // an empty name.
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
        /// Setting either input triggers revalidation, though RunValidation adds no reasons of its
        /// own.
        /// </summary>
        [Category("Input")]
        [VariableType(typeof(Computer))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType computer
        {
            get { return _computer; }
            set { _computer = value; IsValid(true); }
        }
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(ComputerType))]
        public VariableOrValueDataType type
        {
            get { return _type; }
            set { _type = value; IsValid(true); }
        }
        #endregion

        #region Validation       

        /// <summary>
        /// No checks are added here, so the reasons list is returned as created.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Storable Members

        /// <summary>
        /// Keys written here must match those in ReadFromStream; the HTTPS field goes under
        /// _NSuseHTTPS, not its field name.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            
            stream.AddValue("_computer", _computer);
            stream.AddValue("_type", _type);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // A failed token read is swallowed, leaving the field unchanged; the SecurityToken
            // getter then falls back to the global token variable.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Only read when present, so older streams keep the initializer value and pick up the
            // global HTTPS default via the getter.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            // Unlike _NSuseHTTPS, these two keys are read without an existence check.
            _computer = (VariableOrValueDataType)stream.GetValue("_computer", typeof(VariableOrValueDataType));
            _type = (VariableOrValueDataType)stream.GetValue("_type", typeof(VariableOrValueDataType));
        }
        #endregion

        #region ISinglePathComponent Members

        public override void Run(IData data)
        {
            try
            {
				// Each input is cast to its expected type after resolution; the HTTPS value is
				// unboxed to bool, which throws on null.
				Computer computer = (Computer) this.computer.GetValue(data);
        		ComputerType type = (ComputerType) this.type.GetValue(data);
        		string notificationServerName = NotificationServerName.GetValue(data) as string;
        		bool useHttps = (bool)UseHTTPS.GetValue(data);
        		// The token is fetched from the data by the variable name held in SecurityToken,
        		// not taken from a constant.
        		ProxySecurityToken securityToken = (ProxySecurityToken) data[this.SecurityToken];
            
							ResourceService service = new ResourceService();
			// Any return value is discarded and nothing is written to the data, which matches
			// GetAddedData declaring no variables.
			service.SetTypeForComputer(computer, type, notificationServerName, securityToken, useHttps);

            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        /// <summary>
        /// Returns an empty array: this component adds no variables to the flow data.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();

            return addedData.ToArray();
        }

        #endregion
    }
    
		/// <summary>
    /// Gets an array of Assets by ids
    /// </summary>  
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")] //called order
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [ComponentCategory("Brareza.CMDB.Asset")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [Serializable]
    public class GetAssetByIdsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        #region Local Variables
        /// <summary>
        /// Holds the name of the data variable that carries the ProxySecurityToken, not the token
        /// itself.
        /// </summary>
        private string _securityToken;
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		
        #endregion

        #region Parameters
        [PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(string))]
        [DisplayName("Notification Server Address")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            // Adds [Global].NotificationServer as the default reference when nothing is filled in,
            // and recreates the field if it is null.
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
        [Category("NS Config")]
        [VariableType(typeof(bool))]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            // Adds [Global].NSUsesHTTPS as the default reference when nothing is filled in; Run
            // unboxes the resolved value to bool.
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
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            // An empty or null name is replaced with the global token variable on read, so Run
            // never looks up an empty key.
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
		/// Builds the array of asset ids; Run casts its resolved value to Guid[] before passing it
		/// to the service.
		/// </summary>
		ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(System.Guid));
[VariableType(typeof(System.Guid),true,false)]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType ids
        {
            get { return _ids; }
            set { _ids = (ArrayBuilderDataType)value; IsValid(true); }
        }ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.AssetDataClasses));
        /// <summary>
        /// The AssetDataClasses passed to GetAssetByIds alongside the ids; Run casts its value to
        /// AssetDataClasses[].
        /// </summary>
        [VariableType(typeof(ElroLia.AssetDataClasses),true,false)]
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
        /// False by default, so a null result from GetAssetByIds makes Run throw.
        /// </summary>
        bool _canReturnNull = false;

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        /// <summary>
        /// Default output variable name; GetAddedData declares this name with type Asset[].
        /// </summary>
        string _resultName = "GetAssetByIds_Result";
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
        /// Adds no checks of its own, so an empty reasons list is returned.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Storable Members

        /// <summary>
        /// Every key here, including _ids and _fetchDataWith, must match the one read back in
        /// ReadFromStream.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_ids", _ids);
			stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Token read failures are swallowed; the getter's fallback covers a field left null.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Older streams without this key keep the initializer value and receive the global
            // HTTPS default through the getter.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            // Read unconditionally; these casts assume the stream holds ArrayBuilderDataType
            // values under these keys.
            _ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
			_fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }
        #endregion

        #region ISinglePathComponent Members

        public override void Run(IData data)
        {
            try
            {
				// Ids and fetch classes are resolved first; the casts need the array builders to
				// yield Guid[] and AssetDataClasses[].
				System.Guid[] ids = (System.Guid[])this.ids.GetValue(data);
		AssetDataClasses[] fetchDataWith = (AssetDataClasses[])this.fetchDataWith.GetValue(data);
		string notificationServerName = NotificationServerName.GetValue(data) as string;
        		// Resolved through the properties rather than the fields, so the global defaults
        		// apply.
        		bool useHttps = (bool)UseHTTPS.GetValue(data);
        		ProxySecurityToken securityToken = (ProxySecurityToken) data[this.SecurityToken];
            
							ResourceService service = new ResourceService();
			string resultName = ResultVariableName;
			// Stored before the null check, so a rejected null result still remains in the data.
			data[resultName] = service.GetAssetByIds(ids, fetchDataWith, notificationServerName, securityToken, useHttps);
			

                #region This is to catch unexpected return types (avoid Auto-boxing issues)
				// Worked cases: null result with MethodCanReturnNull true returns here; null with
				// the flag false reaches the throw below; a non-null result passes both tests.
				if (!(data[resultName] != null || !MethodCanReturnNull)) return;
				if (!(data[resultName] != null || MethodCanReturnNull))
				{
					Exception e = new Exception("Null return is not allowed");
					if (IsErrorEnabled)
				        LogError(data, e);
				    // The throw is caught by the handler below, so the error is logged at debug
				    // level as well before propagating.
				    throw e;
				}
                #endregion
				
            }
            catch (Exception ex)
            {
                // Logs just the message, then rethrows with the original stack trace.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        /// <summary>
        /// The output is declared as Asset[]; the four-argument form is used only when
        /// MethodCanReturnNull is set, matching Run's null handling.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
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
