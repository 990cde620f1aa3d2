/*
 * Defines a workflow component that looks up computers by a list of Guid ids through
 * ResourceService and stores the returned array in the run's data. The ids and the fetch options
 * are ArrayBuilderDataType inputs. When the server address, HTTPS flag and token name are left
 * empty, the getters fall back to [Global] variables. WriteToStream and ReadFromStream save and
 * restore the settings under paired keys. Run performs the lookup and applies MethodCanReturnNull,
 * and GetAddedData declares the output under the ResultVariableName that Run writes.
 */
using System;
using JalteZa.Core;
using System.Collections.Generic;
using JalteZa.Core.PropertySheets;
using System.Text;
using System.ComponentModel;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using System.Xml.Serialization;
using Alvovio.Workflow.Core;
using LorveTra;

namespace Jalmedor.ResourceComponents
{
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven)]
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Computer")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[ComponentName("GetComputerByIds (SMP 7)")]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	public class GetComputerByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
#region Storage
		/// <summary>
		/// The base state is written first; each key here must match the one ReadFromStream reads,
		/// including _ids, which the other component in this folder does not store.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_ids", _ids);
			stream.AddValue("_fetchDataWith", _fetchDataWith);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed token read is ignored: the field stays as it was, and the SecurityToken
			// getter later turns an empty value into the default name.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Only this key is checked for presence; when it is missing, useHttps keeps its
			// initializer and the getter adds the default variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
		    {
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
		    }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
			_fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
			
		}
#endregion
#region Run
		
		/// <summary>
		/// Inputs are resolved in order (ids, fetch options, address, HTTPS flag, token), and the
		/// service result is written to data before the null check. Exceptions are debug-logged and
		/// rethrown unchanged.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
		        // The built array is cast directly to Guid[], so the ids input must produce Guid
		        // elements; a different element type throws here.
		        Guid[] ids = (Guid[]) this.ids.GetValue(data);
		        ComputerDataClasses[] fetchDataWith = (ComputerDataClasses[]) this.fetchDataWith.GetValue(data);
				string proxyUrl = NotificationServerName.GetValue(data) as string;
        		// A null or non-bool value from the HTTPS setting makes this unboxing throw, which
        		// goes to the catch.
        		bool useSSL = (bool) UseHTTPS.GetValue(data);
        		// The token object is fetched from data under the variable name held by
        		// SecurityToken; a missing entry passes null on to the service.
        		JalteZa.Components.Default.Security.ProxySecurityToken accessToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				ResourceService resource = new ResourceService();
        		string propertyName = ResultVariableName;
				data[propertyName] = resource.GetComputerByIds(ids,fetchDataWith, proxyUrl, accessToken, useSSL);
			    if (data[propertyName] == null && MethodCanReturnNull)
				{
					return;
				} 
			    // Example: with no ids matching and MethodCanReturnNull false, if the service
			    // returns null, GetComputerByIds_Result is set to null, the error is logged when
			    // enabled, and the exception is rethrown by the catch.
			    if (data[propertyName] == null && !MethodCanReturnNull)
				{
					Exception e = new Exception("Null return is not allowed");
					if (IsErrorEnabled)
					{
						LogError(data, e);
					}
					throw e;
				}
				}
			catch (Exception e)
			{
				LogDebug(data, e.Message);
				throw;
			}
			
			
		}
#endregion
		private string _securityToken;
		private bool _canReturnNull;
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
    		[Category("Authentication")]
    		[PropertyIndex(1)]
        	[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    		public string SecurityToken
    		{
    			get
    			{	
		    	    // An empty or null name is replaced by the global token variable and kept in
		    	    // the field, so it is also what WriteToStream saves afterwards.
		    	    if (string.IsNullOrEmpty(_securityToken))
		            {
			    		_securityToken = "[Global].NSAuthenticationToken";
		             }
    				return _securityToken;
    			}
    			set
    			{
    				_securityToken = value;
    				this.IsValid(true);
    			}
    		}
    	private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
    		[VariableType((typeof(string)), false)]
			[Category("NS Config")]
			[PropertyIndex(1)]
			[DisplayName("Notification Server Address")]
			public VariableOrValueDataType NotificationServerName
			{
				// Recreates a null holder and adds [Global].NotificationServer when the holder is
				// not filled in, so Run always has a value source to resolve.
				get
				{
					if (notificationServerName == null)
					{
						notificationServerName = new VariableOrValueDataType(typeof(String));
					}
					if (! notificationServerName.IsFilledIn())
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
    	private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
    	[VariableType(typeof(bool), false)]
			[Category("NS Config")]
			[PropertyIndex(2)]
			[DisplayName("Use HTTPS")]
			public VariableOrValueDataType UseHTTPS
			{
				// Uses the same fallback, adding [Global].NSUsesHTTPS when no value or variable is
				// set.
				get
				{
					if (useHttps == null)
					{
						useHttps = new VariableOrValueDataType(typeof(Boolean));
					}
					if (!useHttps.IsFilledIn())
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
		/// <summary>
		/// Its setter calls IsValid(true) after the assignment, as the fetch options and result
		/// name setters do.
		/// </summary>
		private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(Guid));
        [Category("Input")]
        [VariableType((typeof(Guid)), true, false)]
    	[ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
    	public ArrayBuilderDataType ids
    	{
    	    get
    	    {
    	        return _ids; 
    	    }
    	    set
    	    {
    	        _ids = value;
    	     	this.IsValid(true); 
    	    }
    	}
    	private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ComputerDataClasses));
		[VariableType((typeof(ComputerDataClasses)), true, false)]
    	[ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[Category("Input")]
    	public ArrayBuilderDataType fetchDataWith
    	{
    	    get
    	    {
    			return _fetchDataWith;
    	    }
    	    set
    	    {
    			_fetchDataWith = value;
    	     	this.IsValid(true); 
    	    }
    	}
    	/// <summary>
    	/// Persisted under _canReturnNull, and read by both Run and GetAddedData, so changing it
    	/// changes run behaviour and the declared output together.
    	/// </summary>
    	[Category("output")]
    	public bool MethodCanReturnNull
    	{
    	    get
    	    {
    			return _canReturnNull;
    	    }
    	    set
    	    {
    			_canReturnNull = value;
    	    }
    	}
    	private string _resultName = "GetComputerByIds_Result";
		[Category("Output")]
        [VariableType(typeof(Computer), true, true)]
        [StringNotEmptyRule]
    	[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    	public string ResultVariableName
    	{
    	    get
    	    {
    			return _resultName;
    	    }
    	    set
    	    {
    			_resultName = value;
    			this.IsValid(true); 
    	    }
    	}
#region ISinglePathDataAdded Members
		
		/// <summary>
		/// Declares one Computer array under ResultVariableName; when null returns are allowed, the
		/// extra true argument is added to the definition.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<JalteZa.Core.Data.DataDefinition> addedData = new List<DataDefinition>();
			if (MethodCanReturnNull)
			{
            	addedData.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(Computer[]), true, true));
			}
			else
			{
				addedData.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(Computer[]), true));
			}
			return addedData.ToArray();
		}

#endregion
		/// <summary>
		/// No component-specific checks are made: an empty InvalidReasonsList is created and its
		/// reasons returned.
		/// </summary>
		protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}
	
	}
}
