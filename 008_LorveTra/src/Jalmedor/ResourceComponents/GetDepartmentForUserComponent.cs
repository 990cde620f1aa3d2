/*
 * Turns one department lookup into a single-path workflow step. Run resolves a user, the
 * notification server address, an HTTPS flag and a security token from the workflow data. It then
 * calls LorveTra.ResourceService.GetDepartmentForUser and stores the answer under
 * ResultVariableName. GetAddedData declares that same name to later steps. Blank server and HTTPS
 * settings fall back to global variables, and WriteToStream and ReadFromStream persist the
 * settings under keys that must agree.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualBasic;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Data;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using LorveTra;
using PropertySheets = JalteZa.Core.PropertySheets;

namespace Jalmedor.ResourceComponents
{
	/// <summary>
	/// The PropertyPageJoin entries group the Category names used on the properties below. NS
	/// Config and Authentication share the Notification Server page, while Input and Output fall
	/// under Configuration.
	/// </summary>
	[ComponentName("GetDepartmentForUser (SMP 7)")]
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.User")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]

	[JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] {"Input", "Output", "Notification Server", "Settings" })]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output" })]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others" })]
	public class GetDepartmentForUserComponent : AbstractSinglePathProcessComponent, IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, IValidWithNofication, IValid
	{
        #region Properties
        #region NotificationServerAddress
        // The getter rebuilds this field if it is null. When nothing is filled in, the getter adds
        // [Global].NotificationServer to the field's own Variables list. Once the getter has run,
        // that default stays in the stored object like a designer choice and is written out by
        // WriteToStream.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [PropertySheets.PropertyIndex(1)]
        [Category("NS Config"), DisplayName("Notification Server Address"), VariableType(typeof(string), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }

                return notificationServerName;
            }
            set { notificationServerName = value; }
        }
        #endregion

        #region UseHTTPS
        // Uses the same fallback, here to [Global].NSUsesHTTPS. Run casts the resolved value
        // straight to bool, so whatever this points at must yield a bool.
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [PropertySheets.PropertyIndex(2)]
        [Category("NS Config"), DisplayName("Use HTTPS"), VariableType(typeof(bool), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }

                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }

                return useHttps;
            }
            set { useHttps = value; }
        }
        #endregion

        #region Security Token
        // Stores a variable name, not a token. Run looks the name up in the workflow data and
        // casts the entry to ProxySecurityToken. A null or empty name reads back as
        // [Global].NSAuthenticationToken, so clearing the property restores that name.
        string _securityToken;
        [PropertySheets.PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                if (String.IsNullOrEmpty(_securityToken))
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
        #endregion

		#region user Property
		private VariableOrValueDataType _user = new VariableOrValueDataType(typeof(LorveTra.User));
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[VariableType(typeof(LorveTra.User))]
		[Category("Input")]
		public VariableOrValueDataType user
		{
			get { return _user; }
			set 
            { 
                _user = value;
                IsValid(true); 
            }
		}
		#endregion

        #region MethodCanReturnNull Property
        // Must stay in step in two places. Run accepts a null department only when this is true,
        // and GetAddedData marks the declared result as nullable in the same case.
        bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        #endregion

		#region Result Property
		// Run writes the department under this name and GetAddedData declares it, so a rename
		// moves both the write and the declared output.
		string _resultName = "GetDepartmentForUser_Result";
		[ComponentUsage("Component will return a resource object of the specified type")]
		[VariableType(typeof(LorveTra.Department), false, true)]
		[Category("Output")]
		[StringNotEmptyRule]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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

        protected override InvalidReason[] RunValidation()
        {
            JalteZa.Framework.InvalidReasonsList valList = new InvalidReasonsList();
			
            return valList.GetInvalidReasons();
        }
		
        // ReadFromStream reads back these exact keys. The HTTPS setting is stored as _NSuseHTTPS,
        // not under its field name, so a key change must be made in both methods.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
			stream.AddValue("_user", _user);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // A failed token read is ignored and leaves the field unchanged. If the field ends up
            // empty, the SecurityToken getter supplies the default name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Read only when stored. Otherwise the field keeps its initial unfilled value, and the
            // UseHTTPS getter binds it to the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
			_user = (VariableOrValueDataType)stream.GetValue("_user", typeof(VariableOrValueDataType));
        }


        // Resolves all inputs before the service is created, so a failed cast stops the step
        // before any remote call. With the defaults, ns comes from [Global].NotificationServer,
        // useHTTPS from [Global].NSUsesHTTPS, and the token from the data entry named
        // [Global].NSAuthenticationToken.
        public override void Run(IData data)
        {
            try
            {

				LorveTra.User __user = (LorveTra.User)user.GetValue(data);
                string ns = NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];

                LorveTra.ResourceService rsrc7 = new LorveTra.ResourceService();
                
				string __resultName = this.ResultVariableName;
				// The value is stored before it is checked, so a rejected null is still left in
				// the data under the result name.
				data[__resultName] = rsrc7.GetDepartmentForUser(__user, ns, token, useHTTPS);

                if (data[__resultName] == null && MethodCanReturnNull)
                { return; }

                // A null that is not allowed becomes an exception. It is logged as an error when
                // error logging is on, then caught below, logged again at debug level and
                // rethrown.
                if (data[__resultName] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) { LogError(data, ex); }
                    throw ex;
                }

            }
            catch (Exception e)
            {
                // Only the message is logged. A bare throw keeps the original exception and its
                // stack trace for the caller, including the null-result exception raised above.
                LogDebug(data, e.Message);
                throw;
            }
        }


        #region GetAddedData
        // Declares one Department definition named by ResultVariableName. The trailing true flag
        // is added only when MethodCanReturnNull is set, so the declared nullability follows the
        // same switch Run checks.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> vars = new List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                vars.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Department), false, true));
            }
            else
            {
                vars.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Department), false));
            }

            return vars.ToArray();
        }
        #endregion
		

	}
}
