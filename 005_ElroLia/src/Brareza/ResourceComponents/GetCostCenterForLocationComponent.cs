/*
 * Workflow component that asks a resource service for the cost center of one location and stores
 * it in a data variable. Its design-time properties are the notification server address and HTTPS
 * flag, both defaulting to global variable references, plus the name of the variable carrying the
 * proxy security token, the input location and the result variable name. WriteToStream and
 * ReadFromStream persist these under paired keys. Run resolves them against the current IData,
 * calls ResourceService.GetCostCenterForLocation and stores the single CostCenter, failing on null
 * unless MethodCanReturnNull is set.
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
    [PropertyPageOrder(new string[] { "Input", "Output","Notification Server","Settings" } )]

    public class GetCostCenterForLocationComponent : JalteZa.Core.AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        // Stores a data variable name, not a token; Run looks up the ProxySecurityToken under this
        // name.
        string _securityToken;

        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            // The getter mutates its field. It rebuilds a null value, since the setter or
            // ReadFromStream may leave one, and adds [Global].NotificationServer when nothing is
            // filled in.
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

        // Serialized directly by WriteToStream, so the global default is saved only if the getter
        // has run first.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // Falls back to [Global].NSUsesHTTPS in the same way; Run later unboxes the resolved
            // value to bool.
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
                // Null or empty gives the global token variable name, so the component always
                // names some variable to read the token from.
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
        VariableOrValueDataType _location = new VariableOrValueDataType(typeof(Location));
        // Resolved in Run and cast to Location; a resolved value of another type makes that cast
        // throw, and the catch logs and rethrows it.
        [VariableType(typeof(Location))]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType location
        {
            get { return _location; }
            set { _location = value; this.IsValid(true); }
        }

       

        //Outputs
        bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        // Name of the data variable that receives the CostCenter; GetAddedData declares this same
        // name.
        string _resultName = "GetCostCenterForLocation_Result";

        [VariableType(typeof(CostCenter), false, true)]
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
            // Returns the contents of a freshly created, empty reasons list, so this override
            // contributes no invalid reasons.
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base settings are written first here and read first in ReadFromStream; each key
            // below must match the key used when reading.
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            //Outputs
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_location", _location);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            try
            {
                // A missing or unreadable token name is ignored and the field keeps its value; the
                // getter turns null or empty into the global name.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
    
            // The HTTPS setting uses the key _NSuseHTTPS and is read only if present; otherwise
            // useHttps keeps its current value.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // Read without a presence check, unlike the HTTPS setting; if this yields null, the
            // property getter builds a fresh one with the global default.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            //Outputs
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                Location _locationVal = (Location)location.GetValue(data);
                string _NSName = NotificationServerName.GetValue(data) as string;
                bool _NSUseHTTPS = (bool)UseHTTPS.GetValue(data);
                // The local shadows the _securityToken field; here it is the token object found
                // under the configured variable name.
                ProxySecurityToken _securityToken = (ProxySecurityToken)data[this.SecurityToken];

                //services required
                ResourceService resourceService = new ResourceService();

                //execute
                string _resultNameValue = ResultVariableName;
                // The answer is written to the data before the null checks, so an allowed null
                // leaves the result variable set to null.
                data[_resultNameValue] = resourceService.GetCostCenterForLocation(_locationVal, _NSName, _securityToken,_NSUseHTTPS);

                //validations
                if (data[_resultNameValue] == null && MethodCanReturnNull)
                {
                    return;
                }
                // Example: with MethodCanReturnNull false and no cost center returned, the error
                // is logged if error logging is enabled and thrown. The catch then logs its
                // message at debug level and rethrows it with the original stack trace.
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
            // Declares a single CostCenter, not an array, with false as the third argument as in
            // ResultVariableName's VariableType attribute. A fourth true argument is added only
            // when null results are allowed.
            if (MethodCanReturnNull)
                res.Add(new DataDefinition(ResultVariableName, typeof(CostCenter), false, true));
            else
                res.Add(new DataDefinition(ResultVariableName, typeof(CostCenter), false));
            return res.ToArray();
        }

        #endregion
    }
}
