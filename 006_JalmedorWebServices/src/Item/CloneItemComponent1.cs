/*
 * Wraps the same clone-item web service call as a workflow component, with the item identifier
 * taken as a string rather than a Guid. The property sheet edits the inputs, URL choice, timeout
 * and output name; RunValidation flags empty inputs, and GetAddedData declares the ItemDetails
 * variable that later steps read. Run resolves both inputs and the connection settings from the
 * workflow data, insists on a security token, builds and authenticates the proxy, calls CloneItem,
 * and writes the reply into the data under the Result name. WriteToStream and ReadFromStream save
 * and restore the settings under matching keys.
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
	[ComponentName("CloneItemComponent1 (SMP 7)")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	public class CloneItemComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Read by Run to pick between the entered Url and the helper-built service address, and by
		/// RunValidation to decide whether an empty Url deserves a hint.
		/// </summary>
		private bool overrideDefaultUrl = false;
		/// <summary>
		/// Lets Run accept a null reply without error and marks the declared Result variable as
		/// nullable.
		/// </summary>
		private bool _canReturnNull = false;
		
		public CloneItemComponent1()
		{
			// The Url default is only touched in the designer, where its host part is swapped for
			// localhost.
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
		/// The 10000 default is what Run casts to int and assigns to the proxy's Timeout unless the
		/// workflow supplies another value.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int),10000);
		
		[VariableType(typeof(string))]
		[Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType itemGuid
		{
			get{ return _itemGuid; }
			set{ _itemGuid = value; IsValid(true); }
		}
		/// <summary>
		/// Usage mode for itemGuid: it shapes the RunValidation message for an empty value and, if
		/// None, makes Run substitute the ignored-input value.
		/// </summary>
		private JalteZa.Framework.WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Enable_Default;
		/// <summary>
		/// Unlike the sibling component, the item identifier is held and passed to CloneItem as a
		/// string.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _itemGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		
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
		/// Variable name for the cloned ItemDetails; GetAddedData declares it and Run writes the
		/// reply under it.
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
		private string _Result = "CloneItemComponent1Result";
		
		//validation
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			// Unfilled inputs under MustFilledIn produce a reason at the default break level,
			// under Enable_Default only a Hint, and under any other usage nothing; e.g. an empty
			// itemGuid under Enable_Default gives "'itemGuid' is empty".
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
			
			// The Url is only required when OverrideDefaultUrl is set, since otherwise it is
			// merely passed on to the service URL helper.
			if((overrideDefaultUrl) && !(_Url.IsFilledIn()))
			{
				list.Add(new JalteZa.Framework.InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.Hint, new string[]{"Url"}));
			}

			return list.GetInvalidReasons();
		}
		
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Each key added here must match a name ReadFromStream checks, since values are found
			// by name when loading.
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
			// A missing key leaves the field at its initialiser for the checked entries, while
			// _Timeout and _Result are fetched with no presence check.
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
				// Null placeholder that becomes the value of any input whose usage is None.
				object parenterParamValue = null;
			//get itemGuid parameter from data
			string paramItemGuid = (string)(itemGuid.GetValue(data));
			if(_usage_Input_itemGuid != WebParamUsageType.None)
			{
				if(IsDebugEnabled)
				{
					// A null identifier is logged as "value is NULL" instead of through the value
					// format.
					if(paramItemGuid!=null)
					{
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), paramItemGuid));
					}
					else
					{
						LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
					}
				}
			}
			else// if it is ignored
			{
				// string is a reference type, so unlike the Guid version this check never throws
				// and an ignored itemGuid becomes null.
				if(typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				
				paramItemGuid = (string)parenterParamValue;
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

			// Server name, Url and HTTPS flag are all evaluated up front; only the Url is used
			// when overriding, while the default path passes all three to the helper.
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

			// Without a token supplied by an earlier step the run fails here, before any web
			// service proxy is created.
			JalteZa.Components.Default.Security.ProxySecurityToken token = GetSecurityToken(data);
			if(token == null)
			{
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			}

			ItemManagementService proxy = new ItemManagementService();
			// Authentication is applied before the address and timeout are assigned.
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
