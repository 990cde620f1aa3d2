/*
 * Looks up catalog entries for a list of Guid ids through ResourceService.GetCatalogByIds and
 * stores what comes back in the workflow data under a configurable variable name. The design-time
 * properties hold either constants or variable references for the ids, the data classes to fetch,
 * the server address and the HTTPS flag, plus the name of the variable that holds the security
 * token. The server address, HTTPS flag and token name fall back to global variables when left
 * empty. WriteToStream and ReadFromStream persist the backing fields under fixed keys that must
 * stay in step. Run resolves every input against the IData, makes the call and enforces
 * MethodCanReturnNull, while GetAddedData tells the designer which variable the component adds.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using System.Drawing.Design;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
using LorveTra;

namespace Jalmedor.ResourceComponents
{
    /// <summary>
    /// The attributes set the designer name and category path, merge property categories into pages
    /// and order those pages; NS Config and Authentication both end up on the Notification Server
    /// page.
    /// </summary>
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("GetCatalogByIds (SMP 7)")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Catalog")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_1pre)]
    public class GetCatalogByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        
        #region Properties
        /// <summary>
        /// Created eagerly, but the getter rebuilds it when null, since the setter or
        /// ReadFromStream can leave it null.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            // Reading has a side effect: when IsFilledIn reports false, the getter adds the
            // [Global].NotificationServer variable to the stored object, so an empty setting
            // resolves through that global at run time.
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

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Same fallback as NotificationServerName, using [Global].NSUsesHTTPS; Run unboxes the
            // resolved value to bool, so a null there throws.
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
            set
            {
                useHttps = value;
            }
        }

        /// <summary>
        /// Holds the name of a workflow variable, not the token; Run reads data[SecurityToken] and
        /// casts that value to ProxySecurityToken.
        /// </summary>
        private string _securityToken;

        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // A null or empty name is replaced with [Global].NSAuthenticationToken and kept in
                // the field, so the getter never returns an empty name.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }

            set
            {
                _securityToken = value;
                // Calls IsValid(true) after storing the new value, as the ids, fetchDataWith and
                // ResultVariableName setters also do.
                IsValid(true);
            }
        }

        /// <summary>
        /// Run casts the resolved value of this builder straight to Guid[], so it must yield a Guid
        /// array.
        /// </summary>
        private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(System.Guid));
        [Category("Input")]
        [VariableType( typeof(System.Guid),true, false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType ids
        {
            get
            {
                return _ids;
            }
            set
            {
                _ids = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Resolved the same way and cast to a CatalogDataClasses array, which is passed to the
        /// service next to the ids.
        /// </summary>
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(LorveTra.CatalogDataClasses));
        [Category("Input")]
        [VariableType( typeof(LorveTra.CatalogDataClasses),true, false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType fetchDataWith
        {
            get
            {
                return _fetchDataWith;
            }
            set
            {
                _fetchDataWith = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// When false, a null service result makes Run throw; it also picks which DataDefinition
        /// constructor GetAddedData uses.
        /// </summary>
        private bool _canReturnNull;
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
        /// Default output variable name; the StringNotEmptyRule on the property requires a
        /// non-empty name.
        /// </summary>
        private string _resultName = "GetCatalogByIds_Result";

        [StringNotEmptyRule]
        [VariableType(typeof(LorveTra.Catalog), true, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Output")]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }
        #endregion

        /// <summary>
        /// This override adds no reasons of its own; it returns what an empty InvalidReasonsList
        /// gives.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }


        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Fields are written, not properties, so a global fallback injected by a getter is
            // saved only if that getter ran before the save.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_ids", this._ids);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failure reading the token is swallowed, leaving _securityToken unchanged; the
            // getter then falls back to the global token name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // The useHttps field is stored under _NSuseHTTPS and read only when that key exists,
            // so data without it keeps the field's initial value.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining keys are read without presence checks.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // Every input is resolved against the current workflow data before the service
                // call; a resolved value of another type makes its cast throw.
                System.Guid[] idsParameter = (System.Guid[])(ids.GetValue(data));
				LorveTra.CatalogDataClasses[] fetchDataWithParameter = (LorveTra.CatalogDataClasses[])(fetchDataWith.GetValue(data));
				// 'as' turns a non-string into null instead of throwing, unlike the bool unboxing
				// on the next line.
				string notificationServerName = NotificationServerName.GetValue(data) as string;
				bool notificationServerHTTPS = (bool)this.UseHTTPS.GetValue(data);
				ProxySecurityToken token = (ProxySecurityToken)data[this.SecurityToken];
				ResourceService resourceService = new ResourceService();

				string resultVariableName = this.ResultVariableName;
				// The result is stored before it is checked, so with MethodCanReturnNull set, a
				// null is left in the output variable.
				data[resultVariableName] = resourceService.GetCatalogByIds(idsParameter,fetchDataWithParameter,notificationServerName ,token,notificationServerHTTPS);

				if (data[resultVariableName] == null)
				{
					if (MethodCanReturnNull)
					{
						return;
					}
					else
					{
						// Logged as an error only when error logging is enabled; the outer catch
						// then logs its message at debug level and rethrows it.
						Exception exception = new Exception("Null return is not allowed");
						if (this.IsErrorEnabled)
						{
							base.LogError(data, exception);
						}
						throw (exception);
					}
				}
            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // 'throw;' passes the original exception and stack trace on to the caller.
                throw;
            }
        }

        /// <summary>
        /// Declares the output variable under the current ResultVariableName with type Catalog[];
        /// the four-argument constructor is used only when null results are allowed.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();
			if (MethodCanReturnNull)
			{
				defs.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Catalog[]), true, true));
			}
			else
			{
				defs.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Catalog[]), true));
			}

            return defs.ToArray();
        }
    }
}
