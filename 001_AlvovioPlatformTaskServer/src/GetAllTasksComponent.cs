/*
 * Calls a SOAP web service's GetAllTasks operation and stores the returned array of workflow task
 * definitions in the process data under a configurable variable name. The properties hold the URL
 * override, the timeout, whether a null response is allowed and the output variable name.
 * WriteToStream and ReadFromStream persist these under matching keys, and GetAddedData declares
 * the output variable. Run resolves each setting against the data, gets an authenticated proxy
 * from ServiceHelper.GetService, optionally replaces its URL, sets its timeout and then makes the
 * call.
 */
namespace Alvovio.Platform.TaskServer
{
	using System;

	using JalteZa.Framework;
	using JalteZa.Core;
	using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Components.Default.Security;
	using Alvovio.Workflow.Core;
    using System.Collections.Generic;
    using System.Drawing.Design;
    using System.ComponentModel;

    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Platform.Task Server")]
    [PropertyPageJoin("Configuration", 
        new string[] { "relative url", "headers", "inputs", "outputs"})]
    [PropertyPageJoin("Advanced",
        new string[] { "Others"})]
    [PropertyPageJoin("Params Usage",
        new string[] {"input params", "output params"})]
    [PropertyPageOrder(new string[] { "Configuration" , "Advanced", "Params Usage", "Notification Server", "Settings" })]
    [Serializable]
    public class GetAllTasksComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		#region Properties

        // Passed to the proxy's Timeout in Run, which SoapHttpClientProtocol reads as
        // milliseconds, so the default 10000 waits 10 seconds.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int),10000);
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(int))]
        [Category("Others")]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set { 
                _Timeout = value;
                IsValid(true);
            }
        }


        // When false, the designer hides Url, Run ignores it and the proxy keeps the URL built by
        // ServiceHelper.GetService.
        private bool overrideDefaultUrl = false;
        [PropertyIndex(0)]
        [Category("relative url")]
        [System.ComponentModel.DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }

        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string))]
        [Category("relative url")]
        [PropertyIndex(1)]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set { 
                _Url = value;
                // RunValidation reads _Url, so changing it can change the validation result.
                IsValid(true);
            }
        }

        // Decides whether a null service response throws in Run, and is also passed to the
        // DataDefinition that GetAddedData declares.
        private bool _canReturnNull = false;
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set { 
                _canReturnNull = value;
                IsValid(true);
            }
        }
        // Name of the data variable that receives the task definition array; a null or empty name
        // makes GetAddedData declare nothing.
        private string _Result = "GetAllTasksComponentResult";
        [StringNotEmptyRule]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(Alvovio.Platform.TaskServer.WorkflowTaskDefinition), true, true)]
        [Category("outputs")]
        public string Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
                IsValid(true);
            }
        }
        #endregion

        #region Constructor

        public GetAllTasksComponent()
            : base()
        {
            // The default URL is assigned only at design time.
            if (DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://192.168.20.249/Alvovio.Workflow.Web/WorkflowTasks.asmx";
            }
        }

	    #endregion

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidList = new InvalidReasonsList();
            // For example, with the override on and Url empty, one NoRun reason is returned; with
            // the override off, Url is not checked at all.
            if (overrideDefaultUrl && !_Url.IsFilledIn())
            {
                invalidList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoRun, "Url"));
            }
		    return invalidList.GetInvalidReasons();
		}


		#region ObjectReadWrite Implementation
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base fields are written first, and each key here must match the key ReadFromStream
			// looks up.
			base.WriteToStream (stream);

			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);

			stream.AddValue("_Timeout", this._Timeout);

			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);

		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			// Url, overrideDefaultUrl and _canReturnNull are read only when their key exists, so a
			// stream without them keeps the field initializer values.
			if (stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("_canReturnNull"))
				this._canReturnNull = stream.GetBoolean("_canReturnNull");

			_Result = (string)stream.GetValue("_Result", typeof(string));

		}

		#endregion		

		#region Setup Data
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			// A null or empty Result yields an empty array, so no variable is added.
			if ( this.Result != null &&  this.Result != string.Empty )
			{
				list.Add( new DataDefinition(this.Result, typeof(Alvovio.Platform.TaskServer.WorkflowTaskDefinition), true, CanReturnNull) );
			}					
			return list.ToArray();
		}
		#endregion

		#region Run ...
		public override void Run(IData data)
		{
			try
			{
				object returnValue = null;

				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);					

				// Url is evaluated and logged even when the override is off; it is applied only
				// further down.
				string urlstr = (string)Url.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + urlstr);

				int i_Timeout = (int)Timeout.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "Timeout = " + i_Timeout.ToString());

				ProxySecurityToken token = GetSecurityToken(data);
				// A missing token stops the run before any proxy is created or any request is
				// sent.
				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				Alvovio.Platform.TaskServer.WorkflowTasks myService = ServiceHelper.GetService(nsName, this.OverrideDefaultNS, token);

				// This runs after GetService so that the configured URL replaces the one derived
				// from the notification server name.
				if (overrideDefaultUrl)
				{
					myService.Url = urlstr;
				}
				myService.Timeout = i_Timeout;

				if (IsDebugEnabled) LogDebug(data, "Actual Url = " + myService.Url);

				Alvovio.Platform.TaskServer.WorkflowTaskDefinition[] myDefinition = myService.GetAllTasks();

				// Any non-null array, even an empty one, is stored; a null response with
				// CanReturnNull set leaves data[Result] unchanged.
				if (myDefinition != null)
				{
					data[Result] = myDefinition;
				}
				else
				{
					if (!CanReturnNull)
					{
						Exception ex = new Exception("Null return is not allowed");
						if (IsErrorEnabled) LogError(data, ex);
						throw ex;
					}
				}

				if (IsDebugEnabled) LogDebug(data, "done!");
			}
			catch( Exception ex)
			{
				// Only the message is logged here, and the bare throw rethrows the original
				// exception with its stack trace.
				if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
		#endregion

	}
	public class ServiceHelper
	{
		/// <summary>
		/// The URL set in the proxy's constructor is replaced by one that
		/// BrarezaUtil.GetWebServiceURL builds from the relative service path, the server name and
		/// the override flag; the token then applies its authentication to the proxy.
		/// </summary>
		public static Alvovio.Platform.TaskServer.WorkflowTasks GetService(string nsName, bool overrideDefaultNS, ProxySecurityToken token)
		{
			Alvovio.Platform.TaskServer.WorkflowTasks myService = new Alvovio.Platform.TaskServer.WorkflowTasks();
			myService.Url = BrarezaUtil.GetWebServiceURL("/Alvovio.Workflow.Web/WorkflowTasks.asmx", nsName, overrideDefaultNS) ;

			token.SetAuthentication(myService);

			return myService;
		}
	}
}
