/*
 * Configures and runs a workflow step that calls CreateOrganizationalView on a scoping management
 * web service with a name and a description, then stores the returned Guid in the workflow data.
 * It follows the same pattern of paired value and usage fields, validation, stream persistence and
 * proxy setup as the other service components. It also adds an output: Result holds the name of
 * the variable that receives the Guid. GetAddedData declares that variable to the workflow, and
 * Run writes the value under the same name, so the two must agree.
 */
using System;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa.Framework;
using System.ComponentModel;
using JalteZa.Core.Data.DataTypes;
using System.Drawing.Design;
using JalteZa.Core.Data;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using JalteZa.Brareza.ASDKGenerator7;
using System.Windows.Forms;
using JalteZa.Core.PropertySheets;
using System.Web.Services.Protocols;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Utilities;
namespace Jalmedor.WebServices.Scoping
{
	[ComponentName("CreateOrganizationalViewComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Iceland)]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	public class CreateOrganizationalViewComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, IOrchestrationComponent
	{
		/// <summary>
		/// When false, the proxy URL is built by ASDKServiceHelper from Url, the server name and
		/// the HTTPS flag; when true, Url is used verbatim.
		/// </summary>
		bool overrideDefaultUrl = false;
		/// <summary>
		/// Passed into the DataDefinition for Result, marking whether the declared Guid output may
		/// be null.
		/// </summary>
		bool _canReturnNull = false;
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		/// <summary>
		/// CanBeNull makes an empty name a low-level reason, UsedInWebCall makes it an error, and
		/// Ignored makes Run send null.
		/// </summary>
		WebParamUsageType _usage_Input_name = WebParamUsageType.CanBeNull;
		VariableOrValueDataType _name = new VariableOrValueDataType(typeof(System.String));
		WebParamUsageType _usage_Input_description = WebParamUsageType.CanBeNull;
		VariableOrValueDataType _description = new VariableOrValueDataType(typeof(System.String));
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
		/// <summary>
		/// The default output variable name; StringNotEmptyRule on Result reports an empty name
		/// during validation.
		/// </summary>
		string _Result = "CreateOrganizationalViewComponentResult";
		public CreateOrganizationalViewComponent()
            : base()
        {
            // The URL default is only set when running inside the designer.
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = @"http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
                /* Use localhost */
                string url = @"http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
                string[] parts = url.Split('/');
                for (int i = 0; i < parts.Length; i++)
                {
                    if (i == 2)
                    {
                        parts[i] = "localhost";
                    }
                }
                string newUrl = string.Join("/", parts);
                // This assignment replaces the earlier default, leaving the localhost form.
                this.Url.DefaultValue = newUrl;
            }
        }

        [PropertyIndex(0)]
        [DefaultValue(false)]
        [Category("relative url")]
        public bool OverrideDefaultUrl
        {
            // Toggling this shows or hides Url, through HideIfValueIs on that property.
            get { return overrideDefaultUrl; }
            set
            {
                overrideDefaultUrl = value;
            }
        }

        [PropertyIndex(1)]
        [Category("relative url")]
        [VariableType(typeof(string))]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get
            {
                return _Url;
            }
            set
            {
                _Url = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Timeout must be filled in, because Run unboxes the resolved value straight to int.
        /// </summary>
        [Category("Others")]
        [VariableType(typeof(Int32))]
        [VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
			set
			{
                _Timeout = value;
				IsValid( true );
			}
        }

		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get
			{
				return this._canReturnNull;
			}
			set
			{
				this._canReturnNull = value;
				IsValid( true );
			}
		}
		/// <summary>
		/// The VariableTypeEditor lets the user pick or type the name of the variable that will
		/// receive the Guid.
		/// </summary>
		[VariableType(typeof (System.Guid), false, true)]
		[Category("outputs")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule()]
		public string Result
		{
			get
			{
				return this._Result;
			}
			set
			{
				this._Result = value;
				IsValid( true );
			}
		}
    	[Category("inputs")]
    	[VariableType(typeof (System.String))]
		public VariableOrValueDataType name
		{
			set
			{
				this._name = value;
				IsValid( true );
			}
			get
			{
				return this._name;
			}
		}
    	[VariableType(typeof (System.String))]
		[Category("inputs")]
		public VariableOrValueDataType description
		{
			set
			{
				this._description = value;
				IsValid( true );
			}
			get
			{
				return this._description;
			}
		}
		/// <summary>
		/// Adds a reason for each empty input according to its usage flag, and a low-level reason
		/// when the override is on but Url is empty; Ignored inputs add nothing.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
            InvalidReasonsList list = new InvalidReasonsList();
            if (!this._name.IsFilledIn()) 
            {
                // For example, an empty name with UsedInWebCall adds a reason at InvalidReason's
                // default level, and with CanBeNull a BreakLevel.Low one.
                if (this._usage_Input_name == WebParamUsageType.UsedInWebCall)
                {
                    list.Add(new InvalidReason(this, "'name' must be filled in", new string [] {"name"}));
                }
                else if (this._usage_Input_name == WebParamUsageType.CanBeNull)
                {
                    list.Add(new InvalidReason(this, "'name' is empty", BreakLevel.Low,new string [] {"name"}));
                }
            }
            if (!this._description.IsFilledIn()) 
            {
                if (this._usage_Input_description == WebParamUsageType.UsedInWebCall)
                {
                    list.Add(new InvalidReason(this, "'description' must be filled in", new string [] {"description"}));
                }
                else if (this._usage_Input_description == WebParamUsageType.CanBeNull)
                {
                    list.Add(new InvalidReason(this, "'description' is empty", BreakLevel.Low,new string [] {"description"}));
                }
            }
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Low, "Url"));
            }

            return list.GetInvalidReasons();
		}
        /// <summary>
        /// The keys must match those read back in ReadFromStream, and the base class state is
        /// written first on both sides.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue( "_canReturnNull", this._canReturnNull);
            stream.AddValue( "_Result", this._Result);
            stream.AddValue( "_usage_Input_name",this._usage_Input_name);
            stream.AddValue( "_name", this._name);
            stream.AddValue( "_usage_Input_description",this._usage_Input_description);
            stream.AddValue( "_description", this._description);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Guarded keys leave their fields at the initializer values when a stream does not
            // contain them.
            if(stream.ContainsValue("_Url"))
            {
                this._Url = (VariableOrValueDataType)stream.GetValue("_Url",typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout",typeof(VariableOrValueDataType));
            if( stream.ContainsValue( "_canReturnNull"))
            {
                this._canReturnNull = stream.GetBoolean( "_canReturnNull");
            }
			// Like _Timeout, _Result is read without a presence check, unlike the optional keys
			// around it.
			this._Result = (string)stream.GetValue( "_Result", typeof(string));
            if( stream.ContainsValue( "_usage_Input_name"))
            {
			   this._usage_Input_name = WebParamUsageType.CanBeNull;
            }
            if( stream.ContainsValue( "_name"))
            {
			   this._name = (VariableOrValueDataType)stream.GetValue( "_name",typeof(VariableOrValueDataType));
            }
            if( stream.ContainsValue( "_usage_Input_description"))
            {
			   this._usage_Input_description = WebParamUsageType.CanBeNull;
            }
            if( stream.ContainsValue( "_description"))
            {
			   this._description = (VariableOrValueDataType)stream.GetValue( "_description",typeof(VariableOrValueDataType));
            }
        }
		/// <summary>
		/// Declares the output variable so later steps can see it; an empty or null Result declares
		/// nothing, although Run still writes data[Result].
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> retVal = new List<DataDefinition>();
			if(this.Result != null && this.Result != "")
			{
				// The declared type must stay System.Guid to match the value Run stores and the
				// VariableType attribute on Result.
				retVal.Add(new DataDefinition(this.Result, typeof(System.Guid), false, this.CanReturnNull));
			}
			return retVal.ToArray();
		}
		/// <summary>
		/// Resolves inputs, server name, URL, HTTPS flag and timeout, authenticates a new proxy,
		/// calls the service once and stores the returned Guid under Result.
		/// </summary>
		public override void Run(IData data)
		{
            try
            {
                // GetValue resolves the constant or variable against the workflow data, and the
                // cast yields null when nothing is set.
                System.String tempname = (System.String)this.name.GetValue(data);
                if( this._usage_Input_name != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (tempname != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(System.String), tempname));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    // An ignored input is sent as null; this check only matters for types that
                    // cannot hold null.
                    if (typeof(System.String).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    tempname = null;
                }
                System.String tempdescription = (System.String)this.description.GetValue(data);
                if( this._usage_Input_description != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (tempdescription != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(System.String), tempdescription));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    if (typeof(System.String).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    tempdescription = null;
                }
                // The as-cast leaves nsName null rather than throwing when the value is not a
                // string.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                if(this.IsDebugEnabled)
                {
                    LogDebug(data,"nsName = "+ nsName);
                }

                string strUrl = (string)this.Url.GetValue(data);
                bool useHttps = (bool)this.UseHTTPS.GetValue(data);
                if(this.IsDebugEnabled)
                {
                    LogDebug(data,"overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if(this.IsDebugEnabled)
                {
                    LogDebug(data,"Url = "+ strUrl);
                }
                int theTimeout = (int)this.Timeout.GetValue(data);
                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + theTimeout.ToString());
                }            
                // The token must already be in the data; without it the proxy is never created.
                ProxySecurityToken token = GetSecurityToken(data);
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ScopingManagementService scopingManagementService = new ScopingManagementService();
                // Credentials are attached before the URL is set and before the call.
                token.SetAuthentication(scopingManagementService);
                if (this.overrideDefaultUrl)
                {
                    scopingManagementService.Url = strUrl;
                }
                else
                {
                    scopingManagementService.Url = ASDKServiceHelper.GetServiceUrl(strUrl, nsName, useHttps);
                }
                scopingManagementService.Timeout = theTimeout;
                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + scopingManagementService.Url);
                }
                System.Guid result = scopingManagementService.CreateOrganizationalView(tempname, tempdescription);
                // The Guid is stored under the variable name in Result, which is the name
                // GetAddedData declared for later steps.
                data[this.Result] = result;
                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
			{
				// Only the message is logged, and the bare throw keeps the original stack trace,
				// so a failed call also leaves Result unset.
				if (this.IsErrorEnabled)
				{
                    LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
}
