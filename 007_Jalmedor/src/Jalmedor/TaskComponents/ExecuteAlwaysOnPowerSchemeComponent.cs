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
	[ComponentName("ExecuteAlwaysOnPowerSchemeComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output"), 
    PropertyPageJoin("Notification Server", "NS Config", "Authentication"),
    PropertyPageJoin("Advanced", "Others"), 
    PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings"), ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Brareza_NS_6_5)]
	public class ExecuteAlwaysOnPowerSchemeComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Notifiation Server parameters

        /// <summary>
        /// Keys written here must match the keys ReadFromStream asks for, or saved components lose
        /// these settings on reload. Base state is written first so the base class reads back its
        /// own part.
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
		/// Reads back what WriteToStream stored. The base class reads first, in the same order as
		/// the write.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A stream without a token entry leaves the field null, and the SecurityToken getter
			// then falls back to the global token variable.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch{}
            // This key is only read when present, so streams that lack it keep the default
            // useHttps instance.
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
            // A null or unfilled value is bound to the global server variable, so a new component
            // points at the workflow's server without any setup.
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
            // An unset value binds to the global HTTPS flag, so all components follow one
            // workflow-wide setting unless this one is overridden.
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
		/// Holds the name of a data variable that carries the ProxySecurityToken, not the token
		/// itself.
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
				// Re-runs validation so the designer refreshes its error markers after an edit.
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
				// Revalidates so the not-empty rule on Run Name is checked again at once.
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
				// The array must hold at least one filter or target GUID, as the rule above
				// requires.
				this.IsValid(true);
			}
		}private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));


		#endregion


		#region Variables


		/// <summary>
		/// When true, a null service result ends Run quietly. When false, it raises an error.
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
		}private string _resultName = "ExecuteAlwaysOnPowerScheme_Result";

		#endregion




		#region ComponentValidation

		/// <summary>
		/// Adds no checks of its own. The rule attributes on the properties carry the validation.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}

		#endregion //ComponentValidation

		#region Run Method
		/// <summary>
		/// Resolves inputs from the workflow data, starts the always-on scheme run on the server,
		/// and stores the returned GUID under ResultVariableName.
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
				// Run looks the token up by the field value, which holds the name of a variable in
				// the data.
				ProxySecurityToken currentsecuritytoken = (ProxySecurityToken)data[_securityToken];

				/*----------------------- RUN METHOD -------------------------*/
                // Create Web Service proxy
				LorveTra.TasksService objectTasksService = new LorveTra.TasksService();

				/* COMPONENT SPECIFIC */
				string resultname = ResultVariableName;
				// The result is stored before the null checks, so those checks look at the stored
				// value.
				data[resultname] = (Guid)objectTasksService.ExecuteAlwaysOnPowerScheme( instanceName, AssignedResources, NSname, currentsecuritytoken, NSuseHTTPS );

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
                // Logs only the message at debug level. The bare throw keeps the original stack
                // trace for the workflow engine.
                LogDebug(data, ex.Message);
                throw;
			}
		}

		#endregion //Run

		/// <summary>
		/// Tells the designer that this component adds a Guid variable named by ResultVariableName.
		/// The type must match what Run stores.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> datas = new List<DataDefinition>();
			datas.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return datas.ToArray();

		}
	}
}
