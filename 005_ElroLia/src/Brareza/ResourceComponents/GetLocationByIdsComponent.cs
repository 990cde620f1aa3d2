/*
 * Workflow component that fetches the locations matching a list of Guid ids from a resource
 * service and stores them in a data variable. Its design-time properties are the notification
 * server address and HTTPS flag, both defaulting to global variables, plus the name of the
 * variable carrying the proxy security token, the ids, the data classes to fetch and the result
 * variable name. WriteToStream and ReadFromStream persist these under paired keys. Run resolves
 * them against the current IData, calls ResourceService.GetLocationByIds and stores the result. It
 * fails on null unless MethodCanReturnNull is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using ElroLia;
using System.Drawing.Design;
using JalteZa.Components.Default.Security;

namespace Brareza.ResourceComponents
{
    [Serializable()]
    [ComponentCategory("Brareza.CMDB.Location")]
    [ComponentImageAttribute("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new String[] { "headers", 
                                                      "Input",
                                                      "Output"})]
    [PropertyPageJoin("Advanced", new String[] { "Others"})]
    [PropertyPageJoin("Notification Server", new String[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]

    public class GetLocationByIdsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        // Holds a variable name rather than the token; Run reads the ProxySecurityToken from data
        // under this name.
        string _securityToken;

        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            // Reading this property can add to it. A null field is replaced by a new string
            // setting, and an unfilled one gets [Global].NotificationServer added, so Run falls
            // back to that global.
            get 
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (notificationServerName.IsFilledIn() == false)
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }

        // WriteToStream stores this field, not the property, so the global default is persisted
        // only after the getter has been read.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // Lazy default to [Global].NSUsesHTTPS, as for the server address; Run unboxes the
            // resolved value to bool, which throws on null.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (useHttps.IsFilledIn() == false)
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set { useHttps = value; }
        }

        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        //Authentication		 
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // Treats null and empty alike, replacing either with the global token variable
                // name and keeping it in the field.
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

        //Inputs
        ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(Guid));

        // Resolved in Run and cast to Guid[], then passed as the first argument of
        // GetLocationByIds.
        [VariableType(typeof(Guid), true, false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        public ArrayBuilderDataType ids
        {
            get { return _ids; }
            set { _ids = value; this.IsValid(true); }
        }

        // Resolved to a LocationDataClasses array and passed unchanged as the service call's
        // second argument.
        ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(LocationDataClasses));
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        [VariableType(typeof(LocationDataClasses), true, false)]
        public ArrayBuilderDataType fetchDataWith
        {
            get { return _fetchDataWith; }
            set { _fetchDataWith = value; this.IsValid(true); }
        }

        //Outputs
        bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        // Data variable that receives the fetched locations; GetAddedData declares this same name.
        string _resultName = "GetLocationByIds_Result";

        [VariableType(typeof(Location), true, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; this.IsValid(true); }
        }


        //Behaviour
        protected override InvalidReason[] RunValidation()
        {
            // The list is created empty and returned as is, so this override reports no invalid
            // reasons itself.
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            // Each key written here is the one ReadFromStream reads back; renaming one side alone
            // would lose that setting on reload.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            //Outputs
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_ids", _ids);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            try
            {
                // Any exception while reading the token name is swallowed and the field is kept;
                // the getter later substitutes the global name if it is null or empty.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Reads the HTTPS setting only when its key exists, otherwise leaving useHttps
            // unchanged.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            //Outputs
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            // Both input arrays are read back under the keys they were written with and cast to
            // ArrayBuilderDataType.
            _ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                //Inputs
                Guid[] _idsVal = (Guid[])ids.GetValue(data);
                // Each input is cast after resolving; a value of the wrong array type throws here,
                // and the catch logs and rethrows it.
                LocationDataClasses[] _fetchDataWithVal = (LocationDataClasses[])fetchDataWith.GetValue(data);
                string _NSName = NotificationServerName.GetValue(data) as string;
                bool _NSUseHTTPS = (bool)UseHTTPS.GetValue(data);
                // The local shadows the _securityToken field: the field names the variable, this
                // is the token object stored in it.
                ProxySecurityToken _securityToken = (ProxySecurityToken)data[this.SecurityToken];

                //services required
                ResourceService resourceService = new ResourceService();

                //execute
                string _resultNameValue = ResultVariableName;
                // Ids go first and data classes second, followed by server name, token and HTTPS
                // flag. The answer is stored in the data before it is checked for null.
                data[_resultNameValue] = resourceService.GetLocationByIds(_idsVal, _fetchDataWithVal, _NSName, _securityToken, _NSUseHTTPS);

                //validations
                if (data[_resultNameValue] == null && MethodCanReturnNull)
                {
                    return;
                }
                // Example: with MethodCanReturnNull false and a null answer, the exception is
                // logged as an error when enabled and thrown. The outer catch then logs its
                // message at debug level and rethrows the same exception.
                if (data[_resultNameValue] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception exception)
            {
                LogDebug(data, exception.Message);
                throw;
            }
        }

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> res = new List<DataDefinition>();
            // Declares ResultVariableName as a Location[] and passes a fourth true argument only
            // when MethodCanReturnNull is set, matching Run's null handling.
            if (MethodCanReturnNull)
                res.Add(new DataDefinition(ResultVariableName, typeof(Location[]), true, true));
            else
                res.Add(new DataDefinition(ResultVariableName, typeof(Location[]), true));
            return res.ToArray();
        }

        #endregion
    }
}
