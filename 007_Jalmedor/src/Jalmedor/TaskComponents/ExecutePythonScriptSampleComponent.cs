using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing.Design;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using LorveTra;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// Workflow component that starts the sample script task under a run name on the given filters
    /// or targets. It stores the answer, typed as a Guid, in the result variable.
    /// </summary>
    [ComponentName("ExecutePythonScriptSampleComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] {
        "Configuration",
        "Input",
        "Output",
        "Notification Server",
        "Settings" })]
    [PropertyPageJoin("Configuration", new string[] {
        "headers",
        "Input",
        "Output" })]
    [PropertyPageJoin("Notification Server", new string[] {
        "NS Config",
        "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] {
        "Others" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.crmDell65)]
    public class ExecutePythonScriptSampleComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Holds a variable name; Run reads the token object out of the workflow data under it.
        private string _securityToken;
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null or unfilled address binds to the global server variable.
                if (this.notificationServerName == null)
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                if (!this.notificationServerName.IsFilledIn())
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                return this.notificationServerName;
            }
            set { this.notificationServerName = value; }
        }

        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // An unset value binds to the global HTTPS flag, so the bool cast in Run can
                // succeed.
                if (this.useHttps == null)
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                if (!this.useHttps.IsFilledIn())
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return this.useHttps;
            }
            set { this.useHttps = value; }
        }

        [Category("Authentication")]
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // The getter persists this default into the field, and WriteToStream saves the
                // field.
                if (string.IsNullOrEmpty(this._securityToken))
                    this._securityToken = "[Global].NSAuthenticationToken";
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                this.IsValid(true);
            }
        }
        #region Input

        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        // Elements are Guids; Run casts the built array to Guid[], so the element type must stay
        // in line with that cast.
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));

						                        [Category("Input")]
						                                [VariableType(typeof(string))][DisplayName("Run Name")]
						                                        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]public VariableOrValueDataType instanceName
						        {
						        			            get { return _instanceName; }
						            set 
						        									{ 
						        									            _instanceName = value;
						        									                        this.IsValid( true );
						        									    					}
						        								}


				

						                        [Category("Input")]
						                                [VariableType(typeof(System.Guid),true,false)][DisplayName("Assigned Filters/Targets")]
						                                        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]public ArrayBuilderDataType AssignedResources
						        {
						        			            get { return _AssignedResources; }
						            set 
						        									{ 
						        									            _AssignedResources = value;
						        									                        this.IsValid( true );
						        									    					}
						        								}

						#endregion

						
				#region Output

						// When false, a null answer fails the step with an error.
						private bool _canReturnNull = false;
						

						[Category("output")]
						                public bool MethodCanReturnNull
						        {
						            get {return _canReturnNull;}
						                set {_canReturnNull = value;}
						        }

						// Typed as Guid both here and in GetAddedData; the two must change
						// together.
						string  _resultName = "ExecutePythonScriptSample_Result";
			    							[JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
							                [Category("Output")]
							                        [Editor(typeof (JalteZa.Core.Data.TypeEditors.VariableTypeEditor),
								                            typeof (UITypeEditor))]
								                [VariableType(typeof(System.Guid),false,true)]public string ResultVariableName
						    {
						        get { return _resultName; } 
						        set
						        {
						            _resultName =  value; 
						            this.IsValid(true);
						        }
						    }

				#endregion
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonList = new InvalidReasonsList();

            #region Validate Input

            #endregion

            #region Validate Output

            #endregion

            #region Validate Others

            #endregion

            return reasonList.GetInvalidReasons();
        }
        #region IStorable Members
        // Keys must mirror ReadFromStream; HTTPS uses the key "_NSuseHTTPS".
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            #region Output

            		            stream.AddValue("_canReturnNull",
            		                _canReturnNull);
            		    stream.AddValue("_resultName",
            		                       _resultName);
            #endregion
						stream.AddValue("_instanceName",_instanceName);
									stream.AddValue("_AssignedResources",_AssignedResources);
				}

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            #region get user input variable values
            // A failed token read is ignored, and the getter then supplies the global default.
            try { this._securityToken = stream.GetString("_securityToken"); } catch { }


            // HTTPS is optional in the stream, while the address, flags and inputs must be
            // present.
            if (stream.ContainsValue("_NSuseHTTPS")) this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));


            #endregion

            #region Output
            	_canReturnNull =
            	       stream.GetBoolean("_canReturnNull");
            	_resultName =stream.GetString("_resultName");
            #endregion
						_instanceName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
						            			_AssignedResources = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
            		}
        #endregion

        #region ICoreComponent Members

        // Calls the service once and stores its answer. A null result is kept only when
        // MethodCanReturnNull allows it; any exception is logged at debug level and rethrown.
        public override void Run(IData data)
        {
            try
            {
                #region get properties values

                							        				// These casts throw if the run name is not a string
                							        				// or the filters do not yield a Guid array.
                							        				String instanceName_value = (string)instanceName.GetValue(data); System.Guid[] AssignedResources_value = (System.Guid[])AssignedResources.GetValue(data);	string NotificationServerName_value = NotificationServerName.GetValue(data) as string;
													                        bool UseHTTPSValue = (bool)this.UseHTTPS.GetValue(data);

					                     #endregion

                string value = ResultVariableName;
                // Reads the token through the raw field, so it depends on the getter or the stream
                // having set it.
                ProxySecurityToken _securityToken_object = (ProxySecurityToken)data[this._securityToken];


                TasksService _webService = new TasksService();
					// The answer is written before the null check, so a rejected null still ends
					// up in the variable.
					data[value] = _webService.ExecutePythonScriptSample(instanceName_value, AssignedResources_value, NotificationServerName_value, _securityToken_object, UseHTTPSValue);if ((data[value] == null) && MethodCanReturnNull)
                {
                    return;
                }
                if ((data[value] == null) && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) this.LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                this.LogDebug(data, ex.Message);
                throw;

            }
        }

        #endregion

        #region ISinglePathDataAdded members
        // Declares the result variable as a Guid for later steps.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedVariables = new List<DataDefinition>();
            	            addedVariables.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
           	        return addedVariables.ToArray();
        }
        #endregion
    }
}
