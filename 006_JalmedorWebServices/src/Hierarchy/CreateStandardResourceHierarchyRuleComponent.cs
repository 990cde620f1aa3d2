/*
 * Wraps one call to the hierarchy-management web service's CreateStandardResourceHierarchyRule
 * operation as a workflow component. Eleven inputs, each a variable-or-value holder paired with a
 * usage setting, are checked by RunValidation, saved and restored through WriteToStream and
 * ReadFromStream, and resolved against the process data in Run. Run also reads the base class's
 * server name, HTTPS flag and security token, and builds the service proxy with either the
 * overriding Url or one derived from the server name. It then makes the call and stores the
 * returned Guid in the data under the name held in Result, which GetAddedData declares as a Guid
 * output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Diagnostics;
using System.Web.Services.Protocols;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Configuration;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Components.Default.Security;
using JalteZa.Brareza.ASDKGenerator7;

namespace Jalmedor.WebServices.Hierarchy
{
    /// <summary>
    /// The PropertyPageJoin attributes merge the Category names used on the properties below into
    /// pages: inputs, outputs, headers and relative url go under Configuration, and Others, where
    /// Timeout lives, goes under Advanced. PropertyPageOrder fixes the order of those pages in the
    /// property sheet.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))] 
	[ComponentName("CreateStandardResourceHierarchyRuleComponent (SMP 7)")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_7_0)]
	[ PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
   	[PropertyPageJoin("Advanced", "Others")] 
	[PropertyPageJoin("Configuration", "relative url", "headers","inputs","outputs")] 
	[PropertyPageJoin("Params Usage", "input params", "output params")] 
	
	public class CreateStandardResourceHierarchyRuleComponent : BaseBrarezaSinglePathWSComponent,IStorable,ISinglePathDataAdded
	{
		#region Local Variables
		// the variables that hold the inputs to your component
		private bool overrideDefaultUrl;
    	/// <summary>
    	/// Starts at 10000; Run resolves this holder to an int and assigns it unchanged to the
    	/// proxy's Timeout, so the unit is whatever that proxy property expects.
    	/// </summary>
    	private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string)); 
		/// <summary>
		/// Each input has a paired usage field. In this class every usage field starts as
		/// InParamRequired and is only ever assigned InParamRequired again, in ReadFromStream, so
		/// RunValidation reports each unfilled input as a NoRun error.
		/// </summary>
		private WebParamUsageType _usage_Input_name = WebParamUsageType.InParamRequired;

		private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(string)); 
		private WebParamUsageType _usage_Input_description = WebParamUsageType.InParamRequired;

		private VariableOrValueDataType _enabled = new VariableOrValueDataType(typeof(bool)); 
		private WebParamUsageType _usage_Input_enabled = WebParamUsageType.InParamRequired;

		/// <summary>
		/// Guid-typed input: Run unboxes its resolved value with a direct (Guid) cast, so a
		/// variable that resolves to null or to another type makes that cast throw.
		/// </summary>
		private VariableOrValueDataType _sharedScheduleGuid = new VariableOrValueDataType(typeof(Guid)); 
		private WebParamUsageType _usage_Input_sharedScheduleGuid = WebParamUsageType.InParamRequired;

		private VariableOrValueDataType _replicationType = new VariableOrValueDataType(typeof(string)); 
		private WebParamUsageType _usage_Input_replicationType = WebParamUsageType.InParamRequired;

		/// <summary>
		/// Typed as string and passed to the service call as one string; nothing here splits or
		/// parses it.
		/// </summary>
		private VariableOrValueDataType _resourceIdentificationGuids = new VariableOrValueDataType(typeof(string)); 
		private WebParamUsageType _usage_Input_resourceIdentificationGuids = WebParamUsageType.InParamRequired;

		private VariableOrValueDataType _dataClassGuids = new VariableOrValueDataType(typeof(string)); 
		private WebParamUsageType _usage_Input_dataClassGuids = WebParamUsageType.InParamRequired;

		private VariableOrValueDataType _verificationEnabled = new VariableOrValueDataType(typeof(bool)); 
		private WebParamUsageType _usage_Input_verificationEnabled = WebParamUsageType.InParamRequired;

		/// <summary>
		/// Run unboxes this with an (int) cast, so the resolved value must be a boxed Int32; a
		/// boxed long or a string would throw InvalidCastException.
		/// </summary>
		private VariableOrValueDataType _verificationLevel = new VariableOrValueDataType(typeof(int)); 
		private WebParamUsageType _usage_Input_verificationLevel = WebParamUsageType.InParamRequired;

		private VariableOrValueDataType _direction = new VariableOrValueDataType(typeof(string)); 
		private WebParamUsageType _usage_Input_direction = WebParamUsageType.InParamRequired;

		private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(Guid)); 
		private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.InParamRequired;

		/// <summary>
		/// Passed as the last argument of the DataDefinition that GetAddedData builds for the Guid
		/// output named by Result.
		/// </summary>
		private bool _canReturnNull = false;		// whether to generate an error if no rows came back in the web service return

	    /// <summary>
	    /// Used as the full endpoint only when OverrideDefaultUrl is true; otherwise Run passes its
	    /// value to ASDKServiceHelper.GetServiceUrl together with the server name and HTTPS flag.
	    /// </summary>
	    private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		// the variable holding the return from this component
		private String _Result = "CreateStandardResourceHierarchyRuleComponentResult";
		#endregion
		#region Constructors
		/// <summary>
		/// Sets a default for Url only in design mode; outside it, the Url holder keeps its
		/// field-initializer state until ReadFromStream or a property setter replaces it.
		/// </summary>
		public CreateStandardResourceHierarchyRuleComponent()
		{
            // make sure to set a default Url that will behave better in a runtime environment
		    if (DesignMode.IsInDesignMode)
		    {
                // This assignment is replaced a few lines below by the localhost form of the same
                // address, so it is not the value that remains.
                Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
				
				string url = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
				string[] parts = url.Split('/');
				for( int i = 0; i < parts.Length; i++ )
				{
				    if( i == 2 )
				        parts[ i ] = "localhost";
				}
				string localhostUrl = string.Join( "/", parts );
				Url.DefaultValue = localhostUrl;
            }
		}
		#endregion
		#region properties
		/// <summary>
		/// Unlike the inputs, Timeout carries VariableOrValueNotEmptyRule, and its Others category
		/// is joined into the Advanced page by the class attributes.
		/// </summary>
		[VariableType(typeof(int), false, false)]
		[VariableOrValueNotEmptyRule]
		[Category("Others")] 
		public VariableOrValueDataType Timeout 
		{ 
			get 
			{ 
				return _Timeout; 
			} 
			set 
			{ 
				// Each setter in this class except OverrideDefaultUrl's stores the new value first
				// and then calls IsValid(true), so that call runs with the value just set.
				_Timeout = value; 
				IsValid(true); 
			} 
		} 
		/// <summary>
		/// The lowercase property names are also the labels in RunValidation messages and the
		/// suffixes of the stream keys; Run reaches them through this. because its locals reuse the
		/// same names.
		/// </summary>
		[VariableType(typeof(string), false, false)] 
		[Category("inputs")] 
		public VariableOrValueDataType name 
		{ 
			get 
			{ 
				return _name; 
			} 
			set 
			{ 
				_name = value; 
				IsValid(true); 
			} 
		} 
		[VariableType(typeof(string), false, false)] 
		[Category("inputs")] 
		public VariableOrValueDataType description 
		{ 
			get 
			{ 
				return _description; 
			} 
			set 
			{ 
				_description = value; 
				IsValid(true); 
			} 
		} 
		[VariableType(typeof(bool), false, false)] 
		[Category("inputs")] 
		public VariableOrValueDataType enabled 
		{ 
			get 
			{ 
				return _enabled; 
			} 
			set 
			{ 
				_enabled = value; 
				IsValid(true); 
			} 
		} 
		/// <summary>
		/// Declared as Guid both in the VariableType attribute and in the holder's type, matching
		/// the direct (Guid) cast in Run.
		/// </summary>
		[VariableType(typeof(Guid), false, false)] 
		[Category("inputs")] 
		public VariableOrValueDataType sharedScheduleGuid 
		{ 
			get 
			{ 
				return _sharedScheduleGuid; 
			} 
			set 
			{ 
				_sharedScheduleGuid = value; 
				IsValid(true); 
			} 
		} 
		[VariableType(typeof(string), false, false)] 
		[Category("inputs")] 
		public VariableOrValueDataType replicationType 
		{ 
			get 
			{ 
				return _replicationType; 
			} 
			set 
			{ 
				_replicationType = value; 
				IsValid(true); 
			} 
		} 
		[VariableType(typeof(string), false, false)] 
		[Category("inputs")] 
		public VariableOrValueDataType resourceIdentificationGuids 
		{ 
			get 
			{ 
				return _resourceIdentificationGuids; 
			} 
			set 
			{ 
				_resourceIdentificationGuids = value; 
				IsValid(true); 
			} 
		} 
		[VariableType(typeof(string), false, false)] 
		[Category("inputs")] 
		public VariableOrValueDataType dataClassGuids 
		{ 
			get 
			{ 
				return _dataClassGuids; 
			} 
			set 
			{ 
				_dataClassGuids = value; 
				IsValid(true); 
			} 
		} 
		[VariableType(typeof(bool), false, false)] 
		[Category("inputs")] 
		public VariableOrValueDataType verificationEnabled 
		{ 
			get 
			{ 
				return _verificationEnabled; 
			} 
			set 
			{ 
				_verificationEnabled = value; 
				IsValid(true); 
			} 
		} 
		/// <summary>
		/// The VariableType attribute and the holder both use int, matching the (int) unboxing in
		/// Run.
		/// </summary>
		[VariableType(typeof(int), false, false)] 
		[Category("inputs")] 
		public VariableOrValueDataType verificationLevel 
		{ 
			get 
			{ 
				return _verificationLevel; 
			} 
			set 
			{ 
				_verificationLevel = value; 
				IsValid(true); 
			} 
		} 
		[VariableType(typeof(string), false, false)] 
		[Category("inputs")] 
		public VariableOrValueDataType direction 
		{ 
			get 
			{ 
				return _direction; 
			} 
			set 
			{ 
				_direction = value; 
				IsValid(true); 
			} 
		} 
		/// <summary>
		/// Last of the eleven inputs, and the last argument passed to
		/// CreateStandardResourceHierarchyRule in Run.
		/// </summary>
		[VariableType(typeof(Guid), false, false)] 
		[Category("inputs")] 
		public VariableOrValueDataType parentFolderGuid 
		{ 
			get 
			{ 
				return _parentFolderGuid; 
			} 
			set 
			{ 
				_parentFolderGuid = value; 
				IsValid(true); 
			} 
		} 
		/// <summary>
		/// PropertyIndex 0 places this flag before Url in the relative url category, and Url's
		/// HideIfValueIs attribute hides it while this is false. Its setter does not call
		/// IsValid(true).
		/// </summary>
		[PropertyIndex(0)] 
        [DefaultValue(false)]
	    [Category("relative url")]
		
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
		/// <summary>
		/// While hidden, Url is still serialized and still resolved in Run, where it becomes the
		/// first argument of ASDKServiceHelper.GetServiceUrl.
		/// </summary>
		[PropertyIndex(1)] 
		[Category("relative url")] 
		[HideIfValueIs("OverrideDefaultUrl", false)] 
		[VariableType(typeof(string), false, false)] 
		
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
	    /// GetAddedData reads this property when it builds the DataDefinition for the Result
	    /// variable.
	    /// </summary>
	    [PropertyIndex(0)]
		[Category("outputs")] 
      	public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set 
			{ 
				_canReturnNull = value;
				IsValid(true); // check for proper values here
			}
		}

		/// <summary>
		/// The value is a variable name; the editor and VariableType(typeof(Guid), false, true)
		/// attributes relate it to a Guid variable, and StringNotEmptyRule is attached for rule
		/// checking.
		/// </summary>
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("outputs")] 
		[VariableType(typeof(Guid), false, true)]
		[StringNotEmptyRule]
		public string Result
		{
			get { return _Result; }
			set 
			{ 
				_Result = value;
				IsValid(true); // check for proper values here
			}
		}

		#endregion

		#region public overrides of a few standard methods
		/// <summary>
		/// Collects every problem found rather than stopping at the first. For each input that
		/// IsFilledIn reports as empty, the usage sets severity: InParam adds a reason with no
		/// break level, InParamRequired adds one with BreakLevel.NoRun, and any other usage adds
		/// nothing. Timeout, CanReturnNull and Result are not checked in this method.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			// The string array on each reason names the property it points at, using the public
			// property names.
			if (!_name.IsFilledIn())
			{
				if( _usage_Input_name == WebParamUsageType.InParam )
					invalidReasons.Add(new InvalidReason(this, "'name' must be filled in", new string[] { "name" })); 
				else if( _usage_Input_name == WebParamUsageType.InParamRequired )
					invalidReasons.Add(new InvalidReason(this, "'name' is empty", BreakLevel.NoRun, new string[] { "name" })); 
			} 
			if (!_description.IsFilledIn())
			{
				if( _usage_Input_description == WebParamUsageType.InParam )
					invalidReasons.Add(new InvalidReason(this, "'description' must be filled in", new string[] { "description" })); 
				else if( _usage_Input_description == WebParamUsageType.InParamRequired )
					invalidReasons.Add(new InvalidReason(this, "'description' is empty", BreakLevel.NoRun, new string[] { "description" })); 
			} 
			if (!_enabled.IsFilledIn())
			{
				if( _usage_Input_enabled == WebParamUsageType.InParam )
					invalidReasons.Add(new InvalidReason(this, "'enabled' must be filled in", new string[] { "enabled" })); 
				else if( _usage_Input_enabled == WebParamUsageType.InParamRequired )
					invalidReasons.Add(new InvalidReason(this, "'enabled' is empty", BreakLevel.NoRun, new string[] { "enabled" })); 
			} 
			if (!_sharedScheduleGuid.IsFilledIn())
			{
				if( _usage_Input_sharedScheduleGuid == WebParamUsageType.InParam )
					invalidReasons.Add(new InvalidReason(this, "'sharedScheduleGuid' must be filled in", new string[] { "sharedScheduleGuid" })); 
				else if( _usage_Input_sharedScheduleGuid == WebParamUsageType.InParamRequired )
					invalidReasons.Add(new InvalidReason(this, "'sharedScheduleGuid' is empty", BreakLevel.NoRun, new string[] { "sharedScheduleGuid" })); 
			} 
			if (!_replicationType.IsFilledIn())
			{
				if( _usage_Input_replicationType == WebParamUsageType.InParam )
					invalidReasons.Add(new InvalidReason(this, "'replicationType' must be filled in", new string[] { "replicationType" })); 
				else if( _usage_Input_replicationType == WebParamUsageType.InParamRequired )
					invalidReasons.Add(new InvalidReason(this, "'replicationType' is empty", BreakLevel.NoRun, new string[] { "replicationType" })); 
			} 
			if (!_resourceIdentificationGuids.IsFilledIn())
			{
				if( _usage_Input_resourceIdentificationGuids == WebParamUsageType.InParam )
					invalidReasons.Add(new InvalidReason(this, "'resourceIdentificationGuids' must be filled in", new string[] { "resourceIdentificationGuids" })); 
				else if( _usage_Input_resourceIdentificationGuids == WebParamUsageType.InParamRequired )
					invalidReasons.Add(new InvalidReason(this, "'resourceIdentificationGuids' is empty", BreakLevel.NoRun, new string[] { "resourceIdentificationGuids" })); 
			} 
			if (!_dataClassGuids.IsFilledIn())
			{
				if( _usage_Input_dataClassGuids == WebParamUsageType.InParam )
					invalidReasons.Add(new InvalidReason(this, "'dataClassGuids' must be filled in", new string[] { "dataClassGuids" })); 
				else if( _usage_Input_dataClassGuids == WebParamUsageType.InParamRequired )
					invalidReasons.Add(new InvalidReason(this, "'dataClassGuids' is empty", BreakLevel.NoRun, new string[] { "dataClassGuids" })); 
			} 
			if (!_verificationEnabled.IsFilledIn())
			{
				if( _usage_Input_verificationEnabled == WebParamUsageType.InParam )
					invalidReasons.Add(new InvalidReason(this, "'verificationEnabled' must be filled in", new string[] { "verificationEnabled" })); 
				else if( _usage_Input_verificationEnabled == WebParamUsageType.InParamRequired )
					invalidReasons.Add(new InvalidReason(this, "'verificationEnabled' is empty", BreakLevel.NoRun, new string[] { "verificationEnabled" })); 
			} 
			if (!_verificationLevel.IsFilledIn())
			{
				if( _usage_Input_verificationLevel == WebParamUsageType.InParam )
					invalidReasons.Add(new InvalidReason(this, "'verificationLevel' must be filled in", new string[] { "verificationLevel" })); 
				else if( _usage_Input_verificationLevel == WebParamUsageType.InParamRequired )
					invalidReasons.Add(new InvalidReason(this, "'verificationLevel' is empty", BreakLevel.NoRun, new string[] { "verificationLevel" })); 
			} 
			if (!_direction.IsFilledIn())
			{
				if( _usage_Input_direction == WebParamUsageType.InParam )
					invalidReasons.Add(new InvalidReason(this, "'direction' must be filled in", new string[] { "direction" })); 
				else if( _usage_Input_direction == WebParamUsageType.InParamRequired )
					invalidReasons.Add(new InvalidReason(this, "'direction' is empty", BreakLevel.NoRun, new string[] { "direction" })); 
			} 
			if (!_parentFolderGuid.IsFilledIn())
			{
				if( _usage_Input_parentFolderGuid == WebParamUsageType.InParam )
					invalidReasons.Add(new InvalidReason(this, "'parentFolderGuid' must be filled in", new string[] { "parentFolderGuid" })); 
				else if( _usage_Input_parentFolderGuid == WebParamUsageType.InParamRequired )
					invalidReasons.Add(new InvalidReason(this, "'parentFolderGuid' is empty", BreakLevel.NoRun, new string[] { "parentFolderGuid" })); 
			} 
			// Url is required only when it will be used verbatim; with the default path an empty
			// Url raises no reason here and is still handed to GetServiceUrl in Run.
			if (overrideDefaultUrl && !_Url.IsFilledIn()) 
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoRun, new string[] { "Url" }));
			}
			// An input list with no problems yields whatever GetInvalidReasons returns for an
			// empty list.
			return invalidReasons.GetInvalidReasons();
		}
		/// <summary>
		/// Calls the base first so its state is saved under its own keys, then adds this
		/// component's fields. Every key string here must match the one ReadFromStream looks up, or
		/// the value is not restored on load.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream writeStream)
		{
			base.WriteToStream(writeStream);
			writeStream.AddValue ("_Url", _Url);
			writeStream.AddValue ("overrideDefaultUrl", overrideDefaultUrl);
			writeStream.AddValue ("_Timeout", _Timeout); 
			writeStream.AddValue ("_canReturnNull", _canReturnNull);
			writeStream.AddValue ("_Result", _Result);
			// Usage values are written next to each input, but ReadFromStream does not read these
			// values back.
			writeStream.AddValue ("_usage_Input_name", _usage_Input_name); 
            writeStream.AddValue ("_name", _name); 
            writeStream.AddValue ("_usage_Input_description", _usage_Input_description); 
            writeStream.AddValue ("_description", _description); 
            writeStream.AddValue ("_usage_Input_enabled", _usage_Input_enabled); 
            writeStream.AddValue ("_enabled", _enabled); 
            writeStream.AddValue ("_usage_Input_sharedScheduleGuid", _usage_Input_sharedScheduleGuid); 
            writeStream.AddValue ("_sharedScheduleGuid", _sharedScheduleGuid); 
            writeStream.AddValue ("_usage_Input_replicationType", _usage_Input_replicationType); 
            writeStream.AddValue ("_replicationType", _replicationType); 
            writeStream.AddValue ("_usage_Input_resourceIdentificationGuids", _usage_Input_resourceIdentificationGuids); 
            writeStream.AddValue ("_resourceIdentificationGuids", _resourceIdentificationGuids); 
            writeStream.AddValue ("_usage_Input_dataClassGuids", _usage_Input_dataClassGuids); 
            writeStream.AddValue ("_dataClassGuids", _dataClassGuids); 
            writeStream.AddValue ("_usage_Input_verificationEnabled", _usage_Input_verificationEnabled); 
            writeStream.AddValue ("_verificationEnabled", _verificationEnabled); 
            writeStream.AddValue ("_usage_Input_verificationLevel", _usage_Input_verificationLevel); 
            writeStream.AddValue ("_verificationLevel", _verificationLevel); 
            writeStream.AddValue ("_usage_Input_direction", _usage_Input_direction); 
            writeStream.AddValue ("_direction", _direction); 
            writeStream.AddValue ("_usage_Input_parentFolderGuid", _usage_Input_parentFolderGuid); 
            writeStream.AddValue ("_parentFolderGuid", _parentFolderGuid); 
		}
		/// <summary>
		/// Reads base state first, mirroring WriteToStream. Most keys are read only when present,
		/// so a stream lacking one leaves that field at its initializer value; _Timeout and _Result
		/// are read without a ContainsValue check, so their keys are expected in every stream.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream readStream)
		{
			base.ReadFromStream(readStream);
            if (readStream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType) readStream.GetValue("_Url", typeof(VariableOrValueDataType));
			if( readStream.ContainsValue( "overrideDefaultUrl" ) )
		        overrideDefaultUrl = readStream.GetValue<bool>( "overrideDefaultUrl" );
			_Timeout = (VariableOrValueDataType) readStream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (readStream.ContainsValue("_canReturnNull"))
				_canReturnNull = readStream.GetBoolean("_canReturnNull");
			_Result = (string) readStream.GetValue("_Result", typeof(string));
            // The stored usage is not read: the key's presence only sets the field to
            // InParamRequired, the same as its initializer, so a loaded component has required
            // usage for this input. The same pattern repeats for each input below.
            if (readStream.ContainsValue("_usage_Input_name")) 
                _usage_Input_name = WebParamUsageType.InParamRequired;
            if (readStream.ContainsValue("_name"))
                _name = (VariableOrValueDataType) readStream.GetValue("_name", typeof(VariableOrValueDataType));
            if (readStream.ContainsValue("_usage_Input_description")) 
                _usage_Input_description = WebParamUsageType.InParamRequired;
            if (readStream.ContainsValue("_description"))
                _description = (VariableOrValueDataType) readStream.GetValue("_description", typeof(VariableOrValueDataType));
            if (readStream.ContainsValue("_usage_Input_enabled")) 
                _usage_Input_enabled = WebParamUsageType.InParamRequired;
            if (readStream.ContainsValue("_enabled"))
                _enabled = (VariableOrValueDataType) readStream.GetValue("_enabled", typeof(VariableOrValueDataType));
            if (readStream.ContainsValue("_usage_Input_sharedScheduleGuid")) 
                _usage_Input_sharedScheduleGuid = WebParamUsageType.InParamRequired;
            if (readStream.ContainsValue("_sharedScheduleGuid"))
                _sharedScheduleGuid = (VariableOrValueDataType) readStream.GetValue("_sharedScheduleGuid", typeof(VariableOrValueDataType));
            if (readStream.ContainsValue("_usage_Input_replicationType")) 
                _usage_Input_replicationType = WebParamUsageType.InParamRequired;
            if (readStream.ContainsValue("_replicationType"))
                _replicationType = (VariableOrValueDataType) readStream.GetValue("_replicationType", typeof(VariableOrValueDataType));
            if (readStream.ContainsValue("_usage_Input_resourceIdentificationGuids")) 
                _usage_Input_resourceIdentificationGuids = WebParamUsageType.InParamRequired;
            if (readStream.ContainsValue("_resourceIdentificationGuids"))
                _resourceIdentificationGuids = (VariableOrValueDataType) readStream.GetValue("_resourceIdentificationGuids", typeof(VariableOrValueDataType));
            if (readStream.ContainsValue("_usage_Input_dataClassGuids")) 
                _usage_Input_dataClassGuids = WebParamUsageType.InParamRequired;
            if (readStream.ContainsValue("_dataClassGuids"))
                _dataClassGuids = (VariableOrValueDataType) readStream.GetValue("_dataClassGuids", typeof(VariableOrValueDataType));
            if (readStream.ContainsValue("_usage_Input_verificationEnabled")) 
                _usage_Input_verificationEnabled = WebParamUsageType.InParamRequired;
            if (readStream.ContainsValue("_verificationEnabled"))
                _verificationEnabled = (VariableOrValueDataType) readStream.GetValue("_verificationEnabled", typeof(VariableOrValueDataType));
            if (readStream.ContainsValue("_usage_Input_verificationLevel")) 
                _usage_Input_verificationLevel = WebParamUsageType.InParamRequired;
            if (readStream.ContainsValue("_verificationLevel"))
                _verificationLevel = (VariableOrValueDataType) readStream.GetValue("_verificationLevel", typeof(VariableOrValueDataType));
            if (readStream.ContainsValue("_usage_Input_direction")) 
                _usage_Input_direction = WebParamUsageType.InParamRequired;
            if (readStream.ContainsValue("_direction"))
                _direction = (VariableOrValueDataType) readStream.GetValue("_direction", typeof(VariableOrValueDataType));
            if (readStream.ContainsValue("_usage_Input_parentFolderGuid")) 
                _usage_Input_parentFolderGuid = WebParamUsageType.InParamRequired;
            if (readStream.ContainsValue("_parentFolderGuid"))
                _parentFolderGuid = (VariableOrValueDataType) readStream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType));
		}
		#endregion

		#region ISinglePathDataAdded Members
		/// <summary>
		/// Returns the data this component adds: one Guid DataDefinition named by Result, with
		/// CanReturnNull as its last argument. If Result is null or empty the returned array is
		/// empty rather than null.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{

			List<DataDefinition> newData = new List<DataDefinition>();
			if (_Result != null && _Result !="")
			    newData.Add(new DataDefinition(_Result, typeof(Guid), false, CanReturnNull));
			return newData.ToArray(); 
		}

		#endregion
        
		#region IComponent Members
		/// <summary>
		/// Resolves each input from the process data in declaration order, logging it when debug is
		/// on, then resolves the server name, Url, HTTPS flag and Timeout. It then builds the
		/// proxy, calls CreateStandardResourceHierarchyRule once with the eleven values and stores
		/// the Guid. Any exception thrown along the way, including cast failures while resolving
		/// inputs, reaches the catch at the end.
		/// </summary>
		public override void Run(IData data)
		{
			
			// Wrapping this in a Try-Catch to improve Diagnostics
			try
			{
				// Used for getting values from the data
	            object inputValue;
				// Get the value from an InputVar
				string name;
				// this. is needed because the string local declared above has the same name;
				// without it, GetValue would be looked up on the string.
				inputValue = this.name.GetValue( data );
				// A direct cast: null stays null for string, but a value of another runtime type
				// throws InvalidCastException.
				name = (string)inputValue;
				// With Ignored usage a string input is sent as null; IsValueType is false for
				// string, so the throw branch does not fire for this input.
				if( _usage_Input_name == WebParamUsageType.Ignored )
				{
					if( typeof( string ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					else
						name = null;
				}
				else
				{
					// Some Debug logging
					if ( this.IsDebugEnabled)
					{
						// String inputs can be null, so the null case is logged separately instead
						// of calling ToString on null.
						if (inputValue != null)
							LogDebug(data,"Param " + "name" + " of type = " + typeof(string) + " and value = " + inputValue.ToString());
						else
							LogDebug(data,"Param " + "name" + " of type = " + typeof(string) + " and value is NULL");
					}
				}
				string description;
				inputValue = this.description.GetValue( data );
				description = (string)inputValue;
				if( _usage_Input_description == WebParamUsageType.Ignored )
				{
					if( typeof( string ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					else
						description = null;
				}
				else
				{
					// Some Debug logging
					if ( this.IsDebugEnabled)
					{
						if (inputValue != null)
							LogDebug(data,"Param " + "description" + " of type = " + typeof(string) + " and value = " + inputValue.ToString());
						else
							LogDebug(data,"Param " + "description" + " of type = " + typeof(string) + " and value is NULL");
					}
				}
				bool enabled;
				inputValue = this.enabled.GetValue( data );
				// Unboxing to bool throws on null or on a non-bool value, so this input cannot be
				// absent at runtime; once the cast passes, inputValue is non-null, which is why
				// the debug log below calls ToString without a null check.
				enabled = (bool)inputValue;
				if( _usage_Input_enabled == WebParamUsageType.Ignored )
				{
					// bool is a value type, so Ignored usage makes this branch throw rather than
					// send false.
					if( typeof( bool ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					else
						enabled = false;
				}
				else
				{
					// Some Debug logging
					if ( this.IsDebugEnabled)
						LogDebug(data,"Param " + "enabled" + " of type = " + typeof(bool) + " and value = " + inputValue.ToString());
				}
				Guid sharedScheduleGuid;
				inputValue = this.sharedScheduleGuid.GetValue( data );
				// Same rules as the bool input: unboxing fails on null, and Ignored usage throws
				// because Guid is a value type.
				sharedScheduleGuid = (Guid)inputValue;
				if( _usage_Input_sharedScheduleGuid == WebParamUsageType.Ignored )
				{
					if( typeof( Guid ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					else
						sharedScheduleGuid = Guid.Empty;
				}
				else
				{
					// Some Debug logging
					if ( this.IsDebugEnabled)
						LogDebug(data,"Param " + "sharedScheduleGuid" + " of type = " + typeof(Guid) + " and value = " + inputValue.ToString());
				}
				string replicationType;
				inputValue = this.replicationType.GetValue( data );
				replicationType = (string)inputValue;
				if( _usage_Input_replicationType == WebParamUsageType.Ignored )
				{
					if( typeof( string ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					else
						replicationType = null;
				}
				else
				{
					// Some Debug logging
					if ( this.IsDebugEnabled)
					{
						if (inputValue != null)
							LogDebug(data,"Param " + "replicationType" + " of type = " + typeof(string) + " and value = " + inputValue.ToString());
						else
							LogDebug(data,"Param " + "replicationType" + " of type = " + typeof(string) + " and value is NULL");
					}
				}
				// The resolved string goes to the service as is; a null here is sent as null.
				string resourceIdentificationGuids;
				inputValue = this.resourceIdentificationGuids.GetValue( data );
				resourceIdentificationGuids = (string)inputValue;
				if( _usage_Input_resourceIdentificationGuids == WebParamUsageType.Ignored )
				{
					if( typeof( string ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					else
						resourceIdentificationGuids = null;
				}
				else
				{
					// Some Debug logging
					if ( this.IsDebugEnabled)
					{
						if (inputValue != null)
							LogDebug(data,"Param " + "resourceIdentificationGuids" + " of type = " + typeof(string) + " and value = " + inputValue.ToString());
						else
							LogDebug(data,"Param " + "resourceIdentificationGuids" + " of type = " + typeof(string) + " and value is NULL");
					}
				}
				string dataClassGuids;
				inputValue = this.dataClassGuids.GetValue( data );
				dataClassGuids = (string)inputValue;
				if( _usage_Input_dataClassGuids == WebParamUsageType.Ignored )
				{
					if( typeof( string ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					else
						dataClassGuids = null;
				}
				else
				{
					// Some Debug logging
					if ( this.IsDebugEnabled)
					{
						if (inputValue != null)
							LogDebug(data,"Param " + "dataClassGuids" + " of type = " + typeof(string) + " and value = " + inputValue.ToString());
						else
							LogDebug(data,"Param " + "dataClassGuids" + " of type = " + typeof(string) + " and value is NULL");
					}
				}
				bool verificationEnabled;
				inputValue = this.verificationEnabled.GetValue( data );
				verificationEnabled = (bool)inputValue;
				if( _usage_Input_verificationEnabled == WebParamUsageType.Ignored )
				{
					if( typeof( bool ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					else
						verificationEnabled = false;
				}
				else
				{
					// Some Debug logging
					if ( this.IsDebugEnabled)
						LogDebug(data,"Param " + "verificationEnabled" + " of type = " + typeof(bool) + " and value = " + inputValue.ToString());
				}
				int verificationLevel;
				inputValue = this.verificationLevel.GetValue( data );
				// The int unboxing needs an exact boxed Int32; as with the other value types,
				// Ignored usage throws.
				verificationLevel = (int)inputValue;
				if( _usage_Input_verificationLevel == WebParamUsageType.Ignored )
				{
					if( typeof( int ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					else
						verificationLevel = Int32.MinValue;
				}
				else
				{
					// Some Debug logging
					if ( this.IsDebugEnabled)
						LogDebug(data,"Param " + "verificationLevel" + " of type = " + typeof(int) + " and value = " + inputValue.ToString());
				}
				string direction;
				inputValue = this.direction.GetValue( data );
				direction = (string)inputValue;
				if( _usage_Input_direction == WebParamUsageType.Ignored )
				{
					if( typeof( string ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					else
						direction = null;
				}
				else
				{
					// Some Debug logging
					if ( this.IsDebugEnabled)
					{
						if (inputValue != null)
							LogDebug(data,"Param " + "direction" + " of type = " + typeof(string) + " and value = " + inputValue.ToString());
						else
							LogDebug(data,"Param " + "direction" + " of type = " + typeof(string) + " and value is NULL");
					}
				}
				Guid parentFolderGuid;
				inputValue = this.parentFolderGuid.GetValue( data );
				// Guid input resolved like sharedScheduleGuid: a null or non-Guid value makes this
				// cast throw.
				parentFolderGuid = (Guid)inputValue;
				if( _usage_Input_parentFolderGuid == WebParamUsageType.Ignored )
				{
					if( typeof( Guid ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					else
						parentFolderGuid = Guid.Empty;
				}
				else
				{
					// Some Debug logging
					if ( this.IsDebugEnabled)
						LogDebug(data,"Param " + "parentFolderGuid" + " of type = " + typeof(Guid) + " and value = " + inputValue.ToString());
				}
                
				// get the NS name here
				string nsName = NotificationServerName.GetValue(data) as string;
				// NotificationServerName comes from the base class; the as-cast above yields null
				// for a non-string value instead of throwing, and that null is what gets logged
				// and passed on.
				if (this.IsDebugEnabled)
					LogDebug(data, "nsName = " + nsName);
                // Url is resolved even when OverrideDefaultUrl is false, because GetServiceUrl
                // takes it as its first argument.
                string url = ((string)Url.GetValue(data));
                // Unlike nsName, the HTTPS flag uses a direct cast, so a null or non-bool value
                // throws here.
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
				if (this.IsDebugEnabled)
				{
					LogDebug(data, "Url = " + url);
				}
                // Resolved after all inputs, so a bad timeout only surfaces once every input cast
                // has succeeded.
                int timeout = (int)Timeout.GetValue(data);
				if (this.IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + timeout);
				}
				// get the security token here
                ProxySecurityToken tok = GetSecurityToken(data);
                // No proxy is created without a token; the message names the kind of component the
                // process must contain to supply credentials.
                if (tok == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

				// Create a WebService Object.
                HierarchyManagementService theWebService = new HierarchyManagementService();
                // Authentication is applied to the proxy object before its Url and Timeout are
                // set.
                tok.SetAuthentication(theWebService);
                // With the override the resolved Url is the endpoint exactly as given; otherwise
                // ASDKServiceHelper.GetServiceUrl combines it with the server name and HTTPS flag.
                if (overrideDefaultUrl)
                {
                    theWebService.Url = url;
                }
                else
                {
                    theWebService.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPS);
                }
				theWebService.Timeout = timeout;
				if (this.IsDebugEnabled)
				{
					// Logs the endpoint actually in use, which can differ from the Url logged
					// earlier when the helper built it.
					LogDebug(data, "Actual Url = " + theWebService.Url);
				}

				{
					// Call into the webservice function.
					System.Guid resultObject = 
						theWebService.CreateStandardResourceHierarchyRule(
							name,
							description,
							enabled,
							sharedScheduleGuid,
							replicationType,
							resourceIdentificationGuids,
							dataClassGuids,
							verificationEnabled,
							verificationLevel,
							direction,
							parentFolderGuid);
					// Stored under the name in Result, with the same name and Guid type that
					// GetAddedData declares.
					data[_Result] = resultObject;
				}

				if (this.IsDebugEnabled)
					LogDebug(data,"done!");
			}
			catch(Exception ex)
			{
				// Only the message is logged; the full exception still reaches the caller through
				// the rethrow.
				if (this.IsErrorEnabled)
					LogError(data,"Exception at Run method with message :" + ex.Message);
				// A bare throw rethrows the same exception object and keeps its original stack
				// trace.
				throw;
			}
		}
		#endregion
    }
}
