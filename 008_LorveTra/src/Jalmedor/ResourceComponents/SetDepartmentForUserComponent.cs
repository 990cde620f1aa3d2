/*
 * Wraps assigning a department to a user as a single-path workflow step that adds no variables.
 * Run resolves the user, the department, the notification server address, an HTTPS flag and a
 * security token from the workflow data, then passes them to
 * LorveTra.ResourceService.SetDepartmentForUser. Nothing is written back to the data. Settings are
 * saved and restored by WriteToStream and ReadFromStream under matching keys.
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
	[ComponentName("SetDepartmentForUser (SMP 7)")]
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.User")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]

	[JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] {"Input", "Output", "Notification Server", "Settings" })]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output" })]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others" })]
	public class SetDepartmentForUserComponent : AbstractSinglePathProcessComponent, IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, IValidWithNofication, IValid
	{
        #region Properties
        #region NotificationServerAddress
        // When this field is null the getter recreates it, and when it is empty the getter binds
        // it to [Global].NotificationServer by adding to the field's own Variables list. Once
        // read, the default is kept in the object and saved with it.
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
        // Falls back to [Global].NSUsesHTTPS the same way. Run casts whatever this resolves to
        // straight to bool.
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
        // Holds a variable name rather than a token. Run indexes the workflow data with it and
        // casts the entry to ProxySecurityToken. A null or empty name reads back as
        // [Global].NSAuthenticationToken.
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
		// Resolved in Run and cast to LorveTra.User. A value of another type throws before the
		// service is called.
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

		#region department Property
		// Resolved and cast to LorveTra.Department in the same way. Both inputs are read before
		// the service object is created, so a bad department never reaches the remote call.
		private VariableOrValueDataType _department = new VariableOrValueDataType(typeof(LorveTra.Department));
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[VariableType(typeof(LorveTra.Department))]
		[Category("Input")]
		public VariableOrValueDataType department
		{
			get { return _department; }
			set 
            { 
                _department = value; 
                IsValid(true); 
            }
		}
		#endregion

        #endregion

        // Returns the reasons of a freshly built list with nothing added, so this override
        // contributes no invalid reasons.
        protected override InvalidReason[] RunValidation()
        {
            JalteZa.Framework.InvalidReasonsList valList = new InvalidReasonsList();
			
            return valList.GetInvalidReasons();
        }


        // These keys must match the ones ReadFromStream reads. The HTTPS setting is stored as
        // _NSuseHTTPS, not under its field name.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_user", _user);
			stream.AddValue("_department", _department);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed token read is swallowed and the field keeps its previous value. If that
            // value is empty, the getter fills in the default name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Read only when the key is present. Otherwise the field keeps its unfilled initial
            // value, and the UseHTTPS getter applies the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
                        
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_user = (VariableOrValueDataType)stream.GetValue("_user", typeof(VariableOrValueDataType));
			_department = (VariableOrValueDataType)stream.GetValue("_department", typeof(VariableOrValueDataType));
        }


        // Any failure, whether from a cast, a data lookup or the service call, is logged at debug
        // level by its message and rethrown unchanged.
        public override void Run(IData data)
        {
            try
            {

				LorveTra.User __user = (LorveTra.User)user.GetValue(data);
				LorveTra.Department __department = (LorveTra.Department)department.GetValue(data);
                
                string ns = NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];

                LorveTra.ResourceService rsrc7 = new LorveTra.ResourceService();
                
				// The call's outcome is not stored, so later steps get no output from this
				// component. A failure reaches the workflow only as an exception.
				rsrc7.SetDepartmentForUser(__user, __department, ns, token, useHTTPS);
				
            }
            catch (Exception e)
            {
                LogDebug(data, e.Message);
                throw;
            }
        }


        #region GetAddedData
        // Returns an empty array because Run stores nothing in the workflow data, so no variable
        // is declared to later steps.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> vars = new List<DataDefinition>();

            return vars.ToArray();
        }
        #endregion
		

	}
}
