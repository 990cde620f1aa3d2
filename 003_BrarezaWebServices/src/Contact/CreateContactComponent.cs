/*
 * Wraps one call to a contact management web service's CreateContact operation as a workflow
 * component. Inputs (name, ntId, email), a timeout, an optional URL override and the name of a
 * result variable are held as fields, checked by RunValidation, and saved and restored by
 * WriteToStream and ReadFromStream under matching keys. At run time, Run resolves each input
 * against the process data, gets a security token, sets the endpoint either from the override or
 * from the notification server settings, then calls the service. The returned long is stored under
 * the variable named by Result, which GetAddedData declares to the process for later components.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;
using System.ComponentModel;

using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using DataTypes = JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Brareza.ASDKGenerator7;

using Alvovio.Workflow.Core;

using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.Utilities.PropertySheets;

namespace Brareza.WebServices.Contact
{
	[Serializable]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[ComponentCategory("Brareza.Web Services.Contact")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	public class CreateContactComponent 
        : BaseBrarezaSinglePathWSComponent
        , IStorable
        , ISinglePathDataAdded
        , IOrchestrationComponent
    {
        /// <summary>
        /// Only in design mode is a default URL set; at run time the constructor leaves Url as
        /// created by its field initializer.
        /// </summary>
        public CreateContactComponent()
        {
            // The default URL is set in the designer, so the saved process carries it.
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.helpdesk/ContactManagementService.asmx";
                string defaultUrl = @"http://203.0.113.10/brareza/asdk.helpdesk/ContactManagementService.asmx";
                // Splitting on '/' gives the scheme with its colon at index 0, an empty piece
                // between the two slashes at index 1, and the host at index 2; the path segments
                // follow.
                string[] urlParts = defaultUrl.Split('/');
                for (int i = 0; i < urlParts.Length; ++i)
                {
                    // Only index 2, the host, is changed, so the scheme and the whole path stay as
                    // they were.
                    if (i != 2)
                    {
                        continue;
                    }

                    urlParts[i] = "localhost";
                }

                // Joining with '/' restores the empty piece at index 1, so the result keeps its
                // double slash and reads as the same URL with localhost as its host.
                string modifiedUrl = string.Join("/", urlParts);
                // This overwrites the default set a few lines above, so the localhost form is what
                // the saved process carries.
                this.Url.DefaultValue = modifiedUrl;
            }
        }

        #region properties

        #region Others

		/// <summary>
		/// Starts as a literal Int32 of 10000; Run casts the resolved value to int and assigns it
		/// to the service's Timeout.
		/// </summary>
		private DataTypes.VariableOrValueDataType _Timeout = new DataTypes.VariableOrValueDataType(typeof(Int32), 10000);
        [Category("Others")]
        [VariableType(typeof(Int32), false, false)]
        [DataTypes.VariableOrValueNotEmptyRule]
        public DataTypes.VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value;
                IsValid(true);
            }
        }


		#endregion

        #region inputs

		/// <summary>
		/// Each input has a usage field that controls how RunValidation reports it when empty and
		/// whether Run passes its value or null.
		/// </summary>
		private WebParamUsageType _usage_Input_name = WebParamUsageType.IgnoreIfEmpty;
        private DataTypes.VariableOrValueDataType _name = new DataTypes.VariableOrValueDataType(typeof(String));
        [Category("inputs")]
        [VariableType(typeof(String), false, false)]
        public DataTypes.VariableOrValueDataType name
        {
            get { return _name; }
            set
            {
                _name = value;
                IsValid(true);
            }
        }

		private WebParamUsageType _usage_Input_ntId = WebParamUsageType.IgnoreIfEmpty;
        private DataTypes.VariableOrValueDataType _ntId = new DataTypes.VariableOrValueDataType(typeof(String));
        [Category("inputs")]
        [VariableType(typeof(String), false, false)]
        public DataTypes.VariableOrValueDataType ntId
        {
            get { return _ntId; }
            set
            {
                _ntId = value;
                IsValid(true);
            }
        }

		private WebParamUsageType _usage_Input_email = WebParamUsageType.IgnoreIfEmpty;
        private DataTypes.VariableOrValueDataType _email = new DataTypes.VariableOrValueDataType(typeof(String));
        [Category("inputs")]
        [VariableType(typeof(String), false, false)]
        public DataTypes.VariableOrValueDataType email
        {
            get { return _email; }
            set
            {
                _email = value;
                IsValid(true);
            }
        }


		#endregion


        #region relative url

		/// <summary>
		/// Chooses between using Url as the full endpoint and passing it to the service helper to
		/// build one; the Url property is hidden in the designer while this is false.
		/// </summary>
		private bool overrideDefaultUrl;
        private DataTypes.VariableOrValueDataType _Url = new DataTypes.VariableOrValueDataType(typeof(String));

        [Category("relative url")]
		[DefaultValue(false)]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}

        [Category("relative url")]
        [VariableType(typeof(String), false, false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
        public DataTypes.VariableOrValueDataType Url
        {
            get { return _Url; }
            set
            {
                _Url = value;
                IsValid(true);
            }
        }


		#endregion


        #region outputs

		/// <summary>
		/// Passed to GetAddedData as the nullability flag of the declared result variable.
		/// </summary>
		private bool _canReturnNull = false;

		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Holds the name of the process variable that receives the service's return value, not the
		/// value itself; Run uses it as the key into the data.
		/// </summary>
		private string _Result = @"CreateContactComponentResult";
		
		[StringNotEmptyRule]
		[Category("outputs")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(Int64), false, true)]
		public string Result
		{
			get { return _Result; }
			set
			{
				_Result = value;
                IsValid(true);
			}
		}

		#endregion

        #endregion

        #region IValid methods

        /// <summary>
        /// Each input that is not filled in is reported by its usage: Value gives a breaking
        /// reason, IgnoreIfEmpty gives a NoBreak warning, and Ignore gives nothing. For example, an
        /// empty email with usage IgnoreIfEmpty adds only the warning "'email' is empty".
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            var err = new InvalidReasonsList();

			if (!_name.IsFilledIn())
			{
				if (_usage_Input_name == WebParamUsageType.Value)
				{
					err.Add(new InvalidReason(this, "'name' must be filled in", "name"));
				}
				else if (_usage_Input_name == WebParamUsageType.IgnoreIfEmpty)
				{
					err.Add(new InvalidReason(this, "'name' is empty", BreakLevel.NoBreak, "name"));
				}
			}
			if (!_ntId.IsFilledIn())
			{
				if (_usage_Input_ntId == WebParamUsageType.Value)
				{
					err.Add(new InvalidReason(this, "'ntId' must be filled in", "ntId"));
				}
				else if (_usage_Input_ntId == WebParamUsageType.IgnoreIfEmpty)
				{
					err.Add(new InvalidReason(this, "'ntId' is empty", BreakLevel.NoBreak, "ntId"));
				}
			}
			if (!_email.IsFilledIn())
			{
				if (_usage_Input_email == WebParamUsageType.Value)
				{
					err.Add(new InvalidReason(this, "'email' must be filled in", "email"));
				}
				else if (_usage_Input_email == WebParamUsageType.IgnoreIfEmpty)
				{
					err.Add(new InvalidReason(this, "'email' is empty", BreakLevel.NoBreak, "email"));
				}
			}
            
            // An empty Url only matters when the override is on, since otherwise it is handed to
            // the helper; even then the reason is NoBreak.
            if (overrideDefaultUrl && !this._Url.IsFilledIn())
            {
				err.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreak, "Url"));
            }

            return err.GetInvalidReasons();
        }

        #endregion

        #region IStorable methods

        /// <summary>
        /// The base state is written first and each key here must match the one ReadFromStream
        /// looks up, or the value is lost on reload.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            
            stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);

			stream.AddValue("_usage_Input_name", this._usage_Input_name);
			stream.AddValue("_name", this._name);
			stream.AddValue("_usage_Input_ntId", this._usage_Input_ntId);
			stream.AddValue("_ntId", this._ntId);
			stream.AddValue("_usage_Input_email", this._usage_Input_email);
			stream.AddValue("_email", this._email);
	    }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Keys checked with ContainsValue keep their field defaults when absent from the
            // stream.
            if (stream.ContainsValue("_Url")) this._Url = (DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            this._Timeout = (DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._Result = (string)stream.GetValue("_Result", typeof(string));


		    // When a usage key is present, the usage field is set to IgnoreIfEmpty; the stored
		    // value under that key is not read.
		    if (stream.ContainsValue("_usage_Input_name"))
			{
				this._usage_Input_name = WebParamUsageType.IgnoreIfEmpty;
			}
		    if (stream.ContainsValue("_name"))
			{
				this._name = (DataTypes.VariableOrValueDataType)stream.GetValue("_name", typeof(DataTypes.VariableOrValueDataType));
			}
		    if (stream.ContainsValue("_usage_Input_ntId"))
			{
				this._usage_Input_ntId = WebParamUsageType.IgnoreIfEmpty;
			}
		    if (stream.ContainsValue("_ntId"))
			{
				this._ntId = (DataTypes.VariableOrValueDataType)stream.GetValue("_ntId", typeof(DataTypes.VariableOrValueDataType));
			}
		    if (stream.ContainsValue("_usage_Input_email"))
			{
				this._usage_Input_email = WebParamUsageType.IgnoreIfEmpty;
			}
		    if (stream.ContainsValue("_email"))
			{
				this._email = (DataTypes.VariableOrValueDataType)stream.GetValue("_email", typeof(DataTypes.VariableOrValueDataType));
			}
	    }

        #endregion

        #region ISinglePathDataAdded methods

        /// <summary>
        /// Returns an empty array when Result is null or empty, so no variable is declared;
        /// otherwise exactly one Int64 variable named by Result.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            var ret = new List<DataDefinition>();
            if (this.Result != null && Result != @"")
            {
                ret.Add(new DataDefinition(this.Result, typeof(Int64), false, this.CanReturnNull));
            }
            return ret.ToArray();
        }

        #endregion

        #region IOrchestrationComponent methods

        /// <summary>
        /// Every input is resolved first, then the endpoint settings, then the token; a failure at
        /// any step ends in the catch block below.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
				// Typed null that stands in for an ignored input's value.
				object nullObj = null;

				string name = (string)this.name.GetValue(data);

				// A non-ignored input is passed as resolved; only its debug logging depends on
				// whether it is null.
				if (_usage_Input_name != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (name != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), name));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
					}
				}
				else
				{
					// string is a reference type, so this check does not throw and the ignored
					// input becomes null below.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					name = (string)nullObj;
				}
				string ntId = (string)this.ntId.GetValue(data);

				if (_usage_Input_ntId != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (ntId != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "ntId", typeof(string), ntId));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "ntId", typeof(string)));
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					ntId = (string)nullObj;
				}
				string email = (string)this.email.GetValue(data);

				if (_usage_Input_email != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (email != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "email", typeof(string), email));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "email", typeof(string)));
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					email = (string)nullObj;
				}

                // The notification server name comes from the base class and is used only when the
                // URL is not overridden.
                var nsName = base.NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
                var readURL = (string)this.Url.GetValue(data);
                var usehttps = (bool)base.UseHTTPS.GetValue(data);

                if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                if (IsDebugEnabled) LogDebug(data, "Url = " + readURL);
                var timeout = (int)this.Timeout.GetValue(data);
                if (IsDebugEnabled) LogDebug(data, "Timeout = " + timeout);

                // The token must come from an earlier component in the process; without it the
                // call cannot be authenticated, so Run stops here.
                var Token = GetSecurityToken(data);
                if (Token == null)
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

                var WebService = new Brareza.WebServices.Contact.ContactManagementService();
                // Authentication is attached to the proxy before its URL and timeout are set.
                Token.SetAuthentication(WebService);

                // With the override on, the resolved Url is used as is; otherwise it goes with the
                // server name and the HTTPS flag to GetServiceUrl.
                if (overrideDefaultUrl)
                {
                    WebService.Url = readURL;
                }
                else
                {
                    WebService.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(readURL, nsName, usehttps);
                }

                WebService.Timeout = timeout;

                if (IsDebugEnabled) LogDebug(data, "Actual Url = " + WebService.Url);

				long RetVal;
				// The three inputs are passed positionally as name, ntId, email, and the result is
				// cast to long before storing.
				RetVal = (long)WebService.CreateContact(name,ntId,email);
				// Stores under the variable named by Result, the same name GetAddedData declared.
				data[Result] = RetVal;
				
                if (IsDebugEnabled) LogDebug(data, "done!");
            }
            catch (Exception ex)
            {
                if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
                // Rethrowing with a bare throw keeps the original stack trace after the error is
                // logged.
                throw;
            }
        }
        #endregion
    }

}
