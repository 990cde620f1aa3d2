/*
 * Defines a workflow component that calls CreateCustomResourceHierarchyRule on a
 * HierarchyManagementService proxy and stores the returned Guid in the process data, under the
 * variable whose name is held in Result. Each of the eleven web-service arguments is a
 * VariableOrValueDataType, which holds either a literal or a variable reference, and each is
 * paired with a WebParamUsageType. Property setters call IsValid(true). RunValidation reports
 * empty arguments, and WriteToStream and ReadFromStream persist the same set of keys. Run resolves
 * every argument against the IData and requires a security token. It then picks the service URL,
 * either verbatim or through ASDKServiceHelper, applies the timeout and makes the call.
 * GetAddedData reports the output variable and its type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Xml.Serialization;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities.PropertySheets;
using Alvovio.Workflow.Core;
using JalteZa.Core.Utilities.TypeEditors;
using JalteZa.Components.Default;
using System.Data;
using System.Web.Services.Discovery;
using System.Web.Services.Protocols;
using System.CodeDom.Compiler;
using System.CodeDom;
using Microsoft.CSharp;
using System.Drawing.Design;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Threading;
using System.Data.SqlClient;
using System.ComponentModel.Design;
using System.Data.OleDb;
using System.Diagnostics.Eventing;
using JalteZa.Brareza.ASDKGenerator7;
namespace Jalmedor.WebServices.Hierarchy
{
	/// <summary>
	/// Creates a custom hierarchy rule (CHR).
	///     This method is specific to the client computer "group or folder" hierarchy. The CHR is defined as a Common Language Runtime (CLR) method that provides the replication logic and a configuration GUI to manage the rule. The method takes input arguments that identify properties of the CHR and returns a guid that you can use to identify and use the CHR. This is typically called from your cloned hierarchy replication rule to replicate or delete the hierarchy or enable the rule.
	/// </summary>
	[ComponentName("CreateCustomResourceHierarchyRuleComponent1 (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_780)]
	public class CreateCustomResourceHierarchyRuleComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		// When true, Run sends the call to the resolved Url value exactly as given. When false,
		// that value is passed to ASDKServiceHelper.GetServiceUrl together with the notification
		// server name and the HTTPS flag. The flag also decides whether RunValidation checks Url
		// at all.
		private bool overrideDefaultUrl;

		// Used only as the nullable flag of the DataDefinition that GetAddedData builds; Run
		// writes the same value to data[Result] whatever this is set to.
		private bool _canReturnNull;

		// Starts as the int value 10000, which Run assigns to the proxy's Timeout, so an unchanged
		// component waits 10000 ms, that is ten seconds.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);

		// Each _usage_Input_ field belongs to the argument declared right after it.
		// RequiredVariable makes an empty value a validation problem, OptionalVariable makes it a
		// warning, and UsagePattern makes Run send null instead of the resolved value. All of them
		// start as OptionalVariable.
		private WebParamUsageType _usage_Input_name = WebParamUsageType.OptionalVariable;

		// The Type given to each argument's constructor must match the cast Run applies after
		// GetValue(data); here string, so Run casts with (string).
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _name = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		private WebParamUsageType _usage_Input_description = WebParamUsageType.OptionalVariable;

		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _description = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		private WebParamUsageType _usage_Input_enabled = WebParamUsageType.OptionalVariable;

		// Typed bool, so Run unboxes the resolved value with a direct (bool) cast; the value or
		// variable must therefore resolve to a bool.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _enabled = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));

		private WebParamUsageType _usage_Input_customScheduleXml = WebParamUsageType.OptionalVariable;

		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _customScheduleXml = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		private WebParamUsageType _usage_Input_replicationType = WebParamUsageType.OptionalVariable;

		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _replicationType = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		private WebParamUsageType _usage_Input_resourceIdentificationGuids = WebParamUsageType.OptionalVariable;

		// A single string even though it names several Guids; this class neither splits nor parses
		// it and forwards the text as it resolves.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceIdentificationGuids = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		private WebParamUsageType _usage_Input_dataClassGuids = WebParamUsageType.OptionalVariable;

		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _dataClassGuids = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		private WebParamUsageType _usage_Input_verificationEnabled = WebParamUsageType.OptionalVariable;

		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _verificationEnabled = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));

		private WebParamUsageType _usage_Input_verificationLevel = WebParamUsageType.OptionalVariable;

		// Typed int, so Run unboxes with (int); the resolved value must be a boxed int, not a long
		// or a numeric string.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _verificationLevel = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int));

		private WebParamUsageType _usage_Input_direction = WebParamUsageType.OptionalVariable;

		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _direction = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.OptionalVariable;

		// Kept as a string rather than a Guid; no Guid parsing happens in this class before the
		// value is sent.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _parentFolderGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		// Properties
		/// <summary>
		/// Time, in milliseconds, a proxy object will wait for a connection to be made to the web service. If no connection is made, it raises an exception. A setting of zero or less indicates that the web service never times out and the method will run indefinitely.
		/// </summary>
		[Category("Others")]
		[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute]
		[VariableType(typeof(int), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				// Every argument setter stores the new value and then calls IsValid(true), so each
				// change in the property grid is followed by a validity check.
				_Timeout = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Web service arguments
		///     The custom rule name
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(string), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType name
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

		/// <summary>
		/// Web service arguments
		///     The description of the rule
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(string), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType description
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

		/// <summary>
		/// Web service arguments
		///     If enabled, a true, otherwise a false
		/// </summary>
		[VariableType(typeof(bool), false)]
		[Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType enabled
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
		/// Web service arguments
		///     The xml schema of the schedule for the rule.
		/// </summary>
		[VariableType(typeof(string), false)]
		[Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType customScheduleXml
		{
			get
			{
				return _customScheduleXml;
			}
			set
			{
				_customScheduleXml = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Web service arguments
		///     The type of replication; either Push or Pull.
		/// </summary>
		[VariableType(typeof(string), false)]
		[Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType replicationType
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

		/// <summary>
		/// Web service arguments
		///     A list of Guids identifying the class that implements the ResourceIdentifierProvider interface.
		/// </summary>
		[VariableType(typeof(string), false)]
		[Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceIdentificationGuids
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

		/// <summary>
		/// Web service arguments
		///     The Guid of the resource class requesting the replication.
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(string), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType dataClassGuids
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

		/// <summary>
		/// Web service arguments
		///     Indicates whether the schedule is verified on the destination computer and passed to the child or peer.
		/// </summary>
		[VariableType(typeof(bool), false)]
		[Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType verificationEnabled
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
		/// Web service arguments
		///     Specifies the level of schedule verification to be performed.
		///     This argument is ignored if verificationEnabled = false.
		///     The valid values for this argument are:
		///     -1 ... no verification is performed.
		///     0 ... verifies all schedule details except the start date/time.
		///     (Note that 8-hour window schedules are never verified).
		///     1 ... verifies all schedule details, including the start date/time.
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(int), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType verificationLevel
		{
			get
			{
				return _verificationLevel;
			}
			set
			{
				_verificationLevel = value;
				// Any int is stored; the -1 to 1 range described above is not enforced here or in
				// RunValidation.
				IsValid(true);
			}
		}

		/// <summary>
		/// Web service arguments
		///     Specifies the direction of the replication. Valid values for this argument are:
		///     UpOneLevel ... Replication will be one level up, towards the parent.
		///     DownOneLevel ... Replication will be one level down, towards the child.
		///     BothOneLevel ... Replication will be one level in both directions.
		/// </summary>
		[VariableType(typeof(string), false)]
		[Category("inputs")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType direction
		{
			get
			{
				return _direction;
			}
			set
			{
				_direction = value;
				// Any string is accepted; the three direction names listed above are not checked
				// anywhere in this class.
				IsValid(true);
			}
		}

		/// <summary>
		/// Web service arguments
		///     Guid identifying the parent hierarchy folder for the rules.
		///     @see Brareza.NS.Domain.ResourceTypes.Domain and Brareza.NS.Domain.ResourceTypes.ResourceFolder
		///     @see Resource.Guid
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(string), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType parentFolderGuid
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
		/// Sets whether or not to override the hard-coded, component default url
		/// </summary>
		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get
			{
				return overrideDefaultUrl;
				}
			set
            {
                // Unlike the argument setters, this one does not call IsValid, although
                // RunValidation's Url check depends on this flag.
                overrideDefaultUrl = value;
            }
		}

		/// <summary>
		/// The Url or Link, both optional, to use for this web service
		/// </summary>
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url
		{
			get
			{
				return _Url;
				}
			set
            {
                    // Url is shown in the grid only while OverrideDefaultUrl is true. Run still
                    // reads it in both cases and, when not overriding, passes it to GetServiceUrl.
                    _Url = value;
				IsValid(true);
            }
		}

		/// <summary>
		/// Indicates if it the method can return a null value
		/// </summary>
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
				// Revalidates like the argument setters, although RunValidation itself does not
				// read CanReturnNull.
				_canReturnNull = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// return of type System.Guid
		/// </summary>
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule]
		[Category("outputs")]
		[VariableType(typeof(Guid), false, true)]
		public string Result
		{
			get
			{
				return _Result;
			}
			set
			{
				// Result is the name of a process variable, not the Guid itself; Run writes
				// data[Result] and GetAddedData declares a variable with this name.
				_Result = value;
				IsValid(true);
			}
		}


		// Public member functions
		protected override InvalidReason[] RunValidation()
		{
		   // Collects one InvalidReason per problem and returns them together, so several empty
		   // arguments are reported in a single pass.
		   InvalidReasonsList validationProblems = new InvalidReasonsList();
			// Every argument follows this pattern: only an argument that is not filled in is
			// considered, and its usage decides the outcome. Example: if name is empty and its
			// usage is OptionalVariable, a Warning naming the 'name' property is added; with
			// UsagePattern nothing is added, since Run sends null for it anyway.
			if (!_name.IsFilledIn())
			{
				if (_usage_Input_name == WebParamUsageType.RequiredVariable)
				{
					// This overload passes no BreakLevel, unlike the explicit Warning used in the
					// OptionalVariable branch.
					validationProblems.Add(new InvalidReason(this, "'name' must be filled in", new string[] { "name" }));
				}
				else if (_usage_Input_name == WebParamUsageType.OptionalVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'name' is empty", BreakLevel.Warning, new string[] { "name" }));
				}
			}
			if (!_description.IsFilledIn())
			{
				if (_usage_Input_description == WebParamUsageType.RequiredVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'description' must be filled in", new string[] { "description" }));
				}
				else if (_usage_Input_description == WebParamUsageType.OptionalVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'description' is empty", BreakLevel.Warning, new string[] { "description" }));
				}
			}
			if (!_enabled.IsFilledIn())
			{
				if (_usage_Input_enabled == WebParamUsageType.RequiredVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'enabled' must be filled in", new string[] { "enabled" }));
				}
				else if (_usage_Input_enabled == WebParamUsageType.OptionalVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'enabled' is empty", BreakLevel.Warning, new string[] { "enabled" }));
				}
			}
			if (!_customScheduleXml.IsFilledIn())
			{
				if (_usage_Input_customScheduleXml == WebParamUsageType.RequiredVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'customScheduleXml' must be filled in", new string[] { "customScheduleXml" }));
				}
				else if (_usage_Input_customScheduleXml == WebParamUsageType.OptionalVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'customScheduleXml' is empty", BreakLevel.Warning, new string[] { "customScheduleXml" }));
				}
			}
			// Only presence is checked; a filled-in value other than Push or Pull passes
			// validation.
			if (!_replicationType.IsFilledIn())
			{
				if (_usage_Input_replicationType == WebParamUsageType.RequiredVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'replicationType' must be filled in", new string[] { "replicationType" }));
				}
				else if (_usage_Input_replicationType == WebParamUsageType.OptionalVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'replicationType' is empty", BreakLevel.Warning, new string[] { "replicationType" }));
				}
			}
			// The Guid list strings are checked only for being filled in, not for their format.
			if (!_resourceIdentificationGuids.IsFilledIn())
			{
				if (_usage_Input_resourceIdentificationGuids == WebParamUsageType.RequiredVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'resourceIdentificationGuids' must be filled in", new string[] { "resourceIdentificationGuids" }));
				}
				else if (_usage_Input_resourceIdentificationGuids == WebParamUsageType.OptionalVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'resourceIdentificationGuids' is empty", BreakLevel.Warning, new string[] { "resourceIdentificationGuids" }));
				}
			}
			if (!_dataClassGuids.IsFilledIn())
			{
				if (_usage_Input_dataClassGuids == WebParamUsageType.RequiredVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'dataClassGuids' must be filled in", new string[] { "dataClassGuids" }));
				}
				else if (_usage_Input_dataClassGuids == WebParamUsageType.OptionalVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'dataClassGuids' is empty", BreakLevel.Warning, new string[] { "dataClassGuids" }));
				}
			}
			if (!_verificationEnabled.IsFilledIn())
			{
				if (_usage_Input_verificationEnabled == WebParamUsageType.RequiredVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'verificationEnabled' must be filled in", new string[] { "verificationEnabled" }));
				}
				else if (_usage_Input_verificationEnabled == WebParamUsageType.OptionalVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'verificationEnabled' is empty", BreakLevel.Warning, new string[] { "verificationEnabled" }));
				}
			}
			if (!_verificationLevel.IsFilledIn())
			{
				if (_usage_Input_verificationLevel == WebParamUsageType.RequiredVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'verificationLevel' must be filled in", new string[] { "verificationLevel" }));
				}
				else if (_usage_Input_verificationLevel == WebParamUsageType.OptionalVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'verificationLevel' is empty", BreakLevel.Warning, new string[] { "verificationLevel" }));
				}
			}
			if (!_direction.IsFilledIn())
			{
				if (_usage_Input_direction == WebParamUsageType.RequiredVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'direction' must be filled in", new string[] { "direction" }));
				}
				else if (_usage_Input_direction == WebParamUsageType.OptionalVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'direction' is empty", BreakLevel.Warning, new string[] { "direction" }));
				}
			}
			if (!_parentFolderGuid.IsFilledIn())
			{
				if (_usage_Input_parentFolderGuid == WebParamUsageType.RequiredVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'parentFolderGuid' must be filled in", new string[] { "parentFolderGuid" }));
				}
				else if (_usage_Input_parentFolderGuid == WebParamUsageType.OptionalVariable)
				{
					validationProblems.Add(new InvalidReason(this, "'parentFolderGuid' is empty", BreakLevel.Warning, new string[] { "parentFolderGuid" }));
				}
			}
			// The Url check runs only when OverrideDefaultUrl is true, because otherwise
			// GetServiceUrl builds the address. Even then an empty Url is reported as a Warning,
			// not a harder problem.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				validationProblems.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Warning, new string[] { "Url" }));
			// An empty result means no reason was added: every argument is filled in or has a
			// usage that adds nothing, and no override lacks a Url.
			return validationProblems.GetInvalidReasons();
		}

		/// <summary>
		/// Follows IStorable Interface Standard.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base class writes its state first, and ReadFromStream reads in the same order.
			// Every key string here must match the one read there; a guarded key that does not
			// match falls back to the field's initial value on load.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			// Result is stored as its plain variable-name string.
			stream.AddValue("_Result", _Result);
				// Each argument is stored as two keys, its usage and its value. Adding an argument
				// means adding both keys here and both ContainsValue reads in ReadFromStream.
				stream.AddValue("_usage_Input_name", _usage_Input_name);
				stream.AddValue("_name", _name);
				stream.AddValue("_usage_Input_description", _usage_Input_description);
				stream.AddValue("_description", _description);
				stream.AddValue("_usage_Input_enabled", _usage_Input_enabled);
				stream.AddValue("_enabled", _enabled);
				stream.AddValue("_usage_Input_customScheduleXml", _usage_Input_customScheduleXml);
				stream.AddValue("_customScheduleXml", _customScheduleXml);
				stream.AddValue("_usage_Input_replicationType", _usage_Input_replicationType);
				stream.AddValue("_replicationType", _replicationType);
				stream.AddValue("_usage_Input_resourceIdentificationGuids", _usage_Input_resourceIdentificationGuids);
				stream.AddValue("_resourceIdentificationGuids", _resourceIdentificationGuids);
				stream.AddValue("_usage_Input_dataClassGuids", _usage_Input_dataClassGuids);
				stream.AddValue("_dataClassGuids", _dataClassGuids);
				stream.AddValue("_usage_Input_verificationEnabled", _usage_Input_verificationEnabled);
				stream.AddValue("_verificationEnabled", _verificationEnabled);
				stream.AddValue("_usage_Input_verificationLevel", _usage_Input_verificationLevel);
				stream.AddValue("_verificationLevel", _verificationLevel);
				stream.AddValue("_usage_Input_direction", _usage_Input_direction);
				stream.AddValue("_direction", _direction);
				stream.AddValue("_usage_Input_parentFolderGuid", _usage_Input_parentFolderGuid);
				stream.AddValue("_parentFolderGuid", _parentFolderGuid);
		}

		/// <summary>
		/// Follows IStorable Interface Standard.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Most keys are read only when present, so a stream saved without one of them leaves
			// the field at the value set by its initialiser.
			if (stream.ContainsValue("_Url")) { _Url = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)); }
			if (stream.ContainsValue("overrideDefaultUrl")) { overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl"); }
			// Unlike most keys, _Timeout is read without a ContainsValue check, as is _Result two
			// lines below.
			_Timeout = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) { _canReturnNull = stream.GetBoolean("_canReturnNull"); }
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_name")) { _usage_Input_name = WebParamUsageType.OptionalVariable; }
			if (stream.ContainsValue("_name")) { _name = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_name", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)); }
			if (stream.ContainsValue("_usage_Input_description")) { _usage_Input_description = WebParamUsageType.OptionalVariable; }
			if (stream.ContainsValue("_description")) { _description = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_description", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)); }
			if (stream.ContainsValue("_usage_Input_enabled")) { _usage_Input_enabled = WebParamUsageType.OptionalVariable; }
			if (stream.ContainsValue("_enabled")) { _enabled = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_enabled", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)); }
			if (stream.ContainsValue("_usage_Input_customScheduleXml")) { _usage_Input_customScheduleXml = WebParamUsageType.OptionalVariable; }
			if (stream.ContainsValue("_customScheduleXml")) { _customScheduleXml = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_customScheduleXml", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)); }
			if (stream.ContainsValue("_usage_Input_replicationType")) { _usage_Input_replicationType = WebParamUsageType.OptionalVariable; }
			if (stream.ContainsValue("_replicationType")) { _replicationType = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_replicationType", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)); }
			if (stream.ContainsValue("_usage_Input_resourceIdentificationGuids")) { _usage_Input_resourceIdentificationGuids = WebParamUsageType.OptionalVariable; }
			if (stream.ContainsValue("_resourceIdentificationGuids")) { _resourceIdentificationGuids = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceIdentificationGuids", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)); }
			if (stream.ContainsValue("_usage_Input_dataClassGuids")) { _usage_Input_dataClassGuids = WebParamUsageType.OptionalVariable; }
			if (stream.ContainsValue("_dataClassGuids")) { _dataClassGuids = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_dataClassGuids", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)); }
			if (stream.ContainsValue("_usage_Input_verificationEnabled")) { _usage_Input_verificationEnabled = WebParamUsageType.OptionalVariable; }
			if (stream.ContainsValue("_verificationEnabled")) { _verificationEnabled = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_verificationEnabled", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)); }
			if (stream.ContainsValue("_usage_Input_verificationLevel")) { _usage_Input_verificationLevel = WebParamUsageType.OptionalVariable; }
			if (stream.ContainsValue("_verificationLevel")) { _verificationLevel = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_verificationLevel", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)); }
			if (stream.ContainsValue("_usage_Input_direction")) { _usage_Input_direction = WebParamUsageType.OptionalVariable; }
			if (stream.ContainsValue("_direction")) { _direction = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_direction", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)); }
			if (stream.ContainsValue("_usage_Input_parentFolderGuid")) { _usage_Input_parentFolderGuid = WebParamUsageType.OptionalVariable; }
			if (stream.ContainsValue("_parentFolderGuid")) { _parentFolderGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_parentFolderGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)); }
		}

		/// <summary>
		/// The default constructor for CreateCustomResourceHierarchyRuleComponent1
		/// </summary>
		public CreateCustomResourceHierarchyRuleComponent1 ()
		{
			// The default URL is assigned only while design mode is active; outside it the
			// constructor assigns no default.
			if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
			{
				// This assignment is replaced a few lines later by the localhost form, so only the
				// final one stays in effect.
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
				// prefer "localhost" over IP address or host name
				string _url = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
				// Splitting on '/' puts the scheme with its colon at index 0 and the empty text
				// between the two slashes at index 1. The host is at index 2, followed by one
				// element per path segment, six elements in all here.
				string[] split = _url.Split(new char[] { '/' });
				for (int i = 0; i < split.Length; i++)
				{
					// Only index 2, the host, becomes localhost; the loop walks every element but
					// changes no other.
					if (i == 2) { split[i] = "localhost"; }
				}
				// Joining the six elements with '/' restores the double slash after the scheme,
				// giving the same scheme and path with localhost as the host.
				string _url_localhost = string.Join("/", split);
				Url.DefaultValue = _url_localhost;
			}
		}


		#region IAddedData Members

		// Reports the variable this component adds to the process data. That is one Guid-typed
		// definition named by Result, nullable when CanReturnNull is set. When Result is null or
		// empty, an empty array is returned.
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<DataDefinition> addedResultDefList = new List<DataDefinition>();

				if ((Result != null) && (Result != ""))
				{
					addedResultDefList.Add(new DataDefinition(Result, typeof(System.Guid), false, this.CanReturnNull));
				}

			return addedResultDefList.ToArray();
		}

		#endregion


		/// <summary>
		/// Executes the task at hand and maps the class' properties the corresponding input/output params with assistance from the JalteZa.Core.Data.IData interface.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			// Any exception inside this block, including the guards below, is logged at error
			// level when that is enabled and then rethrown with throw;, which keeps the original
			// stack trace.
			try
			{
				// ignore is always null; casting it is how an argument with UsagePattern is
				// replaced by null.
				object ignore = null;
				// These locals reuse the field names and hide the fields for the rest of Run, so
				// from here _name is the resolved string. The _usage_Input_ names still refer to
				// the instance fields.
				string _name = (string)name.GetValue(data);
				// For any usage other than UsagePattern the resolved value is kept and, at debug
				// level, logged with its type; a null string gets its own message.
				if (_usage_Input_name != WebParamUsageType.UsagePattern)
				{
					if (IsDebugEnabled)
					{
						if (_name == null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), _name));
						}
					}
				}
				else
				{
					// string is a reference type, so this test is false and the argument is sent
					// as null.
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_name = (string)ignore;
				}

				string _description = (string)description.GetValue(data);
				if (_usage_Input_description != WebParamUsageType.UsagePattern)
				{
					if (IsDebugEnabled)
					{
						if (_description == null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(string)));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), _description));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_description = (string)ignore;
				}

				// The (bool) cast runs right after GetValue, before the usage is looked at, so the
				// value must resolve to a bool even when the usage is UsagePattern.
				bool _enabled = (bool)enabled.GetValue(data);
				if (_usage_Input_enabled != WebParamUsageType.UsagePattern)
				{
					if (IsDebugEnabled)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "enabled", typeof(bool), _enabled));
					}
				}
				else
				{
					// bool is a value type, so UsagePattern on this argument always ends in this
					// exception; a bool argument cannot be sent as null.
					if (typeof(bool).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_enabled = (bool)ignore;
				}

				string _customScheduleXml = (string)customScheduleXml.GetValue(data);
				if (_usage_Input_customScheduleXml != WebParamUsageType.UsagePattern)
				{
					if (IsDebugEnabled)
					{
						if (_customScheduleXml == null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "customScheduleXml", typeof(string)));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "customScheduleXml", typeof(string), _customScheduleXml));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_customScheduleXml = (string)ignore;
				}

				string _replicationType = (string)replicationType.GetValue(data);
				if (_usage_Input_replicationType != WebParamUsageType.UsagePattern)
				{
					if (IsDebugEnabled)
					{
						if (_replicationType == null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "replicationType", typeof(string)));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "replicationType", typeof(string), _replicationType));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_replicationType = (string)ignore;
				}

				string _resourceIdentificationGuids = (string)resourceIdentificationGuids.GetValue(data);
				if (_usage_Input_resourceIdentificationGuids != WebParamUsageType.UsagePattern)
				{
					if (IsDebugEnabled)
					{
						if (_resourceIdentificationGuids == null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceIdentificationGuids", typeof(string)));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceIdentificationGuids", typeof(string), _resourceIdentificationGuids));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_resourceIdentificationGuids = (string)ignore;
				}

				string _dataClassGuids = (string)dataClassGuids.GetValue(data);
				if (_usage_Input_dataClassGuids != WebParamUsageType.UsagePattern)
				{
					if (IsDebugEnabled)
					{
						if (_dataClassGuids == null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "dataClassGuids", typeof(string)));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "dataClassGuids", typeof(string), _dataClassGuids));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_dataClassGuids = (string)ignore;
				}

				bool _verificationEnabled = (bool)verificationEnabled.GetValue(data);
				if (_usage_Input_verificationEnabled != WebParamUsageType.UsagePattern)
				{
					if (IsDebugEnabled)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "verificationEnabled", typeof(bool), _verificationEnabled));
					}
				}
				else
				{
					if (typeof(bool).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_verificationEnabled = (bool)ignore;
				}

				int _verificationLevel = (int)verificationLevel.GetValue(data);
				if (_usage_Input_verificationLevel != WebParamUsageType.UsagePattern)
				{
					if (IsDebugEnabled)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "verificationLevel", typeof(int), _verificationLevel));
					}
				}
				else
				{
					// The same holds for the int argument: with UsagePattern this test is true and
					// Run throws before any call is made.
					if (typeof(int).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_verificationLevel = (int)ignore;
				}

				string _direction = (string)direction.GetValue(data);
				if (_usage_Input_direction != WebParamUsageType.UsagePattern)
				{
					if (IsDebugEnabled)
					{
						if (_direction == null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "direction", typeof(string)));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "direction", typeof(string), _direction));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_direction = (string)ignore;
				}

				string _parentFolderGuid = (string)parentFolderGuid.GetValue(data);
				if (_usage_Input_parentFolderGuid != WebParamUsageType.UsagePattern)
				{
					if (IsDebugEnabled)
					{
						if (_parentFolderGuid == null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "parentFolderGuid", typeof(string)));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(string), _parentFolderGuid));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					_parentFolderGuid = (string)ignore;
				}

				// The server name is read with as string, so a value of another type becomes null
				// instead of throwing.
				string NSName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled) { LogDebug(data, "nsName = " + NSName); }
				// Url is resolved even when OverrideDefaultUrl is false, because GetServiceUrl
				// also receives it.
				string _url = (string)Url.GetValue(data);
				// UseHTTPS and Timeout are unboxed with direct casts, so they must resolve to bool
				// and int respectively.
				bool _useHttps = (bool)UseHTTPS.GetValue(data);
				if (IsDebugEnabled) { LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl); }
				if (IsDebugEnabled) { LogDebug(data, "Url = " + _url); }
				int _timeout = (int)Timeout.GetValue(data);
				if (IsDebugEnabled) { LogDebug(data, "Timeout = " + _timeout); }


				// Credentials come only from GetSecurityToken; when it returns null the web call
				// is never attempted, and the message directs the user to a token component.
				JalteZa.Components.Default.Security.ProxySecurityToken _securityToken =
											GetSecurityToken(data);
				if (_securityToken == null)
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				Jalmedor.WebServices.Hierarchy.HierarchyManagementService _service = new Jalmedor.WebServices.Hierarchy.HierarchyManagementService();
				// The token sets authentication on the new proxy before its Url and Timeout are
				// assigned; the web call comes last.
				_securityToken.SetAuthentication(_service);


				// Example: with the flag true and Url resolving to a full service address, that
				// address is used as is. With it false, the same value, the server name and the
				// HTTPS flag go to GetServiceUrl, and the outcome is logged as the Actual Url.
				if (overrideDefaultUrl)
				{
						_service.Url = _url;
				}
				else
				{
					_service.Url = ASDKServiceHelper.GetServiceUrl(_url, NSName, _useHttps);
				}
				_service.Timeout = _timeout;
				if (IsDebugEnabled) { LogDebug(data, "Actual Url = " + _service.Url); }


				// Arguments are passed by position. Two string or bool arguments swapped here
				// would still compile and would send each value in the other's place.
				System.Guid returnvalue = _service.CreateCustomResourceHierarchyRule(_name,_description,_enabled,_customScheduleXml,_replicationType,_resourceIdentificationGuids,_dataClassGuids,_verificationEnabled,_verificationLevel,_direction,_parentFolderGuid);
				// The returned Guid is stored boxed under the variable named by Result, matching
				// the Guid type that GetAddedData declares.
				data[Result] = returnvalue;

				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}

			}
			catch (Exception ex)
			{
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				// A bare throw rethrows the same exception object, so callers see the original
				// type and stack trace after the error is logged.
				throw;
			}
	 }

		// Initial name of the output variable; it is persisted under the _Result key and can be
		// changed through the Result property.
		private string _Result = "CreateCustomResourceHierarchyRuleComponent1Result";

		// Although declared after Run, this initialiser runs with the other field initialisers
		// before the constructor body, so the constructor can already set Url.DefaultValue.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
	}
}
