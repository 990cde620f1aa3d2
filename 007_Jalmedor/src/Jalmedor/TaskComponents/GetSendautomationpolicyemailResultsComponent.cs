/*
 * A workflow task component that resolves an instance Guid and a resource Guid, plus the
 * Notification Server address, HTTPS flag and security token, from the workflow data. It passes
 * them to LorveTra.TasksService.GetSendautomationpolicyemailResults and stores the reply under the
 * configured result variable. GetAddedData declares that variable as
 * LorveTra.SendautomationpolicyemailOutput so later steps can read it. WriteToStream and
 * ReadFromStream keep the configuration under fixed keys, and the server, HTTPS and token settings
 * fall back to global variables when left empty. A null reply either ends the run quietly or fails
 * it, depending on MethodCanReturnNull.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using Alvovio.Workflow.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;

namespace Jalmedor.TaskComponents
{
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[ComponentName("GetSendautomationpolicyemailResultsComponent (SMP 7)"), ComponentCategory("Alvovio.SMP 7.Tasks")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7_0)]
	[PropertyPageJoin("Configuration", "headers","Input","Output")]
    [PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server" , "Settings")]
	public class GetSendautomationpolicyemailResultsComponent : AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded
	{
        #region Constructor
        public GetSendautomationpolicyemailResultsComponent(){}
        #endregion Constructor
    
        #region Variables

        private string _securityToken;

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        
        /// <summary>
        /// Guid-typed holders; Run unboxes each one with (Guid), so a null or non-Guid value throws
        /// rather than passing on as null.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));
        
        /// <summary>
        /// When false, a null reply makes Run throw "Null return is not allowed".
        /// </summary>
        private bool _canReturnNull = false;
        /// <summary>
        /// Default result variable name, used both by Run when storing the reply and by
        /// GetAddedData.
        /// </summary>
        private string _resultName = "GetSendautomationpolicyemailResults_Result"; 

		#endregion Variables

        #region Properties
		[DisplayName("Notification Server Address"), PropertyIndex(1), Category("NS Config"), VariableType(typeof(string),false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				// A null field becomes a new string holder, and on every read an unfilled holder
				// gains the global NotificationServer variable.
				if (this.notificationServerName == null)
					this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
					if (!this.notificationServerName.IsFilledIn())
						this.notificationServerName.Variables.Add("[Global].NotificationServer");
				return notificationServerName;
			}
			set { this.notificationServerName = value; }
		}
		
		[DisplayName("Use HTTPS"), PropertyIndex(2), Category("NS Config"), VariableType(typeof(bool),false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			get
			{
				// Falls back to the global NSUsesHTTPS variable when nothing is filled in; Run
				// needs it to resolve to a boolean.
				if (this.useHttps == null)
					this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
					if (!this.useHttps.IsFilledIn())
						this.useHttps.Variables.Add("[Global].NSUsesHTTPS");						
				return useHttps;
			}
			set { this.useHttps = value; }
		}

        [PropertyIndex(1), Category("Authentication"), VariableType(typeof(ProxySecurityToken)), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // An empty token variable name defaults to the global authentication token
                // variable and stays set in the field from then on.
                if (string.IsNullOrEmpty(this._securityToken))
                    this._securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set 
			{ 
				_securityToken = value;				
				IsValid(true);
			}
        }

        /// <summary>
        /// No not-empty rule is attached to either Guid input, so nothing in this component rejects
        /// an empty value before Run casts it.
        /// </summary>
        [Category("Input"), VariableType(typeof(Guid))]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid
        {
            get{ return _instanceGuid; }
            set { _instanceGuid = value; IsValid(true); }
        }

        [Category("Input"), VariableType(typeof(Guid))]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid
        {
            get{ return _resourceGuid; }
            set { _resourceGuid = value; IsValid(true); }
        }

		[Category("output")]
		public bool MethodCanReturnNull
		{
			get{ return _canReturnNull; }
			set{ _canReturnNull = value; }
		}

		/// <summary>
		/// The attribute types the result variable as SendautomationpolicyemailOutput, the same
		/// type GetAddedData declares.
		/// </summary>
		[Category("Output"), JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied"), VariableType(typeof(LorveTra.SendautomationpolicyemailOutput), false, true), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string ResultVariableName
		{
			get{ return _resultName; }
			set{ _resultName = value; IsValid(true); }
		}
        #endregion Properties
        
        #region Overrides
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            // No reasons are added, so this override itself never marks the component invalid.
            JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();            
            return reasons.GetInvalidReasons();
        }
        #endregion Overrides

        #region Serialization
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            // The keys written here must match those read in ReadFromStream; the order does not,
            // since each value is looked up by key.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);         
      
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // Errors reading the token are ignored, leaving the field unchanged for the getter
                // to default.
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // The HTTPS holder is restored only if the stream has the key; otherwise the initial
            // unfilled holder stays.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read without a presence check, as are the result settings and both Guid inputs
            // below.
            this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");            

            _instanceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _resourceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
        }
        #endregion Serialization

        #region Run
        /// <summary>
        /// Resolves the two Guids and the server settings, makes one service call, stores the reply
        /// and then enforces the null policy.
        /// </summary>
        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {                
                Guid _instanceGuid_Local = (Guid)instanceGuid.GetValue(data);

                Guid _resourceGuid_Local = (Guid)resourceGuid.GetValue(data);

				// Because of as, a non-string server value becomes null rather than throwing.
				String _notificationServerName_Local = this.NotificationServerName.GetValue(data) as String;
				bool _useHttps = (bool)this.UseHTTPS.GetValue(data);
				// The token object is fetched from the data by the variable name that
				// SecurityToken holds.
				ProxySecurityToken _securityTokenLocal = (ProxySecurityToken)data[SecurityToken];
					
                LorveTra.TasksService _wsLocal = new LorveTra.TasksService();                
                string _result = this.ResultVariableName;
                // The reply, null or not, is written to the result variable before it is checked.
                data[_result] = _wsLocal.GetSendautomationpolicyemailResults(_instanceGuid_Local, _resourceGuid_Local, _notificationServerName_Local, _securityTokenLocal, _useHttps);
				  
                if (data[_result] == null && MethodCanReturnNull == true)
                    return;
                // The error is logged only when error logging is enabled, then thrown; the catch
                // below logs its message again at debug level.
                if (data[_result] == null && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled)
                        LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception _exec)
            {
                // Logs and rethrows every exception from this method unchanged, including cast
                // failures on the Guid inputs.
                LogDebug(data, _exec.Message);
                throw;
            }
        }
        #endregion Run
        
        #region GetAddedData
        /// <summary>
        /// Declares a single output entry typed SendautomationpolicyemailOutput under the current
        /// result variable name.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            string resultName = ResultVariableName;
            List<DataDefinition> list = new List<DataDefinition>();
            list.Add(new DataDefinition(resultName, typeof(LorveTra.SendautomationpolicyemailOutput), false));
            return list.ToArray();
        }
        #endregion GetAddedData
	}
}
