/*
 * Configures and runs one workflow step that queries the item management web service for all items
 * matching a name and stores the returned ItemDetails array in a process variable. The values set
 * in the designer sit in private fields. They are checked in RunValidation, persisted through
 * WriteToStream and ReadFromStream, and the output variable is declared by GetAddedData. Run takes
 * them in order: it resolves the inputs from the current IData and requires a security token. It
 * then builds and addresses the service proxy, calls GetItemsByName and places the array into the
 * data under the Result name.
 */
namespace Brareza.WebServices.Item
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Web.Services.Protocols;
	using JalteZa.Framework;
	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Exceptions;
	using JalteZa.Components.Annotations;
	using JalteZa.Core.Data.Providers;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Core.EditorAttributes;
	using JalteZa.Brareza.ASDKGenerator7;
	using JalteZa.Core.PropertySheets;
	using JalteZa.Core.MarkupLanguage.Configuration;

	[Serializable]
			[PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
			[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
			[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
			[PropertyPageJoin("Advanced", new string[] {"Others"})]

	[ComponentCategory("Brareza.Web Services.Item")]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	public class GetItemsByNameComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded

	{
		// Chooses the endpoint in Run: true uses the resolved Url directly, false builds it
		// through ASDKServiceHelper.GetServiceUrl.
		private bool overrideDefaultUrl;
		// Holds 10000 unless changed; Run assigns the resolved value to the proxy's Timeout before
		// the call.
		private VariableOrValueDataType _Timeout =  new VariableOrValueDataType(typeof(int),10000);
		// Mandatory turns an empty itemName into an error, Optional into a HalfWay warning, and
		// Ignored makes Run pass null instead of the resolved name.
		WebParamUsageType _usage_Input_itemName =  WebParamUsageType.Optional;
		private VariableOrValueDataType _itemName =  new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType _Url =  new VariableOrValueDataType(typeof(string));
		// Controls a null array reply: false makes Run throw, true skips writing the result.
		private bool _canReturnNull = false;
		// Both GetAddedData and Run use this name, so renaming it changes the variable that later
		// steps read.
		private string _Result = "GetItemsByNameComponentResult";

		public GetItemsByNameComponent()
		{
			if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
			{

				Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/ItemManagementService.asmx";

				string tempString ;
				tempString = "http://192.168.20.189/brareza/asdk.ns/ItemManagementService.asmx";
				string[] testSplit = tempString.Split('/');
				for ( int i=0; i < testSplit.Length; i++)
				{
					if ( i == 2 )
						testSplit[i] = "localhost" ;
				}
				// Only the host element differs after the join, so the designer default points at
				// the same path on localhost.
				string newUrlString = string.Join ( "/", testSplit );
				Url.DefaultValue = newUrlString ;
			}
		}

		[Category("Others")]
		[VariableTypeAttribute(typeof(int),false,false)]
		[VariableOrValueNotEmptyRule]
		public VariableOrValueDataType Timeout
		{
			get {return _Timeout;}
			set
			{
				this._Timeout = value;
				// The value is stored before IsValid(true) runs, so validity reflects the new
				// setting.
				this.IsValid(true);
			}
		}
		[Category("inputs")]
		[VariableTypeAttribute(typeof(string),false,false)]
		public VariableOrValueDataType itemName
		{
			get {return _itemName;}
			set
			{
				this._itemName = value;
				this.IsValid(true);
			}
		}


		[Category("relative url")] 
		[DefaultValue(false)]
		[PropertyIndexAttribute(0)]
		public bool OverrideDefaultUrl
		{
			set { overrideDefaultUrl = value; }
			get { return overrideDefaultUrl; }
		}

		[Category("relative url")] 
		[VariableTypeAttribute(typeof(string),false,false)]
		[PropertyIndexAttribute(1)]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIsAttribute("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			set {this._Url = value; this.IsValid(true); }
			get { return _Url; }
		}
        
		[Category("outputs")]
		[PropertyIndexAttribute(0)]
		public bool CanReturnNull
		{
			set 
			{
				_canReturnNull = value;
				this.IsValid(true);
			}
			get 
			{
				return _canReturnNull;
			}
		}

		[Category("outputs")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableTypeAttribute(typeof(ItemDetails),true,true)]
		[StringNotEmptyRule]
		public string Result
		{
			set 
			{
				_Result = value;
				this.IsValid(true);
			}
			get 
			{
				return _Result;
			}
		}
		
		/// <summary>
		/// Validation the data placed on the page, this method is call after the data on the validation
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			// Example: an empty itemName under the default Optional usage adds one HalfWay reason
			// naming itemName, and no reason under Ignored.
			if (!_itemName.IsFilledIn())
			{
if(_usage_Input_itemName == WebParamUsageType.Mandatory)
					invalidReasons.Add(new InvalidReason(this, "'itemName' must be filled in", new string[]{"itemName"}));
				else if(_usage_Input_itemName == WebParamUsageType.Optional)
					invalidReasons.Add(new InvalidReason(this, "'itemName' is empty", BreakLevel.HalfWay, new string[]{"itemName"}));
			}
			// The Url check applies only with override on; otherwise an empty Url still reaches
			// GetServiceUrl in Run.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.HalfWay, new string[]{ "Url"}));
			}
			
			return invalidReasons.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The write order and key names here pair with ReadFromStream, which reads the base
			// state first.
			base.WriteToStream (stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_itemName",_usage_Input_itemName);
			stream.AddValue("_itemName", _itemName);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);

			// Guarded keys fall back to the field initializers when missing; _Timeout and _Result
			// are always read.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string) stream.GetValue("_Result", typeof(string));
						
			if ( stream.ContainsValue("_usage_Input_itemName") )
			{
				_usage_Input_itemName =  WebParamUsageType.Optional;

			}
			if ( stream.ContainsValue("_itemName") )
			{
				_itemName = (VariableOrValueDataType) stream.GetValue("_itemName", typeof(VariableOrValueDataType));

			}

		}

		
		
		#region ADDED_DATA_MEMBERS
		#endregion

		// Declares the Result variable as ItemDetails with the true flag and CanReturnNull; an
		// empty or null name declares nothing and returns an empty array.
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> newAddedData = new System.Collections.Generic.List<DataDefinition>();
			

			if (Result != null && Result != "")
			{
				newAddedData.Add(new DataDefinition(Result, typeof(ItemDetails),true,CanReturnNull));
			}
						
			return newAddedData.ToArray();
		}
		
		
		public override void Run(IData data)
		{
			try
			{
// Never assigned, so the Ignored branch always substitutes null.
object param_itemName=null;
				string itemName = 
(string) this.itemName.GetValue(data);
				if (_usage_Input_itemName!=WebParamUsageType.Ignored)
				{
					if (IsDebugEnabled)
					{
						if(itemName != null)
							LogDebug(data,"Param "+"itemName"+" of type = "+typeof(string)+" and value = "+itemName);
						else
							LogDebug(data,"Param "+"itemName"+" of type = "+typeof(string)+" and value is NULL" );
					}
				}
				else
				{
					// typeof(string).IsValueType is false, so execution goes to the else branch
					// and itemName becomes null.
					if (typeof(string).IsValueType )
						throw new Exception ("ValueType webparam cannot be ignored");
					else
						itemName = (string) param_itemName;
				}

				// The 'as' cast turns a missing or non-string server name into null, which then
				// goes to GetServiceUrl.
				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled) LogDebug(data, "nsName = " +  nsName);

				string _url = (string) Url.GetValue(data);
				bool _useHTTPS = (bool) base.UseHTTPS.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + _url);
				
				int timeout = (int) Timeout.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "Timeout = " + timeout);

				JalteZa.Components.Default.Security.ProxySecurityToken token = GetSecurityToken(data);

				// Run stops here before any proxy is built when no token is available.
				if (token == null )
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}



				ItemManagementService wrapper = new ItemManagementService();
				token.SetAuthentication(wrapper);

				if (overrideDefaultUrl)
				{
					wrapper.Url = _url;
				}
				else
				{
 					// Builds the endpoint from the configured Url, the notification server name
 					// and the HTTPS flag.
 					wrapper.Url = ASDKServiceHelper.GetServiceUrl(_url, nsName, _useHTTPS);
				}
				wrapper.Timeout=timeout;
				if (IsDebugEnabled) LogDebug(data, "Actual Url = " + wrapper.Url);
													
				// Returns the whole ItemDetails array for the name; an empty array is not null, so
				// it is stored normally.
				ItemDetails[] returnValue = wrapper.GetItemsByName(itemName);
				
				// Only a null reference counts as no result: a non-null array goes into
				// data[Result], and a null one throws unless CanReturnNull is set.
				if (returnValue != null)
				{
					data[Result] = returnValue;
				}
				else if(!CanReturnNull)
				{
    					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled)	LogError(data, ex);
					throw ex;
				}

				if (IsDebugEnabled) LogDebug(data, "done!");
			}
			catch(Exception ex)
			{
				// The exception is logged by message and rethrown with throw;, which keeps its
				// original stack trace.
				if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
								
				
		}
	}
}
