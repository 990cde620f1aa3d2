using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Services;
using System.ComponentModel;
using System.Xml.Serialization;

using JalteZa.Framework;
using JalteZa.Core;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;

namespace Jalmedor.TaskComponents
{
	[ComponentName("GetAlwaysOnPowerSchemeResultsComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output"), 
    PropertyPageJoin("Notification Server", "NS Config", "Authentication"),
    PropertyPageJoin("Advanced", "Others"), 
    PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings"), ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Brareza_NS_6_5)]
	public class GetAlwaysOnPowerSchemeResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Notifiation Server parameters

        /// <summary>
        /// Keys written here must match the keys ReadFromStream asks for. The base class writes its
        /// own state first.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
		}

		/// <summary>
		/// Reads back in step with WriteToStream. The base class restores its state first.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// If the token entry is missing or unreadable, the field stays null and the
			// SecurityToken getter falls back to the global token variable.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch{}
            // The HTTPS setting is only read if the stream has it, so older streams keep the
            // default value.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = (VariableOrValueDataType)stream.GetValue("_NSuseHTTPS", typeof(VariableOrValueDataType));
            
            /* COMPONENT SPECIFIC */
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [Category("NS Config"), PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName {
            // If the value is null or unfilled, it is bound to the global server variable. Callers
            // therefore always get a usable binding.
            get {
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
            set {
                notificationServerName = value;
            }
        }

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [Category("NS Config"), PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS {
            // If the value is unset, it binds to the global HTTPS flag, so the workflow-wide
            // setting applies by default.
            get {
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
            set {
                useHttps = value;
            }
        }
		#endregion

		#region Authorization
		/// <summary>
		/// Holds the name of a data variable that carries the ProxySecurityToken. It does not hold
		/// the token itself.
		/// </summary>
		private string _securityToken;

		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Authentication"), PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// An empty name is replaced by the global token variable name and kept in the
				// field.
				if (String.IsNullOrEmpty(_securityToken))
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
		#endregion //Authorization


		#region Service Parameters

		/// <summary>
		/// Identifies the scheme run whose results are fetched, for example the GUID returned by
		/// ExecuteAlwaysOnPowerSchemeComponent.
		/// </summary>
		[Category("Input"), VariableType(typeof(Guid))]
		public VariableOrValueDataType instanceGuid
		{
			get
			{
				return _instanceGuid;
			}
			set
			{
				_instanceGuid = value;
				this.IsValid(true);
			}
		}private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));

		/// <summary>
		/// Identifies the one computer whose results are wanted within that run.
		/// </summary>
		[Category("Input"), VariableType(typeof(Guid))]
		public VariableOrValueDataType resourceGuid
		{
			get
			{
				return _resourceGuid;
			}
			set
			{
				_resourceGuid = value;
				this.IsValid(true);
			}
		}private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));




		#endregion


		#region Variables


		/// <summary>
		/// When true, a null result from the service ends Run without error.
		/// </summary>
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
		}private bool _canReturnNull = false;

		/// <summary>
		/// The result variable holds the service's output object, so later steps can read its
		/// fields.
		/// </summary>
		[Category("Output"), Editor( typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), VariableType(typeof(LorveTra.AlwaysOnPowerSchemeOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}
			set
			{
				_resultName = value;
				this.IsValid(true);
			}
		}private string _resultName = "GetAlwaysOnPowerSchemeResults_Result";

		#endregion




		#region ComponentValidation

		/// <summary>
		/// Adds no checks of its own. Only the attribute rules apply.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}

		#endregion //ComponentValidation

		#region Run Method
		/// <summary>
		/// Fetches one computer's results for one always-on run and stores them under
		/// ResultVariableName.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				/*----------------------- INPUTS -------------------------*/
				/* COMPONENT SPECIFIC */
				System.Guid instanceGuid = (System.Guid)this.instanceGuid.GetValue( data );
				/* COMPONENT SPECIFIC */
				System.Guid resourceGuid = (System.Guid)this.resourceGuid.GetValue( data );
				/* COMPONENT SPECIFIC */
				string NSname = (string)(this.NotificationServerName.GetValue( data ) as string);
				bool NSuseHTTPS = (bool)this.UseHTTPS.GetValue( data );
				// The token is looked up through the variable name stored in the field.
				ProxySecurityToken currentsecuritytoken = (ProxySecurityToken)data[_securityToken];

				/*----------------------- RUN METHOD -------------------------*/
                // Create Web Service proxy
				LorveTra.TasksService objectTasksService = new LorveTra.TasksService();

				/* COMPONENT SPECIFIC */
				string resultname = ResultVariableName;
				// The result is stored first, and the null checks below then read it back from the
				// data.
				data[resultname] = (LorveTra.AlwaysOnPowerSchemeOutput)objectTasksService.GetAlwaysOnPowerSchemeResults( instanceGuid, resourceGuid, NSname, currentsecuritytoken, NSuseHTTPS );

				if (data[resultname] == null && MethodCanReturnNull)
				{
					return;
				}

				if (data[resultname] == null && !MethodCanReturnNull)
				{
					// Reaching this line means the service returned nothing and the component is
					// set to refuse a null result.
					Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, ex); 
					throw ex;
				}
			}
			catch (Exception ex)
			{
                // Logs the message at debug level and rethrows with the original stack trace.
                LogDebug(data, ex.Message);
                throw;
			}
		}

		#endregion //Run

		/// <summary>
		/// Declares the output variable with the service output type, so the designer offers its
		/// members to later steps. It must match what Run stores.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> datas = new List<DataDefinition>();
			datas.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.AlwaysOnPowerSchemeOutput), false));
			return datas.ToArray();

		}
	}
}
