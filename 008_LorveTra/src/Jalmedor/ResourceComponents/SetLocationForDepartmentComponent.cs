/*
 * Sends a department and a location to the resource service's set-location call as a workflow
 * component. Run resolves both inputs and the connection settings from the workflow data and makes
 * the call without storing anything back. For that reason GetAddedData declares no variables, and
 * there is no result name or null-handling setting. WriteToStream and ReadFromStream persist the
 * token name, the connection holders, the department and the location under matching keys.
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
[PropertyPageOrder(new string[] {"Input", "Output", "Notification Server", "Settings"})]
[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7_1)]
[PropertyPageJoin("Advanced", new string[] {"Others"})]
[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Department")]
[ComponentName("SetLocationForDepartment (SMP 7)")]
[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class SetLocationForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
				{
        // These start empty; the getters attach the global server and HTTPS variables on first
        // read when unset.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
				private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
			
		    [Category("NS Config")]
				[PropertyIndex(1)]
				[VariableType(typeof(string), false)]
				[DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
				{
					// Replaces a null field, then adds the global notification server variable if
					// nothing was entered. This getter therefore changes state when read.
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
				[VariableType(typeof(bool), false)]
				[PropertyIndex(2)]
				[DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
				{
					// An unfilled holder falls back to the global HTTPS flag variable.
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
			

        // Holds the name of the variable that carries the ProxySecurityToken, not the token
        // itself.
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
				// A null or empty value becomes the global token variable name, which is then kept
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
			
        // The department to update. The usage text asks that constant values carry an Id.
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
			
        // The location to assign to the department, passed to the service after the department.
        DataTypes.VariableOrValueDataType _location = new DataTypes.VariableOrValueDataType(
					    typeof(LorveTra.Location));
		  [Category("Input")]
			[VariableType(typeof(LorveTra.Location))] 
      [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")] // NOLHO
			public DataTypes.VariableOrValueDataType location
			{
				get 
				{
					return _location;
				} 
				set 
				{
					_location = value;
					IsValid(true);
				}
			}
			

        // Returns the reasons of a newly built list with nothing added, so no reasons of its own
        // are reported.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList Reasons = new InvalidReasonsList();
            return Reasons.GetInvalidReasons();
        }

        // Writes fields rather than getters, so getter defaults are saved only if already applied.
        // There is no result or null flag to persist.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			 
				stream.AddValue("_department", _department);
			stream.AddValue("_location", _location);
							}

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // A token that cannot be read is ignored, and the getter then supplies the global
            // default.
            try
            {
              _securityToken = stream.GetString("_securityToken");
            }
            catch { } // NOLHO

			      // Only the HTTPS key is checked for presence; without it, the initial empty
			      // holder stays.
			      if(stream.ContainsValue("_NSuseHTTPS"))
			      {
				      useHttps = (VariableOrValueDataType)stream.GetValue("_NSuseHTTPS", typeof(VariableOrValueDataType)); // NOLHO
			      }

			      notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)); // NOLHO
			      _department = (DataTypes.VariableOrValueDataType)stream.GetValue("_department", typeof(DataTypes.VariableOrValueDataType)); // NOLHO
			      _location = (DataTypes.VariableOrValueDataType)stream.GetValue("_location", typeof(DataTypes.VariableOrValueDataType)); // NOLHO
			
					}

        // Each input is resolved before the service is created. Any exception is logged at debug
        // level and rethrown.
        public override void Run(IData data)
        {
            try
			{
				    // These casts throw when a resolved value has the wrong type; null values pass
				    // through to the service.
				    LorveTra.Department arg_department = (LorveTra.Department) department.GetValue(data);
				    LorveTra.Location arg_location = (LorveTra.Location) location.GetValue(data);
				    string arg_NotificationServerName = NotificationServerName.GetValue(data) as string;

				    // This unboxing throws when the resolved value is null or is not a bool.
				    bool arg_UseHTTPS = (Boolean) UseHTTPS.GetValue(data);
                    // Looks up the variable named by SecurityToken, by default the global token
                    // variable, and casts its value.
                    ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				    LorveTra.ResourceService service = new LorveTra.ResourceService  ();

					// Nothing from this call is written to data.
					service.SetLocationForDepartment( arg_department, arg_location, arg_NotificationServerName, securityToken, arg_UseHTTPS );
						
				
			}
			catch (Exception e)
			{
          // The message is logged at debug level, and the bare throw keeps the original stack
          // trace.
          LogDebug(data, e.Message);
				  throw;
			}
        }

        // Returns an empty array because Run adds no variables to the workflow data.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> data = new List<DataDefinition>();
			
            return data.ToArray();
        }

    }
}
