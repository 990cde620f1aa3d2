/*
 * Wraps the resource service's location-for-department lookup as a workflow component. The
 * department input and the connection settings each hold a literal value or a workflow variable
 * name. Run resolves them from the data it receives, calls the service, and stores the returned
 * value under ResultVariableName. Depending on MethodCanReturnNull, a null result is either
 * accepted or turned into an exception. WriteToStream and ReadFromStream keep the settings under
 * paired string keys, and GetAddedData declares the result variable as a Location.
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

[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Department")]
[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
[ComponentName("GetLocationForDepartment (SMP 7)")]
[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7_1)]
[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
[PropertyPageJoin("Advanced", new string[] {"Others"})]
[PropertyPageOrder(new string[] {"Input", "Output", "Notification Server", "Settings"})]
    public class GetLocationForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
				{
        // These start as empty holders; the defaults are attached lazily by the getters, not here.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
				private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
			
		    [PropertyIndex(1)]
				[Category("NS Config")]
				[DisplayName("Notification Server Address")]
				[VariableTypeAttribute(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
				{
					// Replaces a null field with a new string holder. If nothing was entered, it
					// adds the global notification server variable, so an unset address falls back
					// to that global.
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
				[DisplayName("Use HTTPS")]
				[VariableTypeAttribute(typeof(bool), false)]
				[PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
				{
					// An unfilled holder gets the global HTTPS flag variable. Run later unboxes
					// the resolved value as a bool.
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
			

        // Stores a variable name, not a token. Run reads data[name] and casts the value to
        // ProxySecurityToken, so the cast fails at run time if that variable holds another type.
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
				// A null or empty value is replaced with the global token variable name and kept
				// in the field.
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
			
        // Holds the Department that Run hands to the service. The usage text asks that a constant
        // value carry its Id.
        DataTypes.VariableOrValueDataType _department = new DataTypes.VariableOrValueDataType(
				     	typeof(LorveTra.Department));
      [Category("Input")]
		  [VariableType(typeof(LorveTra.Department))] 
    [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")] // NOLHO
		public DataTypes.VariableOrValueDataType department
		{
			get 
			{
				return _department;
			} 
			set 
			{
				_department = value;
				IsValid(true);
			}
		}
			
			// Read by both Run and GetAddedData, and persisted under the "_canReturnNull" key.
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
			
        // The default "GetLocationForDepartment_Result" is the variable name Run writes and
        // GetAddedData declares.
        string _resultName = "GetLocationForDepartment_Result";
        /// <summary>
        /// Variable where the result should stored
        /// </summary>
		    [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [StringNotEmptyRule]
			  [VariableType(typeof(LorveTra.Location), false, true)] 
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
			

        // Nothing is added to the new list before its reasons are returned, so no reasons of this
        // component's own are reported.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList Reasons = new InvalidReasonsList();
            return Reasons.GetInvalidReasons();
        }

        // Persists the backing fields directly, so the getter defaults are saved only if a getter
        // has already run. Key names must match ReadFromStream.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			 
				stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_department", _department);
							}

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // A failure reading the token is ignored. The field stays as it was, and the getter
            // falls back to the global token variable.
            try
            {
              _securityToken = stream.GetString("_securityToken");
            }
            catch { } // NOLHO

			      // The HTTPS holder is replaced only when the stream carries its key; otherwise
			      // the initial empty holder remains.
			      if(stream.ContainsValue("_NSuseHTTPS"))
			      {
				      useHttps = (VariableOrValueDataType)stream.GetValue("_NSuseHTTPS", typeof(VariableOrValueDataType)); // NOLHO
			      }

			      notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)); // NOLHO
			      _canReturnNull = stream.GetBoolean("_canReturnNull");
			      _resultName = stream.GetString("_resultName");
			      _department = (DataTypes.VariableOrValueDataType)stream.GetValue("_department", typeof(DataTypes.VariableOrValueDataType)); // NOLHO
			
					}

        // Resolves all inputs first, then calls the service once and applies the null rule to the
        // stored result.
        public override void Run(IData data)
        {
            try
			{
				    // This cast throws when the resolved value is not a Department; a null value
				    // is passed on to the service unchanged.
				    LorveTra.Department arg_department = (LorveTra.Department) department.GetValue(data);
				    string arg_NotificationServerName = NotificationServerName.GetValue(data) as string;

				    // This unboxing throws when the resolved HTTPS value is null or is not a bool.
				    bool arg_UseHTTPS = (Boolean) UseHTTPS.GetValue(data);
                    ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				    LorveTra.ResourceService service = new LorveTra.ResourceService  ();

				    string resultVariableName = ResultVariableName;
					// The result lands in data before it is checked, so a null is stored even when
					// the next step throws.
					data[resultVariableName] = service.GetLocationForDepartment( arg_department, arg_NotificationServerName, securityToken, arg_UseHTTPS );
										// Example: if the service returns null and
										// MethodCanReturnNull is false,
										// data["GetLocationForDepartment_Result"] holds null and
										// "Null return is not allowed" is thrown.
										if (data[resultVariableName] == null &&
                        MethodCanReturnNull)
					    return;
				
					if (data[resultVariableName] == null &&
                         !MethodCanReturnNull)
					    {
					      Exception ex = new Exception( "Null return is not allowed" );
						  if( IsErrorEnabled )
						  	LogError( data, ex );
						  throw ex;
					    }
			}
			catch (Exception e)
			{
          // Every exception from the block, including the null-result one, is logged at debug
          // level and rethrown with its stack trace intact.
          LogDebug(data, e.Message);
				  throw;
			}
        }

        // Declares a single Location variable. The four-argument DataDefinition is used only when
        // MethodCanReturnNull is true.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> data = new List<DataDefinition>();
			   if (MethodCanReturnNull)
				data.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Location), false, true));
			else
				data.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Location), false));	
					
            return data.ToArray();
        }

    }
}
