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
	[ComponentName("ExecuteMaxBatteryPowerSchemeComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output"), 
    PropertyPageJoin("Notification Server", "NS Config", "Authentication"),
    PropertyPageJoin("Advanced", "Others"), 
    PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings"), ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Brareza_NS_6_5)]
	public class ExecuteMaxBatteryPowerSchemeComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Notifiation Server parameters

        /// <summary>
        /// Write and read keys must stay identical. The base class is written first.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
		}

		/// <summary>
		/// Mirrors WriteToStream, with the base class read first.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A missing token entry leaves the field null, and the SecurityToken getter then
			// supplies the global variable name.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch{}
            // This key is only read if present, so streams without it keep the default.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = (VariableOrValueDataType)stream.GetValue("_NSuseHTTPS", typeof(VariableOrValueDataType));
            
            /* COMPONENT SPECIFIC */
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [Category("NS Config"), PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName {
            // Binds a null or unfilled value to the global server variable, so the component
            // targets the workflow's server by default.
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
            // Binds an unset value to the global HTTPS flag.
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
		/// Holds the name of the data variable that holds the ProxySecurityToken.
		/// </summary>
		private string _securityToken;

		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Authentication"), PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// An empty name is replaced by the global token variable name and stored in the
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

		[DisplayName("Run Name"), Category("Input"), VariableType(typeof(String))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName
		{
			get
			{
				return _instanceName;
			}
			set
			{
				_instanceName = value;
				// Revalidates so the Run Name rule is rechecked at once.
				this.IsValid(true);
			}
		}private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(String));

		[DisplayName("Assigned Filters/Targets"), Category("Input"), VariableType(typeof(Guid), true, false)]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		public ArrayBuilderDataType AssignedResources
		{
			get
			{
				return _AssignedResources;
			}
			set
			{
				_AssignedResources = value;
				// At least one filter or target GUID is required by the rule above.
				this.IsValid(true);
			}
		}private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));


		#endregion


		#region Variables


		/// <summary>
		/// When true, a null service result ends Run quietly instead of throwing.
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

		[Category("Output"), Editor( typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), VariableType(typeof(Guid), false, true)]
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
		}private string _resultName = "ExecuteMaxBatteryPowerScheme_Result";

		#endregion




		#region ComponentValidation

		/// <summary>
		/// Validation comes only from the rule attributes on the properties.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}

		#endregion //ComponentValidation

		#region Run Method
		/// <summary>
		/// Starts a maximum battery scheme run for the given filters or targets and stores the
		/// returned GUID under ResultVariableName.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				/*----------------------- INPUTS -------------------------*/
				/* COMPONENT SPECIFIC */
				string instanceName = (string)this.instanceName.GetValue( data );
				System.Guid[] AssignedResources = (System.Guid[])this.AssignedResources.GetValue( data );
				/* COMPONENT SPECIFIC */
				string NSname = (string)(this.NotificationServerName.GetValue( data ) as string);
				bool NSuseHTTPS = (bool)this.UseHTTPS.GetValue( data );
				ProxySecurityToken currentsecuritytoken = (ProxySecurityToken)data[_securityToken];

				/*----------------------- RUN METHOD -------------------------*/
                // Create Web Service proxy
				LorveTra.TasksService objectTasksService = new LorveTra.TasksService();

				/* COMPONENT SPECIFIC */
				string resultname = ResultVariableName;
				// The stored GUID identifies this run, and it can be passed to a results component
				// as its instance GUID.
				data[resultname] = (Guid)objectTasksService.ExecuteMaxBatteryPowerScheme( instanceName, AssignedResources, NSname, currentsecuritytoken, NSuseHTTPS );

				if (data[resultname] == null && MethodCanReturnNull)
				{
					return;
				}

				if (data[resultname] == null && !MethodCanReturnNull)
				{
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
		/// Declares a Guid output named by ResultVariableName, which must match the type Run
		/// stores.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> datas = new List<DataDefinition>();
			datas.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return datas.ToArray();

		}
	}
}
