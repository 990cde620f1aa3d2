/*
 * Wraps one call to the resource service's department listing as a workflow component whose
 * settings the host edits and saves. Each input holds either a literal value or the name of a
 * workflow variable. Run resolves the inputs against the data it is given, calls the service, and
 * stores what comes back in that data under ResultVariableName. WriteToStream and ReadFromStream
 * keep the same fields under paired string keys, so a key renamed in one must be renamed in the
 * other. GetAddedData tells the host which variable Run creates, and its definition depends on
 * MethodCanReturnNull.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Resources;
using System.Text;
using System.Xml.Serialization;

namespace Jalmedor.ResourceComponents
{
  using System;
  using JalteZa.Core.PropertySheets;
  using JalteZa.Framework;
  using JalteZa.Core;
  using JalteZa.Core.Data;
  using JalteZa.Core.Data.DataTypes;
  using JalteZa.Core.Data.TypeEditors;
  using Alvovio.Workflow.Core;
  using System.ComponentModel;
  using System.Drawing.Design;
  using JalteZa.Core.Logging;
  using System.Text;
  using System.Collections.Generic;
  using JalteZa.Components.Default.Security;
  using DataTypes = JalteZa.Core.Data.DataTypes;

[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7_1)]
[ComponentName("GetAllDepartments (SMP 7)")]
[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Department")]
[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
[PropertyPageJoin("Advanced", new string[] {"Others"})]
[PropertyPageOrder(new string[] {"Input", "Output", "Notification Server", "Settings"})]
    public class GetAllDepartmentsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
				{
        // Both holders start empty. The getters below attach a default global variable the first
        // time they are read while still unset.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
				private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
			
		    [Category("NS Config")]
				[VariableTypeAttribute(typeof(string), false)]
				[PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
				{
					// Replaces a null field with a new string holder. If nothing was entered, it
					// adds the global notification server variable, so reading the property can
					// change the field.
					get
					{
						if(notificationServerName == null)
						{
							notificationServerName = new VariableOrValueDataType(typeof(string)) ;
						}
						if(!notificationServerName.IsFilledIn())
						{
							notificationServerName.Variables.Add("[Global].NotificationServer");
						}
						return notificationServerName;
					}
					set
					{
						notificationServerName = value;
					}
				}
			
		    [Category("NS Config")]
				[VariableTypeAttribute(typeof(bool), false)]
				[PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
				{
					// Same fallback as NotificationServerName: an unfilled holder is pointed at
					// the global HTTPS flag variable.
					get
					{
						if(useHttps== null)
						{
							useHttps = new VariableOrValueDataType(typeof(bool)) ;
						}
						if(!useHttps.IsFilledIn())
						{
							useHttps.Variables.Add("[Global].NSUsesHTTPS");
						}
						return useHttps;
					}
					set
					{
						useHttps = value;
					}
				}
			

        // Holds the name of a workflow variable, not the token itself. Run looks that name up in
        // the data and casts the stored value to ProxySecurityToken.
        string _securityToken;
        /// <summary>
        /// Security token value id.
        /// Should be fetched from Global.NSAuthenticationToken
        /// </summary>
		    [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
				// A null or empty value falls back to the global token variable name, so the
				// getter never hands back an empty name.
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
			
        // Holds an array of DepartmentDataClasses that Run passes to the service as the first
        // argument.
        DataTypes.ArrayBuilderDataType _fetchDataWith = new DataTypes.ArrayBuilderDataType(
						typeof(LorveTra.DepartmentDataClasses));
	  [Category("Input")]
    [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")] // NOLHO
		[VariableType(typeof(LorveTra.DepartmentDataClasses), true, false)] 
   	public DataTypes.ArrayBuilderDataType fetchDataWith
		{
			get 
			{
				return _fetchDataWith;
			} 
			set 
			{
				_fetchDataWith = value;
				IsValid(true);
			}
		}
			
			// Decides whether Run accepts a null service result, and which DataDefinition form
			// GetAddedData declares.
			private bool _canReturnNull;

    [Category("output")]
		public Boolean MethodCanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
			}
		}
			
        string _resultName = "GetAllDepartments_Result";
        /// <summary>
        /// Variable where the result should stored
        /// </summary>
		    [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [StringNotEmptyRule]
			  [VariableType(typeof(LorveTra.Department), true, true)] 
        public string ResultVariableName 
        {
			    get 
			    {
				    return _resultName;
			    }
			    set 
			    {
					    _resultName = value;
				    IsValid(true);
			    }
        }
			

        // Builds a new InvalidReasonsList and adds nothing to it before returning its reasons, so
        // this component contributes no reasons of its own.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList Reasons = new InvalidReasonsList();
            return Reasons.GetInvalidReasons();
        }

        // Writes the backing fields rather than the getters, so the global defaults are stored
        // only if a getter has already attached them. Each key must match the one read in
        // ReadFromStream.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			 
				stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_fetchDataWith", _fetchDataWith);
							}

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // A failed token read is swallowed and the field is left as it was; the SecurityToken
            // getter then supplies the global default.
            try
            {
              _securityToken = stream.GetString("_securityToken");
            }
            catch { } // NOLHO

			      // When a stream has no HTTPS key, the field keeps its initial empty holder, and
			      // the getter later attaches the global default.
			      if(stream.ContainsValue("_NSuseHTTPS"))
			      {
				      useHttps = (VariableOrValueDataType)stream.GetValue("_NSuseHTTPS", typeof(VariableOrValueDataType)); // NOLHO
			      }

			      notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)); // NOLHO
			      _canReturnNull = stream.GetBoolean("_canReturnNull");
			      _resultName = stream.GetString("_resultName");
			      _fetchDataWith = (DataTypes.ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(DataTypes.ArrayBuilderDataType)); // NOLHO
			
					}

        // Every input is resolved before the service object is created, so a bad cast or unboxing
        // fails before the call is made.
        public override void Run(IData data)
        {
            try
			{
				    // This cast throws InvalidCastException when the resolved value is not a
				    // DepartmentDataClasses array; a null value passes through.
				    LorveTra.DepartmentDataClasses[] arg_fetchDataWith = (LorveTra.DepartmentDataClasses[]) fetchDataWith.GetValue(data);
				    // The as operator yields null instead of throwing when the resolved address is
				    // not a string.
				    string arg_NotificationServerName = NotificationServerName.GetValue(data) as string;

				    // This unboxing throws when the resolved value is null or is not a bool.
				    bool arg_UseHTTPS = (Boolean) UseHTTPS.GetValue(data);
                    ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				    LorveTra.ResourceService service = new LorveTra.ResourceService  ();

				    string resultVariableName = ResultVariableName;
					// The result is stored before the null checks, so a null result still sets the
					// variable to null even on the path that then throws.
					data[resultVariableName] = service.GetAllDepartments( arg_fetchDataWith, arg_NotificationServerName, securityToken, arg_UseHTTPS );
										// Example: with the default name and a null service
										// result, data["GetAllDepartments_Result"] is null. The
										// run ends quietly if MethodCanReturnNull is true;
										// otherwise the exception below is thrown.
										if (data[resultVariableName] == null &&
                        MethodCanReturnNull)
					    return;
				
					if (data[resultVariableName] == null &&
                         !MethodCanReturnNull)
					    {
					      Exception ex = new Exception( "Null return is not allowed" );
						  // Logs as an error only when error logging is enabled. The catch below
						  // also logs the same message at debug level before rethrowing.
						  if( IsErrorEnabled )
						  	LogError( data, ex );
						  throw ex;
					    }
			}
			catch (Exception e)
			{
          LogDebug(data, e.Message);
				  // A bare throw rethrows the caught exception with its original stack trace.
				  throw;
			}
        }

        // Declares the result variable as Department[]; the trailing true argument is passed only
        // when null results are allowed.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> data = new List<DataDefinition>();
			   if (MethodCanReturnNull)
				data.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Department[]), true, true));
			else
				data.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Department[]), true));	
					
            return data.ToArray();
        }

    }
}
