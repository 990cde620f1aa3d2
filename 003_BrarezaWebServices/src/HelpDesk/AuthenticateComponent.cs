/*
 * Calls the help desk web service's Authenticate operation with a worker guid and stores the
 * returned value in a process variable. Designer properties hold the guid input, the timeout, an
 * optional explicit endpoint, and the output variable's name and nullability. A usage setting
 * decides how an empty guid is validated and whether the guid is sent at all. The stream methods
 * persist the settings, and GetAddedData declares the output variable. Run resolves the guid and
 * the connection settings against the current data, then builds an authenticated proxy and picks
 * the endpoint. It then calls Authenticate and writes the result under the Result name.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Components;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.PropertySheets.Validation;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Utilities;
using System.Drawing.Design;
using System.ComponentModel;
using JalteZa.Components.Default.Security;

namespace  Brareza.WebServices.HelpDesk
{

/// <summary>
/// Component fail if service not available
/// </summary>

	[Serializable]
	[ComponentCategory("Brareza.Web Services.HelpDesk")]
	[PropertyPageJoin("Configuration", new string[] { "relative url","headers","inputs","outputs" } )]
	[PropertyPageJoin("Advanced", new string[] { "Others" } )]
	[PropertyPageJoin("Params Usage", new string[] { "input params","output params" } )]
	[PropertyPageOrder( new string[] { "Configuration","Advanced","Params Usage","Notification Server","Settings" } )]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent) )]
	public class AuthenticateComponent : BaseBrarezaSinglePathWSComponent, IStorable,ISinglePathDataAdded,IValidWithNofication
	{
		#region linking fields
		// When true, the Url property is the endpoint as given. When false, it is a base that the
		// service-url helper combines with the notification server name and HTTPS flag.
		private bool overrideDefaultUrl = false;
		// Holds a fixed value or a variable reference, defaulting to 10000. Run casts the resolved
		// value to int and assigns it to the proxy's Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof( Int32 ),10000);
		// Controls both validation of an empty guid and, in Run, whether the guid is sent or
		// replaced by null.
		private WebParamUsageType _usage_Input_serviceWorkerGuid = WebParamUsageType.ValueType;
		private VariableOrValueDataType _serviceWorkerGuid = new VariableOrValueDataType(typeof( System.String ));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof( System.String ));
		private bool _canReturnNull = false;
		private string _Result = "AuthenticateComponentResult";


		#endregion
		
		public AuthenticateComponent()
		{
			#region call if in designer
			// A default endpoint is filled in only in the designer. At run time Url keeps its
			// configured or deserialized value.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/aexhd/webService.asmx";
				string[] parts = Url.DefaultValue.ToString().Split('/');
				for (int i = 0; i < parts.Length; i++)
				{
					if (i == 2)
						parts[i] = "localhost";
				}
				Url.DefaultValue	=string.Join("/", parts);
			}
			#endregion
		}
		#region Property Definitions
		[VariableType( typeof( Int32 ),false, false)]
		[VariableOrValueNotEmptyRule]
		[Category("Others" )]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			// Setters calling IsValid(true) refresh validation right away, so the designer
			// reflects the new value.
			set { _Timeout = value; IsValid( true ); }
		}

		[VariableType( typeof( System.String ),false, false)]
		[Category("inputs" )]
		public VariableOrValueDataType serviceWorkerGuid
		{
			get { return _serviceWorkerGuid; }
			set { _serviceWorkerGuid = value; IsValid( true ); }
		}

		[DefaultValue(false)]
		[PropertyIndex(0)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set 
			{
                overrideDefaultUrl = value; 
			}
		}

		// The property is visible only while OverrideDefaultUrl is true, the one case in which an
		// empty value is an error.
		[HideIfValueIs("OverrideDefaultUrl",false)]
		[VariableType( typeof( System.String ),false, false)]
		[PropertyIndex(1)]
		[Category("relative url" )]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid( true ); }
		}


		[PropertyIndex(0)]
		[Category("outputs" )]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; IsValid( true ); }
		}

		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType( typeof( System.Int64 ),false, true)]
		[StringNotEmptyRule]
		[Category("outputs" )]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; IsValid( true ); }
		}


		#endregion Property Definitions

		#region IValid Members && validation code
		protected override InvalidReason [] RunValidation()
		{

            InvalidReasonsList invalidReasons = new InvalidReasonsList();
			// How an empty guid is reported depends on the usage setting. Mandatory adds a reason
			// without a break level, ValueType adds one at BreakLevel.Level0, and any other usage
			// adds nothing.
			if (!_serviceWorkerGuid.IsFilledIn())
			{
				if (_usage_Input_serviceWorkerGuid == WebParamUsageType.Mandatory)
					invalidReasons.Add(
						new InvalidReason(
						this, "'serviceWorkerGuid' must be filled in", new string [] {"serviceWorkerGuid"}
						)
						);
				else if(_usage_Input_serviceWorkerGuid == WebParamUsageType.ValueType)
					invalidReasons.Add(
						new InvalidReason(
						this, "'serviceWorkerGuid' is empty",BreakLevel.Level0, new string [] {"serviceWorkerGuid"}
						)
						);
			}
			// Url must be set only under the override, because otherwise the helper supplies the
			// endpoint.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				invalidReasons.Add(
					new InvalidReason(
						this, "'Url' must be filled in if 'OverrideDefaultUrl' is set",BreakLevel.Level0, new string [] {"Url"}
						)
					);

            return invalidReasons.GetInvalidReasons();
		}


		#endregion

		#region Stream methods
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_serviceWorkerGuid",_usage_Input_serviceWorkerGuid);
			stream.AddValue("_serviceWorkerGuid", _serviceWorkerGuid);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Keys guarded by ContainsValue fall back to their field initializers when missing
			// from the stream. _Timeout and _Result are read unconditionally.
			if ( stream.ContainsValue("_Url" ))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url",typeof(VariableOrValueDataType));
			if ( stream.ContainsValue("overrideDefaultUrl" ))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout",typeof(VariableOrValueDataType));
			if ( stream.ContainsValue("_canReturnNull" ))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result",typeof(string));
			if(stream.ContainsValue("_usage_Input_serviceWorkerGuid"))
			{
				_usage_Input_serviceWorkerGuid = WebParamUsageType.ValueType;
			}
			// The guid binding is restored only when the stream holds it. Otherwise the empty
			// string-typed value from the initializer stays.
			if(stream.ContainsValue("_serviceWorkerGuid"))
			{
				_serviceWorkerGuid = (VariableOrValueDataType)stream.GetValue("_serviceWorkerGuid",typeof(VariableOrValueDataType));
			}
		}
		#endregion

		#region IAddedData Members
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> addedData = new List<DataDefinition>();
			// A null or empty output name yields an empty array. Otherwise a single Int64
			// definition is declared, nullable when CanReturnNull is set.
			if (Result != null && Result != "")
			{
				addedData.Add( new DataDefinition( Result, typeof(Int64),false, CanReturnNull));
			}
			return addedData.ToArray();
		}
		#endregion

		#region Run Method

		public override void Run( IData data )
		{
            try
            {
                object retval = null;

				string p_serviceWorkerGuid = (string)serviceWorkerGuid.GetValue(data);
				// For any usage except Ignore, the resolved value is passed through unchanged,
				// null included. Debug logging distinguishes a null value from a set one.
				if (_usage_Input_serviceWorkerGuid != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if(p_serviceWorkerGuid != null)
							LogDebug(data , string.Format("Param {0} of type = {1} and value = {2}", "serviceWorkerGuid" ,typeof(string), p_serviceWorkerGuid));
						else
							LogDebug(data , string.Format("Param {0} of type = {1} and value is NULL", "serviceWorkerGuid" ,typeof(string)));
					}
				}
				else
				{
					// For string IsValueType is false, so an ignored guid is sent to the service
					// as null instead of failing the run.
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					p_serviceWorkerGuid = null;
				}

                #region get serviceUrl

                // Every connection setting is resolved against this run's data, so a
                // variable-bound property yields the variable's current value.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                    LogDebug(data, "nsName = " + nsName);

                string baseUrl = (string)Url.GetValue(data);
                bool useHttps = (bool)UseHTTPS.GetValue(data);
    
				if(IsDebugEnabled)
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if(IsDebugEnabled)
					LogDebug(data, "Url = " + baseUrl);
    

                int timeout = (int)Timeout.GetValue(data);
    
			   if(IsDebugEnabled)
				   LogDebug(data, "Timeout = " + timeout.ToString() );

			   // The security token must come from an earlier component in the process. Without it
			   // the run ends before a proxy exists.
			   ProxySecurityToken securityToken= GetSecurityToken(data);
                if (securityToken == null)
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

                WebService proxy = new WebService();
                securityToken.SetAuthentication(proxy);


                if (overrideDefaultUrl)
                {
                    proxy.Url = baseUrl; // use the provided url
                }
                else
                {
                    // Without the override, the helper builds the endpoint from the base Url, the
                    // notification server name and the HTTPS flag.
                    proxy.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(baseUrl , nsName, useHttps);
                }

                proxy.Timeout = timeout;

                
                if (IsDebugEnabled)
                    LogDebug(data, "Actual Url = " + proxy.Url);

                #endregion

				// The guid, or null when ignored, is the call's only argument. The result goes to
				// the variable that GetAddedData declared.
				retval = proxy.Authenticate(p_serviceWorkerGuid);
                data[Result] = retval; 

                if (IsDebugEnabled)
                    LogDebug(data, "done!");
            }

            catch (Exception e)
            {
                if (IsErrorEnabled)
                    LogError(data, "Exception at Run method with message :" + e.Message);
                // The bare throw keeps the original exception and stack trace after only its
                // message is logged, so the workflow still fails.
                throw;
            }
        }
		#endregion
	
	}


}

#pragma warning restore 1591
