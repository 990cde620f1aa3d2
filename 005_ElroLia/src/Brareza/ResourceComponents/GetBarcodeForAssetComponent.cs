/*
 * Three workflow components call a ResourceService about asset barcodes. Two of them read a
 * barcode, one from an Asset and one from a Guid id, and store the result under a named variable
 * in the run's IData. The third sends a barcode and an Asset and adds nothing to the data. Each
 * component resolves its inputs from the IData at run time through VariableOrValueDataType
 * properties, and the server address, HTTPS flag and token fall back to "[Global]" variable names
 * when left unset. Settings persist through matching WriteToStream/ReadFromStream keys, and
 * GetAddedData declares at design time what Run will add.
 */
using System;
using System.Data;
using System.Text;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using ElroLia;

namespace Brareza.ResourceComponents
{
	/// <summary>
	/// JalteZa Component that fetches a barcode...
	/// </summary>
	[Serializable]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[ComponentCategory("Brareza.CMDB.Asset")]
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Advanced", "Others")]
	public class GetBarcodeForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Holds the name of a variable, not the token itself. Run uses this name as a key into the
		/// IData to fetch the ProxySecurityToken.
		/// </summary>
		string _securityToken;

        /// <summary>
        /// The getter repairs state on every read. A null field, such as one left by
        /// ReadFromStream, is replaced, and an unfilled value gets the
        /// "[Global].NotificationServer" variable. Because the getter writes to the field, a
        /// designer read stores that default, and WriteToStream then saves it.
        /// </summary>
        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!this.notificationServerName.IsFilledIn())
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set { this.notificationServerName = value; }
        }
		/// <summary>
		/// Starts non-null. It becomes null only through the setter or ReadFromStream, and the
		/// getter covers both cases.
		/// </summary>
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Follows the same self-repairing pattern as NotificationServerName. An empty value falls
        /// back to the "[Global].NSUsesHTTPS" variable, which Run unboxes to a bool.
        /// </summary>
        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set { this.useHttps = value; }
        }
        /// <summary>
        /// Persisted under the key "_NSuseHTTPS" rather than its field name. That key must stay the
        /// same in WriteToStream and ReadFromStream.
        /// </summary>
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		#region authentication properties
		/// <summary>
		/// Unlike the other inputs, this is a plain variable name edited with VariableTypeEditor.
		/// The setter calls IsValid(true) so validation reruns after each change.
		/// </summary>
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// For example, a stored "" or null makes the getter return
				// "[Global].NSAuthenticationToken". The getter also caches that value, so a later
				// WriteToStream saves it.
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
		#endregion

		#region input properties

        /// <summary>
        /// Run casts the resolved value to Asset. A variable holding any other type therefore fails
        /// at run time, not at design time.
        /// </summary>
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(Asset))]
        public VariableOrValueDataType asset
        {
            get { return _asset; }
            set
            {
                _asset = value;
                IsValid(true);
            }
        }
        VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(Asset));
		#endregion

        #region output properties
		/// <summary>
        /// Gets or sets the value to determine whether the 'Resource' method can return null or not
        /// </summary>
        [Category("output")]
        public Boolean MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        /// <summary>
        /// Defaults to false, so a null result makes Run throw unless the user enables this.
        /// </summary>
        bool _canReturnNull = false;

        /// <summary>
        /// The name of the variable that will contain the output of this component
        /// </summary>
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(string), false, true)]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }
        String _resultName = "GetBarcodeForAsset_Result";
        #endregion

        #region IValid

        /// <summary>
        /// Runs the validation on this object,.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            //When successful, return an array with zero elements.
            InvalidReasonsList reasonsList = new InvalidReasonsList();
            return reasonsList.GetInvalidReasons();
        }
		#endregion

		#region IStorable

		/// <summary>
        /// Writes persisted data from an instance of the JalteZa component out to
        /// an object data stream as a step in serialization.
        /// </summary>
        /// <param name="stream">Object Data Stream</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base state is written first, then this class's fields under fixed string keys.
            // Renaming a key stops previously saved components from loading that value.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
        	stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
        	stream.AddValue("_asset", _asset);
        }

        /// <summary>
        /// Reads persisted data from an object data stream and populates the
        /// JalteZa component with data as a step in deserialization.
        /// </summary>
        /// <param name="stream">Object Data Stream</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            // A missing or unreadable "_securityToken" raises an exception that is swallowed here.
            // The field then stays null, and the SecurityToken getter substitutes the global name.
            base.ReadFromStream(stream);
            try { _securityToken = stream.GetString("_securityToken"); }
            //Default to the global token if not found
            catch { }
            // The HTTPS setting is read only when its key exists. A stream saved without it keeps
            // the field's initial empty value, and the getter then points it at the global
            // variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

        	// This read has no existence check. If it yields null, the NotificationServerName
        	// getter recreates the object and applies the global default.
        	this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
        	_asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
        }

		#endregion

		#region ISinglePathDataAdded Members

        /// <summary>
        /// This method executes the component.
        /// </summary>
        /// <param name="data">IData</param>

        public override void Run(IData data)
        {
            // Run resolves every input from the data, calls the service once, stores the result,
            // and only then checks it for null.
            try
            {
                // Casting null to Asset succeeds. A value of another type throws
                // InvalidCastException, which the catch below logs and rethrows.
                Asset assetValue = (Asset)asset.GetValue(data);
                // Because the code uses "as", a non-string address becomes null instead of
                // throwing, and it is passed on that way.
                String notificationServerName = NotificationServerName.GetValue(data) as String;
                // Unboxing requires an actual bool. A null value throws NullReferenceException,
                // and any other type throws InvalidCastException.
                bool NSUsesHTTPS = (bool)UseHTTPS.GetValue(data);
                // The lookup key is the variable name from SecurityToken, by default
                // "[Global].NSAuthenticationToken".
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
                // A new client is created on every run, so no client state is shared between runs
                // or components.
                ResourceService client = new ResourceService();
                String output = ResultVariableName;
                // The result is stored before the null check. A disallowed null therefore stays in
                // the data even though Run throws.
                data[output] = client.GetBarcodeForAsset(assetValue, notificationServerName, securityToken, NSUsesHTTPS);
                // Example: the service returns null and MethodCanReturnNull is false. The
                // exception is logged at error level if enabled, then logged again at debug level
                // by the catch below, and then propagates.
                if ((data[output] == null) && (!MethodCanReturnNull))
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        this.LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                this.LogDebug(data, ex.Message);
                // A bare throw rethrows the same exception with its original stack trace after the
                // debug log.
                throw;
            }
        }


        /// <summary>
        /// Declares output schema at design time
        /// </summary>
        /// <returns>DataDefinition array</returns>
        public DataDefinition[] GetAddedData()
        {
            // Declares exactly one variable, named by ResultVariableName and typed String. If the
            // declared name and the one Run writes to differ, downstream components see mismatched
            // data.
            System.Collections.Generic.List<DataDefinition> list = new System.Collections.Generic.List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                list.Add(new DataDefinition(ResultVariableName, typeof(String), false, true)); /* Because Method can return Null, it is optional */
            }
            else
            {
                list.Add(new DataDefinition(ResultVariableName, typeof(String), false)); /* Because the method cannot return Null, it is required */
            }
            return list.ToArray();
        }

		#endregion
	}

	/// <summary>
	/// JalteZa Component that fetches a barcode...
	/// </summary>
	[Serializable]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[ComponentCategory("Brareza.CMDB.Asset")]
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Advanced", "Others")]
	public class GetBarcodeForAssetByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Same role as in GetBarcodeForAssetComponent: it stores a variable name, and the
		/// SecurityToken getter supplies the global default when it is empty.
		/// </summary>
		string _securityToken;

        /// <summary>
        /// The getter fills an unset or null value with "[Global].NotificationServer", and the
        /// field then persists through WriteToStream.
        /// </summary>
        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!this.notificationServerName.IsFilledIn())
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set { this.notificationServerName = value; }
        }
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // Defaults to the "[Global].NSUsesHTTPS" variable whenever nothing has been filled in.
            get
            {
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set { this.useHttps = value; }
        }
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		#region authentication properties
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// An empty or null stored name is replaced and cached as
				// "[Global].NSAuthenticationToken".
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
		#endregion

		#region input properties

        /// <summary>
        /// This component takes the asset's Guid instead of an Asset object. The id must be
        /// populated, since Run unboxes it.
        /// </summary>
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(Guid))]
        public VariableOrValueDataType assetId
        {
            get { return _assetId; }
            set
            {
                _assetId = value;
                IsValid(true);
            }
        }
        VariableOrValueDataType _assetId = new VariableOrValueDataType(typeof(Guid));
		#endregion

        #region output properties
		/// <summary>
        /// Gets or sets the value to determine whether the 'Resource' method can return null or not
        /// </summary>
        [Category("output")]
        public Boolean MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        /// <summary>
        /// Used by Run's null check and by GetAddedData's optional flag, as in the Asset-based
        /// component.
        /// </summary>
        bool _canReturnNull = false;

        /// <summary>
        /// The name of the variable that will contain the output of this component
        /// </summary>
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(string), false, true)]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// The default key differs from the Asset-based component. Both components can therefore
        /// write results in the same run without overwriting each other under their defaults.
        /// </summary>
        String _resultName = "GetBarcodeForAssetById_Result";
        #endregion

        #region IValid

        /// <summary>
        /// Runs the validation on this object,.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            //When successful, return an array with zero elements.
            InvalidReasonsList reasonsList = new InvalidReasonsList();
            // No reasons are added, so this override reports none.
            return reasonsList.GetInvalidReasons();
        }
		#endregion

		#region IStorable

		/// <summary>
        /// Writes persisted data from an instance of the JalteZa component out to
        /// an object data stream as a step in serialization.
        /// </summary>
        /// <param name="stream">Object Data Stream</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
        	stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
        	// The id is persisted under "_assetId", not "_asset". A stream saved by
        	// GetBarcodeForAssetComponent therefore does not fill this field.
        	stream.AddValue("_assetId", _assetId);
        }

        /// <summary>
        /// Reads persisted data from an object data stream and populates the
        /// JalteZa component with data as a step in deserialization.
        /// </summary>
        /// <param name="stream">Object Data Stream</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A read failure is swallowed and leaves the field null. The SecurityToken getter then
            // falls back to the global token name.
            try { _securityToken = stream.GetString("_securityToken"); }
            //Default to the global token if not found
            catch { }
            // When the key is absent, the initial field value remains and the getter supplies the
            // global HTTPS variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

        	// Read without an existence check. A null result is recreated by the
        	// NotificationServerName getter.
        	this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
        	_assetId = (VariableOrValueDataType)stream.GetValue("_assetId", typeof(VariableOrValueDataType));
        }

		#endregion

		#region ISinglePathDataAdded Members

        /// <summary>
        /// This method executes the component.
        /// </summary>
        /// <param name="data">IData</param>

        public override void Run(IData data)
        {
            try
            {
                // Guid is a value type, so a null resolved value throws NullReferenceException on
                // unboxing. A string such as a Guid's text form throws InvalidCastException,
                // because unboxing does not parse.
                Guid assetIdValue = (Guid)assetId.GetValue(data);
                String notificationServerName = NotificationServerName.GetValue(data) as String;
                bool NSUsesHTTPS = (bool)UseHTTPS.GetValue(data);
                // The token is looked up by the variable name that SecurityToken resolves to.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
                ResourceService client = new ResourceService();
                String output = ResultVariableName;
                // The result is written before the null check. With MethodCanReturnNull false, a
                // null result stays in the data and then Run throws.
                data[output] = client.GetBarcodeForAssetById(assetIdValue, notificationServerName, securityToken, NSUsesHTTPS);
                if ((data[output] == null) && (!MethodCanReturnNull))
                {
                    Exception ex = new Exception("Null return is not allowed");
                    // Error logging depends on IsErrorEnabled. The debug log in the catch below
                    // runs regardless.
                    if (IsErrorEnabled)
                        this.LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                this.LogDebug(data, ex.Message);
                // Rethrows unchanged so the workflow engine sees the original failure.
                throw;
            }
        }


        /// <summary>
        /// Declares output schema at design time
        /// </summary>
        /// <returns>DataDefinition array</returns>
        public DataDefinition[] GetAddedData()
        {
            // Declares one String variable under ResultVariableName. The fourth argument marks it
            // optional only when nulls are allowed.
            System.Collections.Generic.List<DataDefinition> list = new System.Collections.Generic.List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                list.Add(new DataDefinition(ResultVariableName, typeof(String), false, true)); /* Because Method can return Null, it is optional */
            }
            else
            {
                list.Add(new DataDefinition(ResultVariableName, typeof(String), false)); /* Because the method cannot return Null, it is required */
            }
            return list.ToArray();
        }

		#endregion
	}

	/// <summary>
	/// JalteZa Component that sets a barcode...
	/// </summary>
	[Serializable]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[ComponentCategory("Brareza.CMDB.Asset")]
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Advanced", "Others")]
	public class SetBarcodeForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Holds the token's variable name. It is persisted by WriteToStream and resolved against
		/// the data in Run.
		/// </summary>
		string _securityToken;

        /// <summary>
        /// Same defaulting getter as in the two Get components, falling back to
        /// "[Global].NotificationServer".
        /// </summary>
        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!this.notificationServerName.IsFilledIn())
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set { this.notificationServerName = value; }
        }
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Falls back to "[Global].NSUsesHTTPS" when unset, and Run unboxes the value to a bool.
        /// </summary>
        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set { this.useHttps = value; }
        }
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		#region authentication properties
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// A null or empty name resolves to, and is cached as,
				// "[Global].NSAuthenticationToken".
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
		#endregion

		#region input properties

        /// <summary>
        /// The new barcode value to send. Run casts it to string, so a null passes through to the
        /// service as null.
        /// </summary>
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(string))]
        public VariableOrValueDataType barcode
        {
            get { return _barcode; }
            set
            {
                _barcode = value;
                IsValid(true);
            }
        }
        VariableOrValueDataType _barcode = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// The asset whose barcode is set. It must resolve to an Asset or null, otherwise the cast
        /// in Run throws.
        /// </summary>
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(Asset))]
        public VariableOrValueDataType asset
        {
            get { return _asset; }
            set
            {
                _asset = value;
                IsValid(true);
            }
        }
        VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(Asset));
		#endregion

        #region IValid

        /// <summary>
        /// Runs the validation on this object,.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            //When successful, return an array with zero elements.
            InvalidReasonsList reasonsList = new InvalidReasonsList();
            // No checks are added here, so this override returns an empty array.
            return reasonsList.GetInvalidReasons();
        }
		#endregion

		#region IStorable

		/// <summary>
        /// Writes persisted data from an instance of the JalteZa component out to
        /// an object data stream as a step in serialization.
        /// </summary>
        /// <param name="stream">Object Data Stream</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // This component has no result or null-handling settings, so only the connection
            // fields and its two inputs are saved.
            stream.AddValue("_securityToken", _securityToken);
        	stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

			stream.AddValue("_barcode", _barcode);
        	stream.AddValue("_asset", _asset);
        }

        /// <summary>
        /// Reads persisted data from an object data stream and populates the
        /// JalteZa component with data as a step in deserialization.
        /// </summary>
        /// <param name="stream">Object Data Stream</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing token key leaves the field null, and the getter then supplies the global
            // name.
            try { _securityToken = stream.GetString("_securityToken"); }
            //Default to the global token if not found
            catch { }
            // Absent in older streams. In that case the field keeps its initial value and the
            // getter applies the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

        	this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			// The barcode and asset are read without existence checks, under the same keys used in
			// WriteToStream.
			_barcode = (VariableOrValueDataType)stream.GetValue("_barcode", typeof(VariableOrValueDataType));
        	_asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
        }

		#endregion

		#region ISinglePathDataAdded Members

        /// <summary>
        /// This method executes the component.
        /// </summary>
        /// <param name="data">IData</param>

        public override void Run(IData data)
        {
            try
            {
                // Each input is resolved from the current data. A wrong type throws here, before
                // any service call is made.
                String barcodeValue = (string)barcode.GetValue(data);
                Asset assetValue = (Asset)asset.GetValue(data);
                String notificationServerName = NotificationServerName.GetValue(data) as String;
                bool NSUsesHTTPS = (bool)UseHTTPS.GetValue(data);
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
                ResourceService client = new ResourceService();
                // Whatever the service returns is discarded. Completion is signalled only by the
                // absence of an exception, which the catch logs and rethrows.
                client.SetBarcodeForAsset(barcodeValue, assetValue, notificationServerName, securityToken, NSUsesHTTPS);
            }
            catch (Exception ex)
            {
                this.LogDebug(data, ex.Message);
                throw;
            }
        }


        /// <summary>
        /// Declares output schema at design time
        /// </summary>
        /// <returns>DataDefinition array</returns>
        public DataDefinition[] GetAddedData()
        {
            // Returns an empty array because Run adds no variables to the data.
            System.Collections.Generic.List<DataDefinition> list = new System.Collections.Generic.List<DataDefinition>();
            return list.ToArray();
        }

		#endregion
	}
}
