/*
 * Wraps the ExecuteCreateResourceTask call on a TasksService proxy as a single-path workflow
 * component, with its settings edited in the property sheet and saved through the storable
 * streams. At run time Run resolves the run name, server address and HTTPS flag against the
 * incoming data, then looks up the token variable and calls the proxy. Whatever the proxy returns
 * is stored in the data under ResultVariableName. GetAddedData declares that same name as a Guid
 * variable. WriteToStream and ReadFromStream share one set of string keys, and those keys must
 * stay paired for a saved component to reload its settings.
 */
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.ComponentStringClasses;
using JalteZa.Core.CustomTypeConverters;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Designer.DesignerHelpers.Documentation;
using JalteZa.Core.Helpers;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.PropertySheets.Collections;
using JalteZa.Core.PropertySheets.Converters;
using JalteZa.Core.PropertySheets.PropertyDescriptors;
using JalteZa.Core.PropertySheets.TypeEditors;
using JalteZa.Framework;
using Microsoft.CSharp;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.Designer.DesignerExtensions.DatabaseTriggerExtensions.DesignerProperties;
using Alvovio.Workflow.Core.Properties;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace Jalmedor.TaskComponents {
    /// <summary>
    /// ExecuteCreateResourceTask
    /// </summary>
    [ComponentNameAttribute("ExecuteCreateResourceTaskComponent (SMP 7)")]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Advanced","Others")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server","Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]        
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
    public class ExecuteCreateResourceTaskComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid {
        /// <summary>
        /// Holds the name of the data variable that carries the token, not the token itself; null
        /// or empty means the getter's default applies.
        /// </summary>
        private string _securityToken;        

        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName {
            // Reading this property can change it: a null holder is recreated, and an unfilled one
            // gets the variable [Global].NotificationServer added. Run reads the property, so it
            // uses that global unless a value or another variable was chosen.
            get {
                if ((this.notificationServerName == null)) {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!this.notificationServerName.IsFilledIn()) {
                    this.notificationServerName.Variables.Add(@"[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set { notificationServerName = value; }
        }

        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS {
            // Defaults to [Global].NSUsesHTTPS in the same way as the server address; Run unboxes
            // the resolved value as bool, so it must resolve to a non-null bool.
            get {
                if ((this.useHttps == null)) {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!this.useHttps.IsFilledIn()) {
                    this.useHttps.Variables.Add(@"[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set { useHttps = value; }
        }

        [Category("Authentication")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [PropertyIndex(1)]
        public string SecurityToken {
            // Empty counts as unset. For example, after SecurityToken = "" the getter stores and
            // returns "[Global].NSAuthenticationToken", so Run never indexes the data with an
            // empty name.
            get {
                if (String.IsNullOrEmpty(_securityToken)) {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set {
                // Setters of the input and output properties call the inherited IsValid(true)
                // right after storing the value; MethodCanReturnNull's setter does not.
                _securityToken = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Initializers give each holder a non-null start; ReadFromStream replaces them with
        /// whatever the stream returns.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private bool _canReturnNull = false;
        /// <summary>
        /// Run writes the proxy's return under this key, and GetAddedData declares it.
        /// </summary>
        private string _resultName = "ExecuteCreateResourceTask_Result";
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

[VariableType(typeof(string))]
[DisplayName("Run Name")]
[Category("Input")]
[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName {
            get {
                return _instanceName;
            }
            set {
                _instanceName = value;
                IsValid(true);
            }
        }

[Category("output")]
		public bool MethodCanReturnNull {
			get {
				return _canReturnNull;
			}
			set {
				_canReturnNull = value;
			}
		}

[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
[Category("Output")]
[VariableType(typeof(System.Guid), false, true)]
[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName {
			get {
				return _resultName;
			}
			set {
                _resultName = value;
                IsValid(true);
			}
		}


		#region IValid Members


		/// <summary>
		/// Builds an empty InvalidReasonsList and returns its reasons, so this override adds no
		/// reasons of its own.
		/// </summary>
		protected override InvalidReason[] RunValidation() {
			InvalidReasonsList reasons = new InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}

		#endregion

		#region IStorable Members

		/// <summary>
		/// The base writes first and then each setting goes under a fixed key; ReadFromStream looks
		/// up these same keys, including _NSuseHTTPS for the useHttps field, so renaming a key on
		/// one side only loses that value on reload. The raw _securityToken field is written, so an
		/// unset token is saved as null and the getter defaults it again after reload.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
			base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);                   
            stream.AddValue("notificationServerName", notificationServerName);           
            stream.AddValue("_NSuseHTTPS", useHttps);           
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
			base.ReadFromStream(stream);            
            // A failed token read is swallowed and leaves the field unchanged, so the
            // SecurityToken getter's default still covers it.
            try {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Read only when the key is present; otherwise the field keeps its initializer value,
            // which the UseHTTPS getter then fills with [Global].NSUsesHTTPS.
            if( stream.ContainsValue("_NSuseHTTPS")) {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");              
            }            
            // These keys are read with no presence check, unlike the two settings above.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));;
		}

		#endregion

		#region ISinglePathComponent Members

		/// <summary>
		/// All inputs are resolved before the proxy is created, so a failed cast or lookup stops
		/// the run before any service call.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				string scriptInstanceName = (string)instanceName.GetValue(data);			
				string nsName = NotificationServerName.GetValue(data) as string;
                // Unboxing throws if the HTTPS value resolves to null or to a non-bool.
                bool useHTTPSBoolean = (bool)UseHTTPS.GetValue(data);
                // Indexes the data by the variable name held in SecurityToken; the cast fails if
                // that entry holds something other than a ProxySecurityToken.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];               
				var _proxy = new LorveTra.TasksService();
				string _result = ResultVariableName;
				// The return is stored before the null checks, so the entry is written even when
				// it is null and the run then fails. With the default name and a null return,
				// data["ExecuteCreateResourceTask_Result"] is set to null first.
				data[_result] = _proxy.ExecuteCreateResourceTask(scriptInstanceName, nsName, securityToken, useHTTPSBoolean);               

				// A null return ends the run quietly when MethodCanReturnNull is true; otherwise
				// the next branch throws.
				if (data[_result] == null && MethodCanReturnNull)
				{
                    return;
				}                
				if (data[_result] == null && !MethodCanReturnNull)
				{                    
					// Logged as an error only when IsErrorEnabled, and then also reaches the catch
					// below.
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, ex);
					throw (ex);
				}
			}
			catch(Exception ex)
			{
				// Every failure, including the null-return exception, is logged at debug level by
				// its message only and then rethrown with throw;, which keeps the original stack.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Declares one variable, named by the current ResultVariableName and typed Guid to match
		/// that property's VariableType; it reads the property at call time, so a renamed result is
		/// declared under the new name.
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<JalteZa.Core.Data.DataDefinition> _dd = new List<JalteZa.Core.Data.DataDefinition>();
			_dd.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return _dd.ToArray();
		}



		#endregion
	}
}
