/*
 * Exposes a single clone-item call to an item-management web service as a workflow component,
 * configured in a property sheet and saved through object streams. At design time RunValidation
 * reports empty inputs and a missing override URL, and GetAddedData declares the output variable
 * that later steps can use. At run time Run resolves the item Guid, the new name, the server name,
 * URL, HTTPS flag and timeout from the workflow data, and requires a security token. It then
 * points an authenticated proxy at either the override URL or a helper-built service URL, and
 * stores the returned ItemDetails under the Result variable name. WriteToStream and ReadFromStream
 * share one set of key names.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Brareza.ASDKGenerator7;
using Alvovio.Workflow.Core;

namespace Jalmedor.WebServices.Item
{
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_1)]
	[ComponentName("CloneItemComponent (SMP 7)")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	public class CloneItemComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Chooses in Run between the Url value as entered and a URL built by ASDKServiceHelper;
		/// when true, RunValidation also hints about an empty Url.
		/// </summary>
		private bool overrideDefaultUrl = false;
		/// <summary>
		/// When true, a null reply from the service is accepted, and GetAddedData declares the
		/// Result variable as nullable.
		/// </summary>
		private bool _canReturnNull = false;
		
		public CloneItemComponent()
		{
			// Only inside the designer is the Url default set, and then rewritten so its host part
			// becomes localhost.
			if(JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				
				string url = Url.DefaultValue.ToString();
				string[] split = url.Split('/');
				for(int i = 0;i<split.Length;i++)
				{
					if(i == 2)
					{
						split[i] = "localhost";
					}
				}

				string new_url = string.Join("/",split);
				Url.DefaultValue = new_url;
			}
		}
		
		[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
		[VariableType(typeof(int))]
		[Category("Others")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
		{
			get{ return _Timeout;}
			set{ _Timeout = value; IsValid(true); }
		}
		/// <summary>
		/// Starts at 10000 and is cast to int and handed unchanged to the proxy's Timeout in Run.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int),10000);
		
		[VariableType(typeof(System.Guid))]
		[Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType itemGuid
		{
			get{ return _itemGuid; }
			set{ _itemGuid = value; IsValid(true); }
		}
		/// <summary>
		/// Controls how an empty itemGuid is reported by RunValidation and whether Run uses the
		/// data value or takes the ignored-input branch.
		/// </summary>
		private JalteZa.Framework.WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Enable_Default;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _itemGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
		
		[VariableType(typeof(string))]
		[Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType newItemName
		{
			get{ return _newItemName; }
			set{ _newItemName = value; IsValid(true); }
		}
		private JalteZa.Framework.WebParamUsageType _usage_Input_newItemName = WebParamUsageType.Enable_Default;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _newItemName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		
		[PropertyIndex(0)]
		[Category("relative url")]
        [DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get{return overrideDefaultUrl;}
			set{overrideDefaultUrl = value;}
		}

		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableType(typeof(string))]
		[Category("relative url")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; (this as IValidWithNofication).IsValid(true); }
		}
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		
		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get{ return _canReturnNull; }
			set{ _canReturnNull = value; IsValid(true); }
		}
		
		/// <summary>
		/// Names the workflow variable that receives the cloned ItemDetails; GetAddedData uses the
		/// same name to declare that variable.
		/// </summary>
		[StringNotEmptyRule()]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ItemDetails), false, true)]
		[Category("outputs")]
		public string Result
		{
			get{ return _Result; }
			set{ _Result = value; IsValid(true); }
		}
		private string _Result = "CloneItemComponentResult";
		
		//validation
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			// For each unfilled input, MustFilledIn adds a reason with the constructor's default
			// break level, Enable_Default adds only a Hint, and any other usage adds nothing; e.g.
			// an empty newItemName under Enable_Default yields the hint "'newItemName' is empty".
			InvalidReasonsList list = new InvalidReasonsList();
			if(!(_itemGuid.IsFilledIn()))
			{
				if(_usage_Input_itemGuid == WebParamUsageType.MustFilledIn)
				{
					list.Add(new JalteZa.Framework.InvalidReason(this, "'itemGuid' must be filled in", new string[]{"itemGuid"}));
				}
				else if(_usage_Input_itemGuid == WebParamUsageType.Enable_Default)
				{
					list.Add(new JalteZa.Framework.InvalidReason(this, "'itemGuid' is empty", JalteZa.Framework.BreakLevel.Hint, new string[]{"itemGuid"}));
				}				
			}
			
			if(!(_newItemName.IsFilledIn()))
			{
				if(_usage_Input_newItemName == WebParamUsageType.MustFilledIn)
				{
					list.Add(new JalteZa.Framework.InvalidReason(this, "'newItemName' must be filled in", new string[]{"newItemName"}));
				}
				else if(_usage_Input_newItemName == WebParamUsageType.Enable_Default)
				{
					list.Add(new JalteZa.Framework.InvalidReason(this, "'newItemName' is empty", JalteZa.Framework.BreakLevel.Hint, new string[]{"newItemName"}));
				}				
			}
			
			// An empty Url only counts when the override is on, because otherwise Run passes it to
			// the helper instead of using it as the address.
			if((overrideDefaultUrl) && !(_Url.IsFilledIn()))
			{
				list.Add(new JalteZa.Framework.InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.Hint, new string[]{"Url"}));
			}

			return list.GetInvalidReasons();
		}
		
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The key names written here are the ones ReadFromStream looks up by name, so a
			// renamed key would leave saved components without that value.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
			stream.AddValue("_itemGuid", _itemGuid);
			stream.AddValue("_usage_Input_newItemName", _usage_Input_newItemName);
			stream.AddValue("_newItemName", _newItemName);
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Keys checked with ContainsValue keep their field initialisers when a stream lacks
			// them; _Timeout and _Result are read without that check.
			if(stream.ContainsValue("_Url"))
				_Url = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (String)stream.GetValue("_Result", typeof(String));
			if(stream.ContainsValue("_usage_Input_itemGuid"))
				_usage_Input_itemGuid = WebParamUsageType.Enable_Default;
			if(stream.ContainsValue("_itemGuid"))
				_itemGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if(stream.ContainsValue("_usage_Input_newItemName"))
				_usage_Input_newItemName = WebParamUsageType.Enable_Default;
			if(stream.ContainsValue("_newItemName"))
				_newItemName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_newItemName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
		}
		
		public DataDefinition[] GetAddedData()
		{
			// Declares one variable named by Result, typed ItemDetails and nullable when
			// CanReturnNull is set; a null or empty name gives an empty array.
			List<DataDefinition> list = new List<DataDefinition>();
			if(Result!= null && Result != "")
			{
				list.Add(new DataDefinition(Result, typeof(ItemDetails), false, CanReturnNull));
			}
			return list.ToArray();
		}
		
		public override void Run(JalteZa.Core.Data.IData data) 
		{
			try
			{
				// Stays null; it is only the value an ignored input would be given.
				object parenterParamValue = null;
			//get itemGuid parameter from data
			System.Guid paramItemGuid = (System.Guid)(itemGuid.GetValue(data));
			if(_usage_Input_itemGuid != WebParamUsageType.None)
			{
				if(IsDebugEnabled)
				{
					LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.Guid), paramItemGuid));
				}
			}
			else// if it is ignored
			{
				// Guid is a value type, so a usage of None always ends here with an exception and
				// the assignment below is not reached.
				if(typeof(System.Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				
				paramItemGuid = (System.Guid)parenterParamValue;
			}

			//get newItemName parameter from data
			string paramNewItemName = (string)(newItemName.GetValue(data));
			if(_usage_Input_newItemName != WebParamUsageType.None)
			{
				if(IsDebugEnabled)
				{
					if(paramNewItemName!=null)
					{
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "newItemName", typeof(string), paramNewItemName));
					}
					else
					{
						LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "newItemName", typeof(string)));
					}
				}
			}
			else// if it is ignored
			{
				if(typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				
				paramNewItemName = (string)parenterParamValue;
			}

			// All three values are read before the URL branch; with the override on only the Url
			// value is used, otherwise all three go to ASDKServiceHelper.GetServiceUrl.
			string nsName = NotificationServerName.GetValue(data) as string;
			if(IsDebugEnabled) LogDebug(data, "nsName = "+nsName);
			
			string overrideUrl =(string) Url.GetValue(data);
			bool isHttps = (bool) UseHTTPS.GetValue(data);

			if(IsDebugEnabled)	LogDebug(data, "overrideDefaultUrl = "+ overrideDefaultUrl);
			if(IsDebugEnabled)
			{
				LogDebug(data, "Url = "+ overrideUrl);
			}
			
			int time = (int)Timeout.GetValue(data);
			if(IsDebugEnabled) LogDebug(data, "Timeout = "+ time);

			// Credentials come from an earlier token step in the workflow; without one the run
			// stops before any proxy is built.
			JalteZa.Components.Default.Security.ProxySecurityToken token = GetSecurityToken(data);
			if(token == null)
			{
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			}

			ItemManagementService proxy = new ItemManagementService();
			// The token configures the proxy's authentication first; the address and timeout are
			// set afterwards.
			token.SetAuthentication(proxy);

			if(overrideDefaultUrl)
			{
				proxy.Url = overrideUrl;
			}
			else
			{
				proxy.Url = ASDKServiceHelper.GetServiceUrl(overrideUrl, nsName, isHttps);
			}
			proxy.Timeout = time;

			if(IsDebugEnabled) LogDebug(data, "Actual Url = "+proxy.Url);
			
			//call asdk at ns
			ItemDetails resultData = proxy.CloneItem(paramItemGuid,paramNewItemName);

			//result
			if(resultData != null)
			{
				data[Result] = resultData;
			}
			else if(!(CanReturnNull))
			{
				Exception exc = new Exception("Null return is not allowed");
				if(IsErrorEnabled) LogError(data, exc);
				throw exc;
			}
			if(IsDebugEnabled) LogDebug(data, "done!");
			}
			catch(Exception e)
			{
				if(IsErrorEnabled) LogError(data, "Exception at Run method with message :"+e.Message);
				throw;
			}
		}
	}
}
