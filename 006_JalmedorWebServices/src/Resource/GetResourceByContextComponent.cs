/*
 * Calls the GetResourceByContext operation of a ResourceManagementService proxy with one string
 * argument and stores the returned Guid array in the workflow variable whose name is held in
 * Result. Each property setter except OverrideDefaultUrl calls IsValid(true), so RunValidation
 * re-checks the configuration after every edit. WriteToStream and ReadFromStream persist the
 * fields under matching keys, and GetAddedData declares the output variable to the designer. At
 * run time Run resolves every value from data, requires a security token, chooses the endpoint,
 * calls the service and writes or rejects the result.
 */
using System; 
using System.Collections.Generic;
using JalteZa.Framework; 
using Alvovio.Workflow.Core; 
using JalteZa.Core.Data; 
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Graph; 
using System.ComponentModel; 
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets.ComponentPropertySheets;
using JalteZa.Components.Default.Security;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using System.Drawing.Design;

namespace Jalmedor.WebServices.Resource
{
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("GetResourceByContextComponent (SMP 7)")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced","Others")]
	[PropertyPageJoin("Params Usage","input params","output params")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven)]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	public class GetResourceByContextComponent:BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		
		/// <summary>
		/// When true, Run uses the Url value verbatim as the endpoint; when false, Url is only one
		/// input to ASDKServiceHelper.GetServiceUrl.
		/// </summary>
		bool overrideDefaultUrl;
		bool _canReturnNull;

		public GetResourceByContextComponent():base()
		{
			if(DesignMode.IsInDesignMode)
			{
				Url.DefaultValue="http://203.0.113.31/brareza/asdk.ns/ResourceManagementService.asmx";
				string u = "http://203.0.113.31/brareza/asdk.ns/ResourceManagementService.asmx";
				string[] arrSp = u.Split(new Char[] { '/' });
				for (int i = 0; i < arrSp.Length; i++)
				{
					if (i == 2)
					{
						arrSp[i] = "localhost";
					}
				}
				String generatedUrl = String.Join("/", arrSp);
				Url.DefaultValue=generatedUrl;
			}
			
		}
			
		/// <summary>
		/// Defaults to 10000 and is copied unchanged into ws.Timeout in Run.
		/// </summary>
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		[Category("Others")]
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(Int32), false, false)]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}
		
		/// <summary>
		/// With the default Usage_UseOneWay, an empty 'parameters' yields only a non-blocking
		/// warning in RunValidation.
		/// </summary>
		WebParamUsageType _usage_Input_parameters = WebParamUsageType.Usage_UseOneWay;
		VariableOrValueDataType _parameters = new VariableOrValueDataType(typeof(String));
		[Category("inputs")]
		[VariableType(typeof(String), false, false)]
		public VariableOrValueDataType parameters
		{
			get { return _parameters; }
			set { _parameters = value; IsValid(true); }
		}

		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get
			{
				return overrideDefaultUrl;
			}
			set
			{
				overrideDefaultUrl = value;
			}
		}

		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));
		[Category("relative url")]
		[VariableType(typeof(String), false, false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}

		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get {return _canReturnNull; }
			set { _canReturnNull = value; IsValid(true); }
		}
		/// <summary>
		/// Holds the name of the output variable, not its value; Run stores the result with
		/// data[Result].
		/// </summary>
		String _Result = "GetResourceByContextComponentResult";
		[Category("outputs")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(Guid), true, true)]
		[StringNotEmptyRule()]
		public String Result
		{
			get { return _Result; }
			set { _Result = value; IsValid(true); }
		}

		/// <summary>
		/// An empty 'parameters' blocks only under Usage_Mandatory, warns under Usage_UseOneWay and
		/// is ignored otherwise. An empty Url with the override on is also only a warning, so Run
		/// may still receive a null givenUrl.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();
			if (!_parameters.IsFilledIn())
			{
				if (_usage_Input_parameters == WebParamUsageType.Usage_Mandatory)
				{
					list.Add( new InvalidReason(this, "'parameters' must be filled in", "parameters"));
				}
				else
					if (_usage_Input_parameters == WebParamUsageType.Usage_UseOneWay)
					{
						list.Add( new InvalidReason(this, "'parameters' is empty", BreakLevel.NotCausingErrors, "parameters"));
					}
			}
			if (overrideDefaultUrl && (!_Url.IsFilledIn()))
			{				
				list.Add( new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NotCausingErrors, "Url"));				
			}
			return list.GetInvalidReasons();
		}

		#region IStorable Members

 
		/// <summary>
		/// The key strings must match the ones ReadFromStream looks up; renaming one stops saved
		/// components from restoring that field.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_parameters", _usage_Input_parameters);
			stream.AddValue("_parameters", _parameters);
		}


		/// <summary>
		/// Guarded keys keep their field defaults when absent, so older saved data still loads;
		/// _Timeout and _Result are read without a guard. When the usage key exists the field is
		/// set to Usage_UseOneWay, not to the stored value.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
			{
				_Url =(VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl=(bool) stream.GetValue("overrideDefaultUrl",typeof(bool));
			}
			_Timeout =(VariableOrValueDataType) stream.GetValue("_Timeout",typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull"))
			{
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			_Result =(String) stream.GetValue("_Result",typeof(String));
			if (stream.ContainsValue("_usage_Input_parameters")) _usage_Input_parameters = WebParamUsageType.Usage_UseOneWay;
			if (stream.ContainsValue("_parameters")) _parameters = (VariableOrValueDataType) stream.GetValue("_parameters",typeof(VariableOrValueDataType));
		}

		#endregion

		/// <summary>
		/// Returns an empty array when Result is null or "", so no variable is declared;
		/// CanReturnNull is passed through to the declaration.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list= new List<DataDefinition>();
			if (Result != null && Result != "")
				list.Add(new DataDefinition(Result, typeof(System.Guid), true,CanReturnNull));
			return list.ToArray();
		}

		/// <summary>
		/// Every exception is logged with its message and rethrown with a bare throw, which keeps
		/// the original stack trace.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{ 
				// Under Usage_Ignore the parameter becomes this null; the IsValueType check is
				// false for String, so no exception is thrown there.
				object used = null;
				System.String _local_parameters = (System.String) parameters.GetValue(data);
				if (_usage_Input_parameters != WebParamUsageType.Usage_Ignore)
				{
					if (this.IsDebugEnabled)
					{
						if (_local_parameters != null)
						{
							this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "parameters",typeof(System.String), _local_parameters));
						}
						else
						{
							this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "parameters", typeof(System.String)));
						}
					}
				}
				else
				{
					if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					else _local_parameters =(System.String) used;
				}

				ProxySecurityToken credentials;

				String nsName = NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled) this.LogDebug(data, "nsName = " + nsName);
				String givenUrl = (String) Url.GetValue(data);
				bool secure = (bool) UseHTTPS.GetValue(data);
				if (this.IsDebugEnabled) this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (this.IsDebugEnabled)this.LogDebug(data, "Url = " + givenUrl);
				int timeout = (int)(Timeout.GetValue(data));
				if (this.IsDebugEnabled)this.LogDebug(data, "Timeout = " + timeout);

				// Run cannot proceed without a token; it authenticates the proxy before the
				// endpoint and timeout are set.
				credentials = GetSecurityToken(data);
				if (credentials == null) throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				ResourceManagementService ws = new ResourceManagementService();
				credentials.SetAuthentication(ws);
				if (overrideDefaultUrl)
				{
					ws.Url = givenUrl;
				}
				else
				{
					ws.Url = ASDKServiceHelper.GetServiceUrl(givenUrl, nsName, secure);
				}
				ws.Timeout = timeout;
				if (this.IsDebugEnabled)this.LogDebug(data, "Actual Url = " + ws.Url);
							

				// A null result with CanReturnNull true leaves data[Result] unchanged; with it
				// false the error is logged here and again by the catch block before it
				// propagates.
				System.Guid[] returnValue = ws.GetResourceByContext(_local_parameters);
				if (returnValue != null)
				{
					data[Result] = returnValue;
				}
				else if (!CanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (this.IsErrorEnabled) this.LogError(data, ex);
					throw ex;
				}
				if (this.IsDebugEnabled)this.LogDebug(data, "done!");
			}
			catch (Exception ex)
			{
				if (this.IsErrorEnabled) this.LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}


	}
}
