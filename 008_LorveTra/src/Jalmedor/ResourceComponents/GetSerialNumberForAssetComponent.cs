/*
 * Wraps one call to ResourceService.GetSerialNumberForAsset as a workflow component whose settings
 * are edited on property pages and saved through WriteToStream and ReadFromStream. At run time,
 * Run reads the asset, server address, HTTPS flag and security token from the workflow data, calls
 * the service and stores the returned value under the variable named by ResultVariableName.
 * GetAddedData declares that same variable as a string so later steps can use it.
 * MethodCanReturnNull decides both how that variable is declared and whether a null result stops
 * the run. The server, HTTPS and token getters fill in global variable names when nothing is set,
 * so Run reads them through the properties and not through the fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using LorveTra;


namespace Jalmedor.ResourceComponents
{
    /// <summary>
    /// The Category names on the properties below ("NS Config", "Authentication", "Input",
    /// "Output") are the names these PropertyPageJoin entries group into pages.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version_7_0)]
    [ComponentName("GetSerialNumberForAsset (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    //configuration tab items
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class GetSerialNumberForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
    {

        #region Configuration

        #region Notification server
        // Starts empty; the NotificationServerName getter supplies the [Global].NotificationServer
        // default, not this initializer.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Rebuilds the value if it was set to null by the setter or by ReadFromStream, so
                // the getter never returns null.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // The global variable is added only when the value is empty, so a user's own
                // constant or variable is kept. The default is added to the stored object itself,
                // so after the getter has run, WriteToStream saves it too.
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }

                return this.notificationServerName;
            }
            set { notificationServerName = value; }
        }

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Uses the same lazy default as the server address, pointing at
                // [Global].NSUsesHTTPS. Run later unboxes the resolved value to bool.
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
            set
            {
                useHttps = value;
            }
        }
        #endregion

        #region Security
        private string _securityToken;
        [PropertyIndex(1)]
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // A null or empty token name falls back to the global token variable. The fallback
                // is written into the field, so it is also saved once the getter has been read.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;

            }
            set
            {
                this._securityToken = value;
                // Unlike the notification-server setters, this setter calls IsValid(true) after
                // storing the new name.
                this.IsValid(true);
            }
        }
        #endregion

        #region Input




        // Resolved in Run and cast to LorveTra.Asset. The cast throws if the bound variable holds
        // some other type.
        private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(LorveTra.Asset));

        [Category("Input")]
        [VariableType(typeof(LorveTra.Asset))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType asset
        {
            get { return _asset; }
            set
            {
                _asset = value;
                this.IsValid(true);
            }
        }





        #endregion

        #region outputs


        //unique outputs for method call

        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            // Run reads this to choose between returning and throwing on a null result, and
            // GetAddedData reads it to pick the variable declaration. Its setter does not call
            // IsValid.
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }

        }

        // Default name of the variable that Run writes and GetAddedData declares. Both read it
        // through ResultVariableName, so changing the name keeps them in step.
        private string _resultName = "GetSerialNumberForAsset_Result";
        [Category("Output")]
        [VariableType(typeof(string), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                this.IsValid(true);
            }
        }



        #endregion





        #region Methods

        #endregion



        #endregion



        // Creates an empty InvalidReasonsList and adds nothing to it, so this override reports no
        // reasons for the component.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonsList = new InvalidReasonsList();

            return reasonsList.GetInvalidReasons();
        }

        #region IStorable Members

        // ReadFromStream reads each entry back under the same key string. The HTTPS setting uses
        // the key "_NSuseHTTPS", not its field name, and both methods have to keep that key.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

            //other items
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_asset", _asset);

        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // The empty catch ignores any failure while reading the token, leaving _securityToken
            // as it was. The getter then supplies the global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // The HTTPS entry is optional. When it is missing, the field keeps its initializer
            // value and the getter adds [Global].NSUsesHTTPS.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // The entries from here on are read with no presence check, unlike the two above.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));


            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
        }

        #endregion

        #region IProcessComponent Members

        public override void Run(IData data)
        {
            try
            {



                // Each setting is resolved against the current data on every run, so a variable
                // binding gives whatever value that variable holds at that moment.
                LorveTra.Asset asset = (LorveTra.Asset)this.asset.GetValue(data);

                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                // The (bool) unboxing throws if the value resolves to null; the catch below logs
                // that exception and rethrows it.
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                // SecurityToken holds a variable name, not the token itself. Indexing data with it
                // fetches the token object, from "[Global].NSAuthenticationToken" by default.
                JalteZa.Components.Default.Security.ProxySecurityToken tok = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];


                // A new service instance is created on every run, so nothing carries over from one
                // run to the next.
                ResourceService resService = new ResourceService();


                string resultName = this.ResultVariableName;

                // The result is stored before the null check, so when nulls are allowed the
                // variable is left holding null.
                data[resultName] = resService.GetSerialNumberForAsset(asset, notificationServerName, tok, useHTTPS);

                // Example: the service returns null and MethodCanReturnNull is false. The
                // exception is logged as an error only if IsErrorEnabled, then thrown, then logged
                // again at debug level by the outer catch and rethrown.
                if (data[resultName] == null)
                {
                    if (MethodCanReturnNull == true)
                    {
                        return;
                    }
                    else
                    {
                        Exception ex = new Exception("Null return is not allowed");
                        if (this.IsErrorEnabled)
                        {
                            this.LogError(data, ex);
                        }
                        throw ex;
                    }
                }

            }

            catch (Exception e)
            {

                // Logs only the message of every failure, including the null-result exception. The
                // plain throw rethrows the same exception with its original stack trace.
                LogDebug(data, e.Message);

                throw;
            }
        }
        #endregion

        #region ISinglePathDataAdded Members

        // Declares ResultVariableName as a string variable for the following steps. The two
        // branches differ only in the extra true argument passed when MethodCanReturnNull is set.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();

            //return data type (if any)
            if (MethodCanReturnNull == true)
            {
                defs.Add(new DataDefinition(this.ResultVariableName, typeof(string), false, true));
            }
            else
            {
                defs.Add(new DataDefinition(this.ResultVariableName, typeof(string), false));
            }

            return defs.ToArray();


        }



        #endregion
    }
}
