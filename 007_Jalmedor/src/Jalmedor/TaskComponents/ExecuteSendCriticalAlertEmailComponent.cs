/*
 * Wraps the ExecuteSendCriticalAlertEmail call on a TasksService proxy as a single-path workflow
 * component. The designer holds the run name and three alert inputs (host name, timestamp and
 * message), plus the server, HTTPS and token settings. Run resolves every input against the
 * incoming data and passes them to the proxy in a fixed order. It stores the return in the data
 * under ResultVariableName, which GetAddedData declares as a Guid. WriteToStream and
 * ReadFromStream persist each setting under paired string keys.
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
    /// ExecuteSendCriticalAlertEmail
    /// </summary>
    [ComponentNameAttribute("ExecuteSendCriticalAlertEmailComponent (SMP 7)")]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Advanced","Others")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server","Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]        
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
    public class ExecuteSendCriticalAlertEmailComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid {
        /// <summary>
        /// Names the data variable that holds the token; an empty or null value falls back to the
        /// getter's default.
        /// </summary>
        private string _securityToken;        

        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName {
            // A null holder is recreated, and an unfilled one gets [Global].NotificationServer
            // added. Because Run reads this property, the global is used unless a value or another
            // variable was set.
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
            // Fills in [Global].NSUsesHTTPS when nothing is set, in the same way as the server
            // address; the result must resolve to a bool for Run's unboxing.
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
            // Setting this to null or "" makes the getter store and return
            // "[Global].NSAuthenticationToken", so the name Run looks up is never empty.
            get {
                if (String.IsNullOrEmpty(_securityToken)) {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set {
                // Each input setter calls the inherited IsValid(true) after storing the value;
                // MethodCanReturnNull's setter does not.
                _securityToken = value;
                IsValid(true);
            }
        }

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private bool _canReturnNull = false;
        /// <summary>
        /// Default key for the proxy's return; Run writes it into the data and GetAddedData
        /// declares it.
        /// </summary>
        private string _resultName = "ExecuteSendCriticalAlertEmail_Result";
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        /// <summary>
        /// The three alert inputs each start as an empty string-typed holder; ReadFromStream
        /// replaces them with stored values.
        /// </summary>
        private VariableOrValueDataType _ALERTHOSTNAME = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType _ALERTTIMESTAMP = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType _ALERTMESSAGE = new VariableOrValueDataType(typeof(string));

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

[Category("Input")]
[VariableType(typeof(string))]
[VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType ALERTHOSTNAME {
            get {
                return _ALERTHOSTNAME;
            }
            set {
                _ALERTHOSTNAME = value;
                IsValid(true);
            }
        }

[Category("Input")]
[VariableType(typeof(string))]
[VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType ALERTTIMESTAMP {
            get {
                return _ALERTTIMESTAMP;
            }
            set {
                _ALERTTIMESTAMP = value;
                IsValid(true);
            }
        }

[Category("Input")]
[VariableType(typeof(string))]
[VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType ALERTMESSAGE {
            get {
                return _ALERTMESSAGE;
            }
            set {
                _ALERTMESSAGE = value;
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
		/// Returns the reasons of a freshly created, empty InvalidReasonsList, so this override
		/// contributes no reasons itself.
		/// </summary>
		protected override InvalidReason[] RunValidation() {
			InvalidReasonsList reasons = new InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}

		#endregion

		#region IStorable Members

		/// <summary>
		/// Keys written here must match those read in ReadFromStream. The HTTPS setting goes under
		/// _NSuseHTTPS rather than its field name, and the three alert inputs use their underscored
		/// field names. _securityToken is written raw and may be null.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
			base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);                   
            stream.AddValue("notificationServerName", notificationServerName);           
            stream.AddValue("_NSuseHTTPS", useHttps);           
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_ALERTHOSTNAME", _ALERTHOSTNAME);
			stream.AddValue("_ALERTTIMESTAMP", _ALERTTIMESTAMP);
			stream.AddValue("_ALERTMESSAGE", _ALERTMESSAGE);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
			base.ReadFromStream(stream);            
            // A failing token read is ignored and the field is left as it was, so the
            // SecurityToken getter supplies the default.
            try {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Only this key is checked for presence; a stream without it keeps the initializer
            // value for useHttps.
            if( stream.ContainsValue("_NSuseHTTPS")) {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");              
            }            
            // Read without presence checks; the alert inputs are restored last, in the same order
            // they were written.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_ALERTHOSTNAME = (VariableOrValueDataType)stream.GetValue("_ALERTHOSTNAME", typeof(VariableOrValueDataType));
			_ALERTTIMESTAMP = (VariableOrValueDataType)stream.GetValue("_ALERTTIMESTAMP", typeof(VariableOrValueDataType));
			_ALERTMESSAGE = (VariableOrValueDataType)stream.GetValue("_ALERTMESSAGE", typeof(VariableOrValueDataType));;
		}

		#endregion

		#region ISinglePathComponent Members

		/// <summary>
		/// Resolves the run name, the three alert strings, the server name, the HTTPS flag and the
		/// token before creating the proxy, so bad input fails before any call is made.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				string scriptInstanceName = (string)instanceName.GetValue(data);			
				// A (string) cast lets a null value through to the proxy but throws for any
				// non-string value.
				string ALERTHOSTNAMEValue = (string) ALERTHOSTNAME.GetValue(data);
				string ALERTTIMESTAMPValue = (string) ALERTTIMESTAMP.GetValue(data);
				string ALERTMESSAGEValue = (string) ALERTMESSAGE.GetValue(data);
				string nsName = NotificationServerName.GetValue(data) as string;
                // Unboxing to bool throws when the resolved value is null or not a bool.
                bool useHTTPSBoolean = (bool)UseHTTPS.GetValue(data);
                // The cast fails if the named variable holds something other than a ProxySecurityToken.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];               
				var _proxy = new LorveTra.TasksService();
				string _result = ResultVariableName;
				// The argument order is: run name, host name, timestamp, message, then server
				// name, token and HTTPS flag. The return is written to the data before the null
				// checks below, so a null result still sets the entry.
				data[_result] = _proxy.ExecuteSendCriticalAlertEmail(scriptInstanceName, ALERTHOSTNAMEValue, ALERTTIMESTAMPValue, ALERTMESSAGEValue, nsName, securityToken, useHTTPSBoolean);               

				// With MethodCanReturnNull true, a null return simply ends the run.
				if (data[_result] == null && MethodCanReturnNull)
				{
                    return;
				}                
				// With it false, a null return raises "Null return is not allowed". It is logged
				// as an error only when IsErrorEnabled, then passes through the catch.
				if (data[_result] == null && !MethodCanReturnNull)
				{                    
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, ex);
					throw (ex);
				}
			}
			catch(Exception ex)
			{
				// Logs just the message at debug level, then rethrows with throw;, which keeps the
				// original stack trace for callers.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Declares a single Guid variable under the current ResultVariableName, matching the
		/// VariableType on that property; the name is read at call time.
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
