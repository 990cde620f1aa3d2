/*
 * Sends a set of contract-expiry e-mail inputs to the TasksService call
 * ExecuteEmailContractsexpiringinthenextNdays and stores the Guid it returns in a workflow
 * variable. The input properties hold VariableOrValueDataType values. Run resolves each of them
 * against the running IData, along with the Notification Server address, the HTTPS flag and the
 * security token. WriteToStream and ReadFromStream persist the configuration under string keys
 * that must match between the two. GetAddedData declares the result variable, so it carries the
 * name and type that Run writes.
 */
using System;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa;
using JalteZa.Core.Data;
using JalteZa.Core.Activities;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Core.Data.DataTypes;


namespace Jalmedor.TaskComponents
{
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", "headers", "Input", "Output")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [JalteZa.Core.ComponentName("ExecuteEmailContractsexpiringinthenextNdaysComponent (SMP 7)")]
    [JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
    [JalteZa.Core.ComponentCategory("Alvovio.SMP 7.Tasks")]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteEmailContractsexpiringinthenextNdaysComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, ISinglePathDataAdded
    {		
				
		
				#region Member
				// Each VariableOrValueDataType starts non-null. The input properties below return
				// these fields as they are, with no null repair; only NotificationServerName and
				// UseHTTPS rebuild a null field.
				private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
				private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
				private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
				private VariableOrValueDataType _TO_EMAIL = new VariableOrValueDataType(typeof(string));
				private VariableOrValueDataType _CC_EMAIL = new VariableOrValueDataType(typeof(string));
				// DAYS is typed as string here, and Run passes it on as a string without parsing
				// it.
				private VariableOrValueDataType _DAYS = new VariableOrValueDataType(typeof(string));
				private VariableOrValueDataType _CONTRACTNAME = new VariableOrValueDataType(typeof(string));
				private VariableOrValueDataType _CONTRACTTYPE = new VariableOrValueDataType(typeof(string));
				private VariableOrValueDataType _ENDDATE = new VariableOrValueDataType(typeof(string));
				[VariableType(typeof(string), false)]
				[System.ComponentModel.Category("NS Config")]
				[System.ComponentModel.DisplayName("Notification Server Address")]
				[JalteZa.Core.PropertySheets.PropertyIndex(1)]
				public VariableOrValueDataType NotificationServerName
				{
								get
								{
												// The setter accepts null, so the getter recreates
												// the field rather than handing Run a null
												// reference.
												if (this.notificationServerName == null)
												{
																this.notificationServerName = new VariableOrValueDataType(typeof(string));
												}
												// When nothing is filled in, the global variable
												// reference is appended to the field itself. After
												// this getter has run, WriteToStream writes that
												// default along with the rest.
												if (this.notificationServerName.IsFilledIn() == false)
												{
																this.notificationServerName.Variables.Add("[Global].NotificationServer");
												}
												return this.notificationServerName;
								}
								set { this.notificationServerName = value; }
				}
				[System.ComponentModel.Category("NS Config")]
				[JalteZa.Core.PropertySheets.PropertyIndex(2)]
				[System.ComponentModel.DisplayName("Use HTTPS")]
				[VariableType(typeof(bool), false)]
				public VariableOrValueDataType UseHTTPS
				{
								get
								{
												if (this.useHttps == null)
												{
																this.useHttps = new VariableOrValueDataType(typeof(bool));
												}
												if (this.useHttps.IsFilledIn() == false)
												{
																this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
												}
												return this.useHttps;
								}
								set { this.useHttps = value; }
				}

				// Holds the name of a data variable, not the token. Run looks that name up in the
				// IData and casts the value it finds to ProxySecurityToken.
				private string _securityToken;

				[System.ComponentModel.Category("Authentication")]
				[JalteZa.Core.PropertySheets.PropertyIndex(1)]
				[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
				[JalteZa.Core.VariableTypeAttribute(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
				public string SecurityToken
				{
								get
								{
												// A null or empty name becomes the global token
												// variable and is stored back, so later reads return
												// the same name.
												if (string.IsNullOrEmpty(_securityToken))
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

				[System.ComponentModel.Category("Input")]
				[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
				[VariableType(typeof(string))]
				[System.ComponentModel.DisplayName("Run Name")]
				public VariableOrValueDataType instanceName
				{
								get
								{
												return _instanceName;
								}
								set
								{
												_instanceName = value;
												IsValid(true);
								}
				}

				[System.ComponentModel.Category("Input")]
				[VariableType(typeof(string))]
				[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute]
				public VariableOrValueDataType TO_EMAIL
				{
								get
								{
												return _TO_EMAIL;
								}
								set
								{
												_TO_EMAIL = value;
												IsValid(true);
								}
				}

				[System.ComponentModel.Category("Input")]
				[VariableType(typeof(string))]
				[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute]
				public VariableOrValueDataType CC_EMAIL
				{
								get
								{
												return _CC_EMAIL;
								}
								set
								{
												_CC_EMAIL = value;
												IsValid(true);
								}
				}

				[System.ComponentModel.Category("Input")]
				[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute]
				[VariableType(typeof(string))]
				public VariableOrValueDataType DAYS
				{
								get
								{
												return _DAYS;
								}
								set
								{
												_DAYS = value;
												IsValid(true);
								}
				}

				[System.ComponentModel.Category("Input")]
				[VariableType(typeof(string))]
				[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute]
				public VariableOrValueDataType CONTRACTNAME
				{
								get
								{
												return _CONTRACTNAME;
								}
								set
								{
												_CONTRACTNAME = value;
												IsValid(true);
								}
				}

				[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute]
				[System.ComponentModel.Category("Input")]
				[VariableType(typeof(string))]
				public VariableOrValueDataType CONTRACTTYPE
				{
								get
								{
												return _CONTRACTTYPE;
								}
								set
								{
												_CONTRACTTYPE = value;
												IsValid(true);
								}
				}

				[System.ComponentModel.Category("Input")]
				[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute]
				[VariableType(typeof(string))]
				public VariableOrValueDataType ENDDATE
				{
								get
								{
												return _ENDDATE;
								}
								set
								{
												_ENDDATE = value;
												IsValid(true);
								}
				}

				// With the default false, a null service result makes Run throw. Setting it to
				// true lets Run return with null left in the result variable.
				private bool _canReturnNull = false;
				[System.ComponentModel.Category("output")]
				public bool MethodCanReturnNull
				{
								get { return _canReturnNull; }
								set { _canReturnNull = value; }
				}

				// This name is the key Run writes into data and the name GetAddedData declares.
				// Renaming it changes which variable later steps must read.
				private string _resultName = "ExecuteEmailContractsexpiringinthenextNdays_Result";
				[VariableType(typeof(Guid), false, true)]
				[JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
				[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
				[System.ComponentModel.Category("Output")]
				public string ResultVariableName
				{
								get { return _resultName; }
								set { _resultName = value; IsValid(true); }
				}

				#endregion


				#region Override
				// Creates an empty reason list and returns it. This method adds no reasons of its
				// own.
				protected override JalteZa.Framework.InvalidReason[] RunValidation()
				{
								InvalidReasonsList reason = new InvalidReasonsList();
								return reason.GetInvalidReasons();
				}

				#region Serialize
				// The base state is written first. Each key here must stay identical to the one
				// ReadFromStream asks for, or that value will not be restored.
				public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
				{
								base.WriteToStream(stream);
								stream.AddValue("_securityToken", _securityToken);
								stream.AddValue("notificationServerName", notificationServerName);
								// The HTTPS setting is stored under "_NSuseHTTPS" rather than its
								// field name. ReadFromStream checks for that same key.
								stream.AddValue("_NSuseHTTPS", this.useHttps);
								stream.AddValue("_canReturnNull", _canReturnNull);
								stream.AddValue("_resultName", _resultName);
								stream.AddValue("_instanceName", _instanceName);
								stream.AddValue("_TO_EMAIL", _TO_EMAIL);
								stream.AddValue("_CC_EMAIL", _CC_EMAIL);
								stream.AddValue("_DAYS", _DAYS);
								stream.AddValue("_CONTRACTNAME", _CONTRACTNAME);
								stream.AddValue("_CONTRACTTYPE", _CONTRACTTYPE);
								stream.AddValue("_ENDDATE", _ENDDATE);
				}

				// Reads base state first, mirroring WriteToStream. Every value except the token
				// and the HTTPS flag is read without a presence check.
				public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
				{
								base.ReadFromStream(stream);
								// Any exception while reading the token is swallowed, and the
								// field keeps its current value. If that value is null or empty,
								// the SecurityToken getter falls back to the global token name.
								try
								{
												this._securityToken = stream.GetString("_securityToken");
								}
								catch
								{
								}
								// Streams without this key leave the field as constructed. The
								// UseHTTPS getter then supplies the global default.
								if (stream.ContainsValue("_NSuseHTTPS"))
								{
												this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
								}
								this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
								_canReturnNull = stream.GetBoolean("_canReturnNull");
								_resultName = stream.GetString("_resultName");
								_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
								_TO_EMAIL = (VariableOrValueDataType)stream.GetValue("_TO_EMAIL", typeof(VariableOrValueDataType));
								_CC_EMAIL = (VariableOrValueDataType)stream.GetValue("_CC_EMAIL", typeof(VariableOrValueDataType));
								_DAYS = (VariableOrValueDataType)stream.GetValue("_DAYS", typeof(VariableOrValueDataType));
								_CONTRACTNAME = (VariableOrValueDataType)stream.GetValue("_CONTRACTNAME", typeof(VariableOrValueDataType));
								_CONTRACTTYPE = (VariableOrValueDataType)stream.GetValue("_CONTRACTTYPE", typeof(VariableOrValueDataType));
								_ENDDATE = (VariableOrValueDataType)stream.GetValue("_ENDDATE", typeof(VariableOrValueDataType));

				}
				#endregion
				// Resolves every input, calls the service once, and stores its result. A null
				// result is then either accepted or turned into an error, depending on
				// MethodCanReturnNull.
				public override void Run(JalteZa.Core.Data.IData data)
				{
								try
								{
												// These are direct casts, so a resolved value that
												// is not a string throws InvalidCastException and
												// ends the run through the catch below.
												String instanceName = (String)this.instanceName.GetValue(data);
												String TO_EMAIL = (String)this.TO_EMAIL.GetValue(data);
												String CC_EMAIL = (String)this.CC_EMAIL.GetValue(data);
												String DAYS = (String)this.DAYS.GetValue(data);
												String CONTRACTNAME = (String)this.CONTRACTNAME.GetValue(data);
												String CONTRACTTYPE = (String)this.CONTRACTTYPE.GetValue(data);
												String ENDDATE = (String)this.ENDDATE.GetValue(data);
												// `as` gives null instead of throwing when the
												// resolved address is not a string. That null is
												// passed to the service unchanged.
												string notificationServerName = this.NotificationServerName.GetValue(data) as string;
					// Unboxing to bool throws if the flag resolves to null or to a non-bool value.
					bool useHttps = (bool)this.UseHTTPS.GetValue(data);
					ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];
					// A new TasksService instance is created on each run; none is kept between
					// calls.
					LorveTra.TasksService service = new LorveTra.TasksService();
					var resultName = this.ResultVariableName;
					// The result is written before the null check. The variable therefore holds
					// null even when the next lines throw.
					data[resultName] = service.ExecuteEmailContractsexpiringinthenextNdays(instanceName, TO_EMAIL, CC_EMAIL, DAYS, CONTRACTNAME, CONTRACTTYPE, ENDDATE, notificationServerName, securityToken, useHttps);
					if (data[resultName] == null && this.MethodCanReturnNull == true)
					{
									return;
					}
					// For example, a null result with MethodCanReturnNull false logs an error, if
					// error logging is enabled, and throws. The catch below then logs the same
					// message at debug level.
					if (data[resultName] == null && this.MethodCanReturnNull == false)
					{
									Exception error = new Exception("Null return is not allowed");
									if (this.IsErrorEnabled) LogError(data, error);
									throw error;
					}
								}
								catch (Exception error)
								{
												// `throw;` rethrows the caught exception with its
												// original stack trace after the debug log entry.
												LogDebug(data, error.Message);
												throw;
								}
				}
				#endregion
				#region ISinglePathDataAdded Members

				// Declares one variable, named by ResultVariableName and typed as Guid. That
				// matches the VariableType attribute on the property and the type
				// GetEmailContractsexpiringinthenextNdaysResultsComponent takes for its
				// instanceGuid input.
				public JalteZa.Core.Data.DataDefinition[] GetAddedData()
				{
								List<JalteZa.Core.Data.DataDefinition> definitions = new List<JalteZa.Core.Data.DataDefinition>();
								definitions.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(Guid), false));
								return definitions.ToArray();
						}

				#endregion




		}
}
