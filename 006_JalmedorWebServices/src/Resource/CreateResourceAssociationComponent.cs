/*
 * Defines a workflow component that calls a resource management web service's
 * CreateResourceAssociation with three Guid inputs: an association type, a parent resource and a
 * child resource. Each input is held as a variable-or-value, alongside a timeout, a URL and a flag
 * that says whether that URL is used literally. RunValidation checks these settings, and
 * WriteToStream and ReadFromStream persist them under matching string keys. At run time, Run
 * resolves every value against the workflow data and requires a security token. It then points the
 * proxy either at the literal URL or at one built from the notification server name and HTTPS
 * flag, and makes the call.
 */
namespace Jalmedor.WebServices.Resource
{
    using Jalmedor.WebServices.Resource;
    using JalteZa.Brareza.ASDKGenerator7;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Framework;
    using JalteZa.Components.Default.Security;
    using System.ComponentModel;
    using Alvovio.Workflow.Core;
    using System.Web.Services.Protocols;
    using System;
    using JalteZa.Core;
	using JalteZa.Core.Utilities.PropertySheets;

    /// <summary>
    /// The joined names match the Category values used on the properties below (Others, inputs,
    /// relative url), which is how those properties are grouped into the listed pages.
    /// </summary>
    [ComponentName("CreateResourceAssociationComponent (SMP 7)"), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_Core), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", 
        "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "relative url", 
        "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    public class CreateResourceAssociationComponent : BaseBrarezaSinglePathWSComponent, IStorable
    {
        /// <summary>
        /// When true, Run sends the call to the Url value exactly as given; when false, Url is
        /// passed to ASDKServiceHelper.GetServiceUrl together with the server name and HTTPS flag.
        /// </summary>
        private bool overrideDefaultUrl;

		#region Parameters

		/// <summary>
		/// Defaults to the Int32 value 10000, which Run hands unchanged to the proxy's Timeout.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		/// <summary>
		/// Each input pairs a usage mode with its value: the mode decides in RunValidation what an
		/// empty value produces, and in Run whether the ignore branch is taken; all three start as
		/// useActualValue.
		/// </summary>
		private WebParamUsageType _usage_Input_resourceAssociationTypeGuid = WebParamUsageType.useActualValue;
		private VariableOrValueDataType _resourceAssociationTypeGuid = new VariableOrValueDataType(typeof(System.Guid));

		private WebParamUsageType _usage_Input_parentResourceGuid = WebParamUsageType.useActualValue;
		private VariableOrValueDataType _parentResourceGuid = new VariableOrValueDataType(typeof(System.Guid));

		private WebParamUsageType _usage_Input_childResourceGuid = WebParamUsageType.useActualValue;
		private VariableOrValueDataType _childResourceGuid = new VariableOrValueDataType(typeof(System.Guid));

		/// <summary>
		/// Created with no default; the constructor fills in DefaultValue only in design mode.
		/// </summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));

		#endregion

        public CreateResourceAssociationComponent()
        {
            // Outside design mode nothing runs here, so Url keeps no default value.
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";
                
            	string _url = @"http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";
				string[] parts = _url.Split('/');
				for(int i=0;i<parts.Length;i++)
				{
					if(2==i)
					{
						parts[i] = "localhost";
					}
				}
				string url = string.Join("/", parts);
                
				// Overwrites the DefaultValue assigned above, so the designer default keeps the
				// service path but with localhost as host.
				Url.DefaultValue = url;            	
            	
            }
        }

		#region Others

		[Category("Others"), JalteZa.Core.VariableType(typeof(Int32),false,false), VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				// As in the other value setters, IsValid(true) is called after the field is
				// stored, so it sees the new value.
				this.IsValid(true);
			}
		}

		#endregion


		#region inputs

		[Category("inputs"), JalteZa.Core.VariableType(typeof(Guid),false,false)]
		public VariableOrValueDataType resourceAssociationTypeGuid
		{
			get
			{
				return _resourceAssociationTypeGuid;
			}
			set
			{
				_resourceAssociationTypeGuid = value;
				this.IsValid(true);
			}
		}

		[Category("inputs"), JalteZa.Core.VariableType(typeof(Guid),false,false)]
		public VariableOrValueDataType parentResourceGuid
		{
			get
			{
				return _parentResourceGuid;
			}
			set
			{
				_parentResourceGuid = value;
				this.IsValid(true);
			}
		}

		[Category("inputs"), JalteZa.Core.VariableType(typeof(Guid),false,false)]
		public VariableOrValueDataType childResourceGuid
		{
			get
			{
				return _childResourceGuid;
			}
			set
			{
				_childResourceGuid = value;
				this.IsValid(true);
			}
		}

		#endregion


        #region relative url

        /// <summary>
        /// Plain flag with no IsValid call in its setter; the Url requirement it adds is checked in
        /// RunValidation.
        /// </summary>
        [PropertyIndex(0), Category("relative url"), DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }

        /// <summary>
        /// Hidden while OverrideDefaultUrl is false, yet Run reads it in both modes: as the literal
        /// address, or as the input to GetServiceUrl.
        /// </summary>
        [Category("relative url"), JalteZa.Core.VariableType(typeof(String),false,false), PropertyIndex(1), HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get
            {
                return _Url;
            }
            set
            {
                _Url = value;
                this.IsValid(true);
            }
        }

        #endregion

		/// <summary>
		/// Builds a list of reasons from the three Guid inputs and the URL override, and returns it
		/// without throwing.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			// Example: with this Guid empty, mustHaveAValue adds a reason with no break level,
			// useActualValue adds one at BreakLevel.Save, and any other mode adds nothing; the
			// parent and child Guids repeat this pattern.
			if (!this._resourceAssociationTypeGuid.IsFilledIn())
			{
				if (this._usage_Input_resourceAssociationTypeGuid == WebParamUsageType.mustHaveAValue)
				{
					invalidReasons.Add(new InvalidReason(this, "'resourceAssociationTypeGuid' must be filled in", new string[] { "resourceAssociationTypeGuid" }));
				}
				else if (this._usage_Input_resourceAssociationTypeGuid == WebParamUsageType.useActualValue)
				{
					invalidReasons.Add(new InvalidReason(this, "'resourceAssociationTypeGuid' is empty", JalteZa.Framework.BreakLevel.Save, new string[] { "resourceAssociationTypeGuid" }));
				}
			}

			if (!this._parentResourceGuid.IsFilledIn())
			{
				if (this._usage_Input_parentResourceGuid == WebParamUsageType.mustHaveAValue)
				{
					invalidReasons.Add(new InvalidReason(this, "'parentResourceGuid' must be filled in", new string[] { "parentResourceGuid" }));
				}
				else if (this._usage_Input_parentResourceGuid == WebParamUsageType.useActualValue)
				{
					invalidReasons.Add(new InvalidReason(this, "'parentResourceGuid' is empty", JalteZa.Framework.BreakLevel.Save, new string[] { "parentResourceGuid" }));
				}
			}

			if (!this._childResourceGuid.IsFilledIn())
			{
				if (this._usage_Input_childResourceGuid == WebParamUsageType.mustHaveAValue)
				{
					invalidReasons.Add(new InvalidReason(this, "'childResourceGuid' must be filled in", new string[] { "childResourceGuid" }));
				}
				else if (this._usage_Input_childResourceGuid == WebParamUsageType.useActualValue)
				{
					invalidReasons.Add(new InvalidReason(this, "'childResourceGuid' is empty", JalteZa.Framework.BreakLevel.Save, new string[] { "childResourceGuid" }));
				}
			}


            // Url is required only when the override is on; with the override off, an empty Url
            // adds no reason.
            if(overrideDefaultUrl && !_Url.IsFilledIn())
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.Save, new string[] { "Url" }));

			// With all three Guids filled in and the override off, no reasons are collected.
			return invalidReasons.GetInvalidReasons();
		}
		
		/// <summary>
		/// Keys written here are the ones ReadFromStream looks up, so renaming one stops saved
		/// components from restoring that value. Base state is written first, matching the read
		/// order.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_Url", _Url);

            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);

			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_resourceAssociationTypeGuid", this._usage_Input_resourceAssociationTypeGuid);
			stream.AddValue("_resourceAssociationTypeGuid", _resourceAssociationTypeGuid);
			stream.AddValue("_usage_Input_parentResourceGuid", this._usage_Input_parentResourceGuid);
			stream.AddValue("_parentResourceGuid", _parentResourceGuid);
			stream.AddValue("_usage_Input_childResourceGuid", this._usage_Input_childResourceGuid);
			stream.AddValue("_childResourceGuid", _childResourceGuid);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			
			// Url and the override flag are read only when present, so a stream without them
			// leaves the field initialiser value and false in place.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));

			if(stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = (bool)stream.GetValue < bool>("overrideDefaultUrl");

			
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_resourceAssociationTypeGuid"))
			{
				this._usage_Input_resourceAssociationTypeGuid = WebParamUsageType.useActualValue;
			}
			// Each Guid value is replaced only when its key exists; otherwise the empty value from
			// the field initialiser remains.
			if (stream.ContainsValue("_resourceAssociationTypeGuid"))
			{
				_resourceAssociationTypeGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceAssociationTypeGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_parentResourceGuid"))
			{
				this._usage_Input_parentResourceGuid = WebParamUsageType.useActualValue;
			}
			if (stream.ContainsValue("_parentResourceGuid"))
			{
				_parentResourceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_parentResourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_childResourceGuid"))
			{
				this._usage_Input_childResourceGuid = WebParamUsageType.useActualValue;
			}
			if (stream.ContainsValue("_childResourceGuid"))
			{
				_childResourceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_childResourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
		}

        /// <summary>
        /// Resolves every setting against the workflow data, logs the values when debug is on,
        /// builds an authenticated proxy and makes one service call; any exception is logged and
        /// rethrown.
        /// </summary>
        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
				
				// The cast needs GetValue to return a boxed Guid for this data; anything else
				// throws InvalidCastException, which the catch below logs and rethrows.
				Guid resourceAssociationTypeGuidParam = (Guid)this.resourceAssociationTypeGuid.GetValue(data);
				object resourceAssociationTypeGuidParamValueToIgnore = null;
				
				if (this._usage_Input_resourceAssociationTypeGuid != WebParamUsageType.ignoreParam)
				{
					if (this.IsDebugEnabled)
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] { "resourceAssociationTypeGuid", typeof(Guid), resourceAssociationTypeGuidParam}));
				}
				else
				{
					// Guid is a value type, so this test is always true and choosing ignoreParam
					// for this input makes Run throw before any service call; the same holds for
					// the parent and child inputs.
					if (typeof(Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						resourceAssociationTypeGuidParam = (Guid)resourceAssociationTypeGuidParamValueToIgnore;
				}
				Guid parentResourceGuidParam = (Guid)this.parentResourceGuid.GetValue(data);
				object parentResourceGuidParamValueToIgnore = null;
				
				if (this._usage_Input_parentResourceGuid != WebParamUsageType.ignoreParam)
				{
					if (this.IsDebugEnabled)
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] { "parentResourceGuid", typeof(Guid), parentResourceGuidParam}));
				}
				else
				{
					if (typeof(Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						parentResourceGuidParam = (Guid)parentResourceGuidParamValueToIgnore;
				}
				Guid childResourceGuidParam = (Guid)this.childResourceGuid.GetValue(data);
				object childResourceGuidParamValueToIgnore = null;
				
				if (this._usage_Input_childResourceGuid != WebParamUsageType.ignoreParam)
				{
					if (this.IsDebugEnabled)
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] { "childResourceGuid", typeof(Guid), childResourceGuidParam}));
				}
				else
				{
					if (typeof(Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						childResourceGuidParam = (Guid)childResourceGuidParamValueToIgnore;
				}

                // The server name only affects the address when the override is off, where it is
                // passed to GetServiceUrl.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (this.IsDebugEnabled)
                    this.LogDebug(data, "nsName = " + nsName);

                string url = (string)this.Url.GetValue(data);

                bool useHttps = (bool)this.UseHTTPS.GetValue(data);

                if(this.IsDebugEnabled)
                    this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);

                if(this.IsDebugEnabled)
                    this.LogDebug(data, "Url = " + url);

                int timeout = (int)this.Timeout.GetValue(data);
                if (this.IsDebugEnabled)
                    this.LogDebug(data, "Timeout = " + timeout.ToString());

                // Without a token Run throws here, before any proxy is created.
                ProxySecurityToken securityToken = GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                ResourceManagementService proxy =
                    new ResourceManagementService();
                // Authentication is applied first, then the address and timeout are set, and the
                // service call comes last.
                securityToken.SetAuthentication(proxy);

                if (overrideDefaultUrl)
                {
                    proxy.Url = url;
                }
                else
                {
                    // The "Actual Url" debug line below shows the address this produces, which can
                    // differ from the logged Url value.
                    proxy.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHttps);
                }
                // Takes the integer resolved from the Timeout property, 10000 unless it is
                // changed.
                proxy.Timeout = timeout;

                if (this.IsDebugEnabled)
                    LogDebug(data, "Actual Url = " + proxy.Url);


                // The Guids are passed in the order type, parent, child.
                proxy.CreateResourceAssociation(resourceAssociationTypeGuidParam,parentResourceGuidParam,childResourceGuidParam);

                if (this.IsDebugEnabled)
                    this.LogDebug(data, "done!");
            }
            catch (Exception ex)
            {
                if (this.IsErrorEnabled)
                    this.LogError(data, "Exception at Run method with message :" + ex.Message);

                // Rethrowing with a bare throw keeps the original exception and stack trace, so
                // the caller still sees the failure after it is logged.
                throw;
            }
        }
    }
}
