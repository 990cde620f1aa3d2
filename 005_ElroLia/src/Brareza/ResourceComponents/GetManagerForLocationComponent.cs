/*
 * Reads a Location from a configured variable or constant, asks ElroLia.ResourceService for that
 * location's manager through a notification server, and stores the answer in the data under
 * ResultVariableName. The settings (server address, HTTPS flag, token variable name, location,
 * null policy and result name) are saved and restored by WriteToStream and ReadFromStream. Run
 * resolves each setting against the IData it is given. GetAddedData declares the result variable
 * as ElroLia.User so later steps can see it. Its nullability follows MethodCanReturnNull, the same
 * flag Run uses to reject a null answer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Services.Protocols;

using JalteZa.Core;
using JalteZa.Core.Design;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.LogEvents;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.TransferObjects;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;

using ElroLia;
using System.Drawing.Design;


namespace Brareza.ResourceComponents
{
	[Serializable]
	[ComponentCategory("Brareza.CMDB.Location")]
	[PropertyPageOrder("Input", "Output","Notification Server", "Settings")]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	public class GetManagerForLocationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
	{
        /// <summary>
        /// Both holders start empty; the getters below point them at a global variable the first
        /// time they are read while still unfilled.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));


		[VariableType(typeof(string), false)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			// Recreates the holder if it was set or deserialized to null. When nothing is filled
			// in, it adds [Global].NotificationServer, so an unconfigured component still resolves
			// an address at run time. The fallback goes onto the stored object itself, so
			// WriteToStream keeps it if this getter ran first.
			get 
			{ 
				if (notificationServerName == null)  notificationServerName = new VariableOrValueDataType(typeof(string)); 

				if(!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName; 
			}
			set { notificationServerName = value; }
		}
		
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			// Same lazy default as NotificationServerName, falling back to [Global].NSUsesHTTPS.
			// Run unboxes the resolved value straight to bool, so a null value there would make
			// Run throw.
			get 
			{  
				if (useHttps == null)  useHttps = new VariableOrValueDataType(typeof(bool)); 

				if(!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps; 
			}
			set { useHttps = value; }
		}

        /// <summary>
        /// Holds the name of a data variable, not the token itself; Run fetches the token with
        /// data[SecurityToken].
        /// </summary>
        private string _securityToken;

        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [PropertyIndex(1)]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // A null or empty name is replaced by [Global].NSAuthenticationToken and cached in
                // the field. For example, an empty string restored from the stream becomes the
                // global name on first read.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }

                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Run casts the resolved value to ElroLia.Location and passes it to the service unchanged.
        /// </summary>
        private VariableOrValueDataType _location = new VariableOrValueDataType(typeof(ElroLia.Location));
        [VariableType(typeof(ElroLia.Location))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        public VariableOrValueDataType location
        {
            get { return _location; }
            set
            {
                _location = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// False by default, so a null manager from the service makes Run throw unless this is
        /// switched on.
        /// </summary>
        private bool _canReturnNull = false;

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

        /// <summary>
        /// Run writes the manager into this variable, and GetAddedData declares a variable of the
        /// same name.
        /// </summary>
        private string _resultName = "GetManagerForLocation_Result";

        [VariableType(typeof(ElroLia.User), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }

        #region Validation
        /// <summary>
        /// Adds no reasons of its own and returns the contents of a fresh, empty
        /// InvalidReasonsList.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList InvalidReasons = new InvalidReasonsList();
            return InvalidReasons.GetInvalidReasons();
        }
        #endregion
        #region Stream
        /// <summary>
        /// These keys must match the ones ReadFromStream looks up; note that useHttps is stored
        /// under _NSuseHTTPS. The fields are written rather than the properties, so the global
        /// defaults are saved only if a getter already added them.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_location", _location);
        }
        /// <summary>
        /// The token read sits in an empty catch, so if reading _securityToken fails the field
        /// keeps its current value (null on a new instance) and the getter supplies the global
        /// default.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // The HTTPS key is optional; when it is absent, the initial empty holder stays and
            // UseHTTPS later adds the global fallback.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

			// A null holder read here for the server address is tolerated, because the
			// NotificationServerName getter recreates it.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _location = (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));

        }
        #endregion
        #region Run and data added
        /// <summary>
        /// Resolves every input against data, calls the service, stores the result and checks the
        /// null policy. Any failure is logged at debug level and rethrown.
        /// </summary>
        public override void Run(IData data)
        {
            #region run method
            try
            {
                ElroLia.Location resIlocation = (ElroLia.Location)location.GetValue(data);

                string notificationServerName = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue(data);
                // Looks up the data variable named by SecurityToken; the cast throws if that
                // variable holds something other than a ProxySecurityToken.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

                ElroLia.ResourceService resource = new ElroLia.ResourceService();
                string result = ResultVariableName;

                // The result is stored before the null check, so a rejected null still leaves the
                // result variable set to null in data.
                data[result] = resource.GetManagerForLocation(resIlocation, notificationServerName, securityToken, useHttps);

                // With a null answer and MethodCanReturnNull false, the error is logged (if error
                // logging is enabled) and an exception is thrown. With the flag true, the null is
                // kept and Run completes normally.
                if (data[result] == null && !MethodCanReturnNull)
                {
                    Exception exc = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled) base.LogError(data, exc);
                    throw exc;
                }
            }
            catch (Exception exc)
            {
                // Every exception, including the null-return one raised above, gets a debug log
                // and is rethrown with its original stack by the bare throw, so the null case can
                // be logged twice.
                base.LogDebug(data, exc.Message);
                throw;
            }

            #endregion;
        }
        /// <summary>
        /// Declares the single variable Run adds, typed ElroLia.User. The extra true argument is
        /// passed only when null is allowed, matching the check in Run.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> rlist = new List<DataDefinition>();

            if (MethodCanReturnNull)
            {
                rlist.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.User), false, true));
            }
            else
            {
                rlist.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.User), false));
            }

            return rlist.ToArray();
        }
        #endregion
	}
}
