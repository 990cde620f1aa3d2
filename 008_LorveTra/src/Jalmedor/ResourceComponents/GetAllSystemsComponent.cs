/*
 * Defines a workflow component that calls GetAllSystems on a new LorveTra.ResourceService and
 * stores what it returns in a workflow variable. The properties hold the component's settings for
 * the designer. The server address, HTTPS flag and token variable fall back to [Global] variables
 * when left empty. WriteToStream and ReadFromStream save and restore these settings under fixed
 * keys. Run resolves each setting against the current IData, makes the call and checks the result
 * against MethodCanReturnNull. GetAddedData declares the result variable to the rest of the
 * workflow using the same name and flag.
 */
namespace Jalmedor.ResourceComponents
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing.Design;
    using System.Text;
    using System.Xml.Serialization;
    using JalteZa.Core;
    using JalteZa.Core.Localization;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Components.Default.PropertyEditors;
    using JalteZa.Components.Default.TypeConverters;
    using JalteZa.Components.Default.UITypeEditors;
    using JalteZa.Core.Properties;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.Localization;
    using Alvovio.Workflow.Core.Registration;

    using JalteZa.Components.Default.Security;

    #endregion

    #region Attributes
    // The attributes set the designer image, name and category. PropertyPageJoin gathers the
    // Category strings used on the properties below into pages, so renaming a property's Category
    // means changing it here as well.
    [System.Serializable]
    [ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	
	// Start MANUAL attribute__0
	[ComponentCategory( "Alvovio.SMP 7.Alvovio.SMP 7.CMDB.System" )]
	[ComponentName( "GetAllSystems (SMP 7)" )]
	// End MANUAL attribute__0
	
	[HideIfNSVersionNotRegistered( Alvovio.Workflow.Core.Version.NS_V7_0 )]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    #endregion
    public class GetAllSystemsComponent : AbstractSinglePathProcessComponent, IValidWithNofication, IStorable, ISinglePathDataAdded
    {
        #region MethodInputs
		#region XPath:_securityToken2

        // Name of the workflow variable that holds the proxy security token. Run looks the token
        // up with data[SecurityToken], so this field stores a variable name, not a token.
        private string _securityToken;
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [Category("Authentication"), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [PropertyIndex(1)]
        public string SecurityToken { 
			get
			{
				// A null or empty name is replaced with the global token variable and written back
				// into the field. After the first read, the default sticks and is what
				// WriteToStream then saves.
				if(string.IsNullOrEmpty(_securityToken))
                { 
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				// Of the three connection settings, only this setter calls IsValid(true) after a
				// change.
				IsValid(true);
			}
		}
		#endregion
		
        #region XPath:_NSExternalURL1
        // String setting for the Notification Server address. Run reads it with GetValue and an
        // "as" cast, so a resolved value that is not a string reaches the web call as null.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // The setter accepts null, so the getter rebuilds an empty string setting before
                // applying the default.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));

                // When nothing is filled in, the global NotificationServer variable is added, so
                // an untouched component reads its address from that variable.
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
        #endregion
        #region XPath:useHTTPS
        // Boolean HTTPS setting. WriteToStream saves it under the key _NSuseHTTPS, not its field
        // name, and ReadFromStream must use that same key.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));

                // Same defaulting as NotificationServerName, but using the global NSUsesHTTPS
                // variable.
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
        #endregion

        #region XPath: fetchDataWith
        // Array of SystemDataClasses passed as the first argument of GetAllSystems. Run casts the
        // resolved value straight to SystemDataClasses[], so a null passes through but an array of
        // any other type throws InvalidCastException.
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(LorveTra.SystemDataClasses));
        [Category("Input")]
        [VariableType(typeof(LorveTra.SystemDataClasses), true, false)]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType fetchDataWith
        {
            get { return _fetchDataWith; }
            set
            {
                _fetchDataWith = value;
                IsValid(true);
            }
        }
        #endregion
        #endregion
        #region MethodOutputs
        #region XPath: MethodCanReturnNull

        // False by default, so a null result makes Run throw. GetAddedData reads the same flag to
        // choose how it declares the result variable.
        private bool _canReturnNull;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        #endregion
        #region XPath: MethodResult
        // Name of the variable that Run writes the web call's return into. GetAddedData declares
        // the variable under this same name, and it defaults to GetAllSystems_Result.
        private string _resultName = "GetAllSystems_Result";
		// Start MANUAL non-xpath attribute__1
		[StringNotEmptyRule()]
		// End MANUAL non-xpath attribute__1
        [Category("Output")]
        [VariableType(typeof(LorveTra.System), true, true)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }
        #endregion
        #endregion

        #region GeneratedCode

        // Builds an empty reasons list and returns it without adding to it, so this override
        // itself never reports the component as invalid.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();


            return reasons.GetInvalidReasons();
        }

        // Writes the base state first, then each setting under its own key; every key here must
        // match the one ReadFromStream asks for. _securityToken is written straight from the
        // field, so it is null if neither the setter nor the getter has run yet.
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
            // A failure while reading the token is swallowed, so the assignment is skipped and the
            // field keeps its current value. The SecurityToken getter then supplies the global
            // default if that value is empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }

            // _NSuseHTTPS is read only when the stream has it, so an older stream keeps the
            // useHttps initializer; the remaining values are read with no such check.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }

        // Resolves each setting against data, calls the web method, stores the return under
        // ResultVariableName and then applies MethodCanReturnNull. For example, with the default
        // settings and a call that returns null, data["GetAllSystems_Result"] is set to null and
        // then the null-return exception is thrown.
        public override void Run(IData data)
        {
            try
            {
                // All inputs are resolved before the service object is created, so a failed cast
                // stops Run before any web call. If UseHTTPS resolves to null or to a value that
                // is not a bool, the (bool) unboxing throws.
                LorveTra.ResourceService gen_webService;
                LorveTra.SystemDataClasses[] gen_valueVar1;
                System.String gen_valueVar3;
                JalteZa.Components.Default.Security.ProxySecurityToken gen_valueVar5;
                System.Boolean gen_valueVar7;
                System.String gen_valueVar8;

                // getting the value for variable:_fetchDataWith
                gen_valueVar1= (LorveTra.SystemDataClasses[])fetchDataWith.GetValue(data);

                // getting the value for variable:_NSExternalURL1
                gen_valueVar3 = NotificationServerName.GetValue(data) as System.String;

                // getting the value for variable:_securityToken2
                gen_valueVar5 = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

                // getting the value for variable:useHTTPS
                gen_valueVar7 = (bool)UseHTTPS.GetValue(data);
                // executing soap call for WebMethod:GetAllSystems

                gen_webService = new LorveTra.ResourceService();
                string MethodResult = ResultVariableName;

                gen_valueVar8 = MethodResult;
                // The return value is stored before it is checked, so even a null that is then
                // rejected is left in the variable.
                data[gen_valueVar8] = gen_webService.GetAllSystems(gen_valueVar1, gen_valueVar3, gen_valueVar5, gen_valueVar7);

                if (data[gen_valueVar8] == null)
                {
                    //check for and null return
                    if (MethodCanReturnNull == true)
                    {
                        //null return is OK
                        return;
                    }
                    else
                    {
                        //null return is not OK
                        Exception e = new Exception("Null return is not allowed");
                        // The error is logged here only when error logging is enabled; the outer
                        // catch then also logs its message at debug level.
                        if (IsErrorEnabled)
                            LogError(data, e);
                        throw e;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the null-return one, is logged by its message and
                // rethrown with a bare throw, which keeps the original stack trace.
                LogDebug(data, ex.Message);
                throw;
            }
        }

		// Declares the single variable this component adds, named by ResultVariableName and typed
		// LorveTra.System[]. The four-argument DataDefinition form is used only when
		// MethodCanReturnNull is set, so the declaration changes with that flag.
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<JalteZa.Core.Data.DataDefinition> dataDefinition = new List<JalteZa.Core.Data.DataDefinition>();
			if ( MethodCanReturnNull )
			{
				dataDefinition.Add( new JalteZa.Core.Data.DataDefinition( ResultVariableName, typeof(LorveTra.System[]), true, true ) );
			}
			else
			{
				dataDefinition.Add( new JalteZa.Core.Data.DataDefinition( ResultVariableName, typeof(LorveTra.System[]), true ) );
			}
			return dataDefinition.ToArray();
		}

        #endregion
    }
}
