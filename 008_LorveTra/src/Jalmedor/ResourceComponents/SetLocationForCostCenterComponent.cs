/*
 * Defines a workflow component that assigns a location to a cost center through ResourceService
 * and adds nothing to the run's data. Both objects come from VariableOrValueDataType inputs,
 * constants or variables, resolved when Run executes. The server address, HTTPS flag and token
 * name fall back to [Global] variables, which the property getters add when left empty.
 * WriteToStream and ReadFromStream persist these settings under paired keys. There is no result
 * variable or null-result setting, so GetAddedData returns an empty array.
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
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Cost Center")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[ComponentName("SetLocationForCostCenter (SMP 7)")]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	public class SetLocationForCostCenterComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
#region Storage
		/// <summary>
		/// The base state goes first; the five keys written here are the ones ReadFromStream
		/// expects, with no result name or null flag stored.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_costCenter", _costCenter);
			stream.AddValue("_location", _location);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failure reading the token name is ignored, leaving the field unchanged; the
			// SecurityToken getter then turns an empty value into the default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Older streams without this key keep the initializer, and the UseHTTPS getter adds
			// the default variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}					
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_costCenter =  (VariableOrValueDataType)stream.GetValue("_costCenter", typeof(VariableOrValueDataType));
			_location =  (VariableOrValueDataType)stream.GetValue("_location", typeof(VariableOrValueDataType));
			
		}
#endregion
#region Run
		
		/// <summary>
		/// Resolves the cost center, location, address, HTTPS flag and token from data, then calls
		/// the service. Its return value is not used and nothing is written to data. Any exception
		/// is debug-logged by message and rethrown with its original stack.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				// The resolved value is cast directly, so a variable holding another type throws
				// here and is handled by the catch.
				CostCenter costCenter = (CostCenter) this.costCenter.GetValue(data);				
			    Location location = (Location) this.location.GetValue(data);			    				
				string proxyUrl = NotificationServerName.GetValue(data) as string;
        		// Unboxing a null or non-bool value throws before the service is reached.
        		bool useSSL = (bool) UseHTTPS.GetValue(data);
        		// The token is read from data under the name held by SecurityToken, which defaults
        		// to [Global].NSAuthenticationToken.
        		JalteZa.Components.Default.Security.ProxySecurityToken accessToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				ResourceService resource = new ResourceService();
				resource.SetLocationForCostCenter(costCenter, location, proxyUrl, accessToken, useSSL);
				}
			catch (Exception e)
			{
				LogDebug(data, e.Message);
				throw;
			}
			
			
		}
#endregion
		private string _securityToken;
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		    		[Category("Authentication")]
		    		[PropertyIndex(1)]
		        	[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		    		public string SecurityToken
		    		{
		    			get
		    			{	
				    	    // Replaces a null or empty name with the default and stores it, so the
				    	    // getter never returns an empty name.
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
    						get
    						{
    							// A null holder is recreated, and an unfilled one gets
    							// [Global].NotificationServer added, so reading the property fills
    							// in the default.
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
    						get
    						{
    							// Same fallback pattern, with [Global].NSUsesHTTPS as the variable
    							// added when nothing is set.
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
		/// The usage note asks that a constant cost center carry its Id; Run passes whatever is
		/// resolved straight to the service.
		/// </summary>
		private VariableOrValueDataType _costCenter =  new VariableOrValueDataType(typeof(CostCenter));
        [Category("Input")]
        [VariableType((typeof(CostCenter)))]
    	[ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
    	public VariableOrValueDataType costCenter
    	{
    	    get
    	    {
    	        return _costCenter; 
    	    }
    	    set
    	    {
    	        _costCenter = value;
    	     	this.IsValid(true); 
    	    }
    	}
    	/// <summary>
    	/// Resolved at run time and cast to Location, so a constant must be a Location with its Id
    	/// set, as the usage note states.
    	/// </summary>
    	private VariableOrValueDataType _location =  new VariableOrValueDataType(typeof(Location));
        [Category("Input")]
        [VariableType((typeof(Location)))]
    	[ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
    	public VariableOrValueDataType location
    	{
    	    get
    	    {
    	        return _location; 
    	    }
    	    set
    	    {
    	        _location = value;
    	     	this.IsValid(true); 
    	    }
    	}
		#region ISinglePathDataAdded Members

		/// <summary>
		/// The component writes no data, so the list is left empty and an empty array is returned.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<JalteZa.Core.Data.DataDefinition> addedData = new List<DataDefinition>();
			return addedData.ToArray();
		}

		#endregion
		/// <summary>
		/// Makes no checks of its own and returns the reasons of a new, empty InvalidReasonsList.
		/// </summary>
		protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}
}
}
