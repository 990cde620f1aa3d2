/*
 * Wraps rows of many data classes as typed objects. Each class derives from BaseDataClass and sets
 * its own fixed type GUID in _dataClassTypeGuid in both of its constructors. Each column is
 * exposed as a property whose getter calls GetValue with a type tag and the column's stored name,
 * then casts the result to the property's C# type. Data comes either from a DataClassRowData
 * handed to the base constructor or, with the parameterless constructor, from no row at all.
 * Classes differ on writes: some setters forward to SetValue with the getter's tag and name, while
 * others drop the assigned value, so those properties are read-only in practice.
 */
namespace ElroLia
{
	using global::System;
	using Alvovio.Workflow.Core.ResourceModelService;


	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class NSItemManagement : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Both constructors assign the same GUID, and each does so after the base constructor has
		/// run. Anything done inside base() or base(data) therefore happens before this assignment.
		/// Keep the two literals identical when editing, or an instance's type GUID would depend on
		/// which constructor built it.
		/// </summary>
		public NSItemManagement() 
			: base()
		{
			// The GUID is parsed from its string form on every construction. A malformed literal
			// would throw FormatException when an instance is created, not at compile time, so a
			// typo here shows up only at run time.
			_dataClassTypeGuid = new global::System.Guid("457b321d-26eb-449d-996c-5aff16a391ec");
			
			
		}


		/// <summary>
		/// The row goes straight to the base constructor. This class adds only the type GUID, and
		/// every property below reads through the base class's GetValue.
		/// </summary>
		public NSItemManagement(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("457b321d-26eb-449d-996c-5aff16a391ec");
			
		}
		

		#endregion

		
		#region	data class attributes

		/// <summary>
		/// Reads the column "Action" with the tag "string". The setter body is an empty statement,
		/// so assigning Action compiles but nothing is stored, and the next read still goes to
		/// GetValue.
		/// </summary>
		public  global::System.String Action 
		{
			get
			{
				// GetValue takes the type tag first and the column name second. Both are strings,
				// so swapping them would still compile; keep this order in every new property.
				return ((global::System.String)GetValue("string", "Action"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Description 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Description"));
			}

			set
			{
				;
			}
		}
		
		/// <summary>
		/// The tag "int" pairs with the Int32 cast. Int32 is a value type, so this getter can never
		/// return null, unlike the string properties of this class.
		/// </summary>
		public  global::System.Int32 ItemAttributes 
		{
			get
			{
				return ((global::System.Int32)GetValue("int", "ItemAttributes"));
			}

			set
			{
				;
			}
		}
		
		/// <summary>
		/// Guid properties use the tag "Guid", capitalised like the C# type, while string and int
		/// use lower-case tags. Copy the exact tag when adding a property rather than deriving it
		/// from the type name.
		/// </summary>
		public  global::System.Guid ItemClassGuid 
		{
			get
			{
				return ((global::System.Guid)GetValue("Guid", "ItemClassGuid"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Guid ItemGuid 
		{
			get
			{
				return ((global::System.Guid)GetValue("Guid", "ItemGuid"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ItemName 
		{
			get
			{
				return ((global::System.String)GetValue("string", "ItemName"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Guid ResourceTypeGuid 
		{
			get
			{
				return ((global::System.Guid)GetValue("Guid", "ResourceTypeGuid"));
			}

			set
			{
				;
			}
		}
		
		/// <summary>
		/// User is declared in several classes in this file with the same tag and column name. Each
		/// class has its own copy, so editing one leaves the others unchanged.
		/// </summary>
		public  global::System.String User 
		{
			get
			{
				return ((global::System.String)GetValue("string", "User"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class SoftwareLicenseDetails : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Unlike the class above, every property here has a working setter. It calls SetValue with
		/// the same tag and column name as its getter, so reads and writes address the same column.
		/// </summary>
		public SoftwareLicenseDetails() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("c7926ecc-edef-4e13-b4ba-1128d29d01ae");
			
			
		}


		public SoftwareLicenseDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("c7926ecc-edef-4e13-b4ba-1128d29d01ae");
			
		}
		

		#endregion

		
		#region	data class attributes

		/// <summary>
		/// The property name drops the space in the column name: LicenseType reads and writes
		/// "License Type". The getter and setter must use the identical string, or reads and writes
		/// would address different names.
		/// </summary>
		public  global::System.String LicenseType 
		{
			get
			{
				return ((global::System.String)GetValue("string", "License Type"));
			}

			set
			{
				// SetValue takes the tag, then the name, then the value; the first two arguments
				// must match the paired GetValue call exactly.
				SetValue("string", "License Type", value);
			}
		}
		
		/// <summary>
		/// The cost is held and returned as a string, not a number. Callers that need arithmetic
		/// must parse it themselves and handle a null or unparsable value.
		/// </summary>
		public  global::System.String MaintenanceRenewalCost 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Maintenance Renewal Cost"));
			}

			set
			{
				SetValue("string", "Maintenance Renewal Cost", value);
			}
		}
		
		public  global::System.String SupportRenewalCost 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Support Renewal Cost"));
			}

			set
			{
				SetValue("string", "Support Renewal Cost", value);
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class AeXEUContactDetail : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Every property of this class is a string with an empty setter, so outside code cannot
		/// change any value through it. The properties are declared in alphabetical order of
		/// property name.
		/// </summary>
		public AeXEUContactDetail() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("adcfebc5-98f6-450c-993b-d2750ab374ab");
			
			
		}


		public AeXEUContactDetail(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("adcfebc5-98f6-450c-993b-d2750ab374ab");
			
		}
		

		#endregion
		
		#region	data class attributes

		public  global::System.String Account 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Account"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String AddressType 
		{
			get
			{
				// The column name keeps the space: AddressType reads "Address Type". Each string
				// is passed exactly as written, so the property name alone cannot be relied on to
				// rebuild it.
				return ((global::System.String)GetValue("string", "Address Type"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String City 
		{
			get
			{
				return ((global::System.String)GetValue("string", "City"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Company 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Company"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Country 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Country"));
			}

			set
			{
				;
			}
		}
		
		/// <summary>
		/// The numbered attributes map by number, not by position: CustomAttribute1 reads "Custom
		/// Attribute 1" and CustomAttribute10 reads "Custom Attribute 10". Alphabetical ordering is
		/// why 10 sits between 1 and 2.
		/// </summary>
		public  global::System.String CustomAttribute1 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Custom Attribute 1"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String CustomAttribute10 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Custom Attribute 10"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String CustomAttribute2 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Custom Attribute 2"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String CustomAttribute3 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Custom Attribute 3"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String CustomAttribute4 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Custom Attribute 4"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String CustomAttribute5 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Custom Attribute 5"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String CustomAttribute6 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Custom Attribute 6"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String CustomAttribute7 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Custom Attribute 7"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String CustomAttribute8 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Custom Attribute 8"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String CustomAttribute9 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Custom Attribute 9"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String DefaultProfile 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Default Profile"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Department 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Department"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ExchangeCommonUserName 
		{
			get
			{
				// The three Exchange columns each carry their own full name with spaces, for
				// example "Exchange Common User Name". Shortening the string in one getter would
				// make that property read a different name.
				return ((global::System.String)GetValue("string", "Exchange Common User Name"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ExchangeDisplayName 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Exchange Display Name"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ExchangeEmailAddress 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Exchange Email Address"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Generation 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Generation"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String GivenName 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Given Name"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String HomeTelephone 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Home Telephone"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Initials 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Initials"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Location 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Location"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ManagerName 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Manager Name"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String OfficeAssistant 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Office Assistant"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String OfficeLocation 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Office Location"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String OfficeTelephone 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Office Telephone"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String PostalAddress 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Postal Address"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Profile 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Profile"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ProfileName 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Profile Name"));
			}

			set
			{
				;
			}
		}
		
		/// <summary>
		/// The upper-case run is kept in the column name: SMTPAddress reads "SMTP Address".
		/// </summary>
		public  global::System.String SMTPAddress 
		{
			get
			{
				return ((global::System.String)GetValue("string", "SMTP Address"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String State 
		{
			get
			{
				return ((global::System.String)GetValue("string", "State"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String StreetAddress 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Street Address"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Surname 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Surname"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Title 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Title"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ZipCode 
		{
			get
			{
				// The column name is passed exactly as written, with a lower-case c in "Zip code",
				// unlike the title-cased names elsewhere in this class. Copy it character for
				// character instead of rebuilding it from the property name.
				return ((global::System.String)GetValue("string", "Zip code"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class SoftwarePurchaseCatalogItemDetails : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// A single writable string property, Version, is the only column this class exposes.
		/// </summary>
		public SoftwarePurchaseCatalogItemDetails() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("2bfe6d2e-2946-4c97-9e8c-a27430665414");
			
			
		}


		public SoftwarePurchaseCatalogItemDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("2bfe6d2e-2946-4c97-9e8c-a27430665414");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.String Version 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Version"));
			}

			set
			{
				// The setter uses the same tag and name as the getter, so both address the column
				// "Version".
				SetValue("string", "Version", value);
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class NSReportRun : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// All ten properties discard assignments and mix string, Guid, Int32 and DateTime tags.
		/// Each getter casts GetValue's result to its declared type.
		/// </summary>
		public NSReportRun() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("b1c93ea6-bdbf-4c73-aa18-b8556d92aee5");
			
			
		}


		public NSReportRun(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("b1c93ea6-bdbf-4c73-aa18-b8556d92aee5");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.String Browser 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Browser"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Error 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Error"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Guid ItemGuid 
		{
			get
			{
				return ((global::System.Guid)GetValue("Guid", "ItemGuid"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ItemName 
		{
			get
			{
				return ((global::System.String)GetValue("string", "ItemName"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Int32 NumRowsReturned 
		{
			get
			{
				// NumRowsReturned and NumRowsTotal are separate columns, and nothing here relates
				// them. A caller that wants to compare them, for example 50 returned out of 200 in
				// total, must do so itself.
				return ((global::System.Int32)GetValue("int", "NumRowsReturned"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Int32 NumRowsTotal 
		{
			get
			{
				return ((global::System.Int32)GetValue("int", "NumRowsTotal"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ReportParams 
		{
			get
			{
				return ((global::System.String)GetValue("string", "ReportParams"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.DateTime StartTime 
		{
			get
			{
				// DateTime uses the tag "DateTime", the same spelling as the type. The cast yields
				// a non-nullable DateTime, so this property never returns null.
				return ((global::System.DateTime)GetValue("DateTime", "StartTime"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Int32 TimeTakenSecs 
		{
			get
			{
				// The value is an Int32, so no fraction of a second can be represented by this
				// property.
				return ((global::System.Int32)GetValue("int", "TimeTakenSecs"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String User 
		{
			get
			{
				return ((global::System.String)GetValue("string", "User"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class Serial : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Two properties, an Int32 and a string, and both setters discard assignments.
		/// </summary>
		public Serial() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("2cb5d2a5-b871-49dc-b614-37b37875b5b3");
			
			
		}


		public Serial(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("2cb5d2a5-b871-49dc-b614-37b37875b5b3");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.Int32 Quantity 
		{
			get
			{
				return ((global::System.Int32)GetValue("int", "Quantity"));
			}

			set
			{
				;
			}
		}
		
		/// <summary>
		/// A property named Type is legal even with System imported. Inside this class, an
		/// unqualified Type resolves to this string property, not to System.Type, so code added
		/// here needs global::System.Type to reach the framework type.
		/// </summary>
		public  global::System.String Type 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Type"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class IDNetworkPrinter : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// All six properties are writable strings. Values that read like numbers or flags, such as
		/// Speed or DoubleSided, are still stored and returned as text.
		/// </summary>
		public IDNetworkPrinter() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("a4080439-d555-4cb5-bcb8-83482d265133");
			
			
		}


		public IDNetworkPrinter(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("a4080439-d555-4cb5-bcb8-83482d265133");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.String Color 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Color"));
			}

			set
			{
				// Each setter here passes the tag "string" no matter what the value looks like, so
				// a value such as "yes" or "2" is written as text.
				SetValue("string", "Color", value);
			}
		}
		
		public  global::System.String DoubleSided 
		{
			get
			{
				return ((global::System.String)GetValue("string", "DoubleSided"));
			}

			set
			{
				SetValue("string", "DoubleSided", value);
			}
		}
		
		public  global::System.String MaxResolution 
		{
			get
			{
				return ((global::System.String)GetValue("string", "MaxResolution"));
			}

			set
			{
				SetValue("string", "MaxResolution", value);
			}
		}
		
		public  global::System.String Name 
		{
			get
			{
				// Name maps to the column "Name". Other classes in this file declare a Name
				// property of their own.
				return ((global::System.String)GetValue("string", "Name"));
			}

			set
			{
				SetValue("string", "Name", value);
			}
		}
		
		public  global::System.String ServerName 
		{
			get
			{
				return ((global::System.String)GetValue("string", "ServerName"));
			}

			set
			{
				SetValue("string", "ServerName", value);
			}
		}
		
		public  global::System.String Speed 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Speed"));
			}

			set
			{
				SetValue("string", "Speed", value);
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class SNMPHostResources : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Assignments to these properties are discarded. The Int32 columns use names with spaces
		/// and lower-case words: MemorySize reads "Memory Size" and NumberOfProcesses reads "Number
		/// of Processes".
		/// </summary>
		public SNMPHostResources() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("98cf94f7-214b-4f6d-9920-05d05102057e");
			
			
		}


		public SNMPHostResources(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("98cf94f7-214b-4f6d-9920-05d05102057e");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.Int32 MemorySize 
		{
			get
			{
				return ((global::System.Int32)GetValue("int", "Memory Size"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Int32 NumberOfProcesses 
		{
			get
			{
				return ((global::System.Int32)GetValue("int", "Number of Processes"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Int32 NumberOfUsers 
		{
			get
			{
				return ((global::System.Int32)GetValue("int", "Number of Users"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.DateTime SystemDate 
		{
			get
			{
				return ((global::System.DateTime)GetValue("DateTime", "System Date"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String UpTime 
		{
			get
			{
				// UpTime comes back as a string, not a TimeSpan, so any conversion to a duration
				// happens in the caller.
				return ((global::System.String)GetValue("string", "Up Time"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class Patches : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Five string columns, none of them writable through this class.
		/// </summary>
		public Patches() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("cc0534be-99e8-4366-99eb-aa90975c46bf");
			
			
		}


		public Patches(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("cc0534be-99e8-4366-99eb-aa90975c46bf");
			
		}
		

		#endregion
		
		#region	data class attributes

		public  global::System.String Incompatibles 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Incompatibles"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Obsoletes 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Obsoletes"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Packages 
		{
			get
			{
				// Packages is returned as one string with no splitting or trimming, and the same
				// holds for Obsoletes, Requires and Incompatibles.
				return ((global::System.String)GetValue("string", "Packages"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Patch 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Patch"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Requires 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Requires"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class ContractDetails : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Every property here writes back through SetValue, including the Guid and Int32 ones. For
		/// each column, the tag given to SetValue must stay the same as the getter's.
		/// </summary>
		public ContractDetails() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("28e5939b-b298-4fc9-9119-5080c9811e30");
			
			
		}


		public ContractDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("28e5939b-b298-4fc9-9119-5080c9811e30");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.Guid AppliesTo 
		{
			get
			{
				// AppliesTo reads the column "Applies To" as a Guid. The setter passes the Guid to
				// SetValue with the same "Guid" tag.
				return ((global::System.Guid)GetValue("Guid", "Applies To"));
			}

			set
			{
				SetValue("Guid", "Applies To", value);
			}
		}
		
		public  global::System.String Confidential 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Confidential"));
			}

			set
			{
				SetValue("string", "Confidential", value);
			}
		}
		
		public  global::System.String Contact 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Contact"));
			}

			set
			{
				SetValue("string", "Contact", value);
			}
		}
		
		public  global::System.String EarlyTermFee 
		{
			get
			{
				// EarlyTermFee is a string like the other contract terms, so a fee amount comes
				// back as text and must be parsed before any calculation.
				return ((global::System.String)GetValue("string", "Early Term Fee"));
			}

			set
			{
				SetValue("string", "Early Term Fee", value);
			}
		}
		
		public  global::System.String Insurance 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Insurance"));
			}

			set
			{
				SetValue("string", "Insurance", value);
			}
		}
		
		public  global::System.String Renewable 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Renewable"));
			}

			set
			{
				SetValue("string", "Renewable", value);
			}
		}
		
		public  global::System.Int32 Terminate 
		{
			get
			{
				// Terminate is the only Int32 in this class; Renewable, Confidential and the other
				// terms are strings. Keep the tag "int" in both the getter and the setter.
				return ((global::System.Int32)GetValue("int", "Terminate"));
			}

			set
			{
				SetValue("int", "Terminate", value);
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class AeXEULogonUsers : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Four columns, all with setters that discard assignments. LastLogon is cast to DateTime
		/// and LogonCount to Int32; the rest stay strings.
		/// </summary>
		public AeXEULogonUsers() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("3a1cf774-9ca2-4562-9a4e-b1772805b60b");
			
			
		}


		public AeXEULogonUsers(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("3a1cf774-9ca2-4562-9a4e-b1772805b60b");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.String Domain 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Domain"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.DateTime LastLogon 
		{
			get
			{
				return ((global::System.DateTime)GetValue("DateTime", "Last Logon"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Int32 LogonCount 
		{
			get
			{
				return ((global::System.Int32)GetValue("int", "Logon Count"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String User 
		{
			get
			{
				return ((global::System.String)GetValue("string", "User"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class AeXHWPhysicalDisk : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Only SizeMB is numeric. Geometry columns such as BytesPerSector or NumberOfCylinders are
		/// strings, so code that multiplies them, for example 512 bytes per sector, must parse them
		/// first.
		/// </summary>
		public AeXHWPhysicalDisk() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("56d620c9-3939-4535-b060-0e1c845016b0");
			
			
		}


		public AeXHWPhysicalDisk(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("56d620c9-3939-4535-b060-0e1c845016b0");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.String BytesPerSector 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Bytes per Sector"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Description 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Description"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String DriveLetters 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Drive Letters"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ExtendedPartitionDrives 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Extended Partition Drives"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ExtendedPartitionSizeMB 
		{
			get
			{
				// Column names may contain punctuation. ExtendedPartitionSizeMB reads "Extended
				// Partition Size (MB)" with the parentheses and space kept, while this property is
				// still a string.
				return ((global::System.String)GetValue("string", "Extended Partition Size (MB)"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Name 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Name"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String NumberOfCylinders 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Number Of Cylinders"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String SectorsPerTrack 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Sectors per Track"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Int32 SizeMB 
		{
			get
			{
				// SizeMB reads "Size (MB)" and, unlike the extended partition size, is cast to
				// Int32.
				return ((global::System.Int32)GetValue("int", "Size (MB)"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String SystemDrive 
		{
			get
			{
				return ((global::System.String)GetValue("string", "System Drive"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String TracksPerCylinder 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Tracks per Cylinder"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class EmployeeID : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Holds a single writable string column.
		/// </summary>
		public EmployeeID() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("c894428c-90e6-487c-bc79-c3e9fed11a4c");
			
			
		}


		public EmployeeID(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("c894428c-90e6-487c-bc79-c3e9fed11a4c");
			
		}
		

		#endregion

		
		#region	data class attributes

		/// <summary>
		/// The property cannot be called EmployeeID, because C# forbids a member with the same name
		/// as its enclosing type. It carries the _Value suffix and still reads and writes the
		/// column "Employee ID".
		/// </summary>
		public  global::System.String EmployeeID_Value 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Employee ID"));
			}

			set
			{
				SetValue("string", "Employee ID", value);
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class NISDomains : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Four string columns; their setters discard assignments.
		/// </summary>
		public NISDomains() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("65d619a8-2652-4c1f-80bc-614388bc9358");
			
			
		}


		public NISDomains(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("65d619a8-2652-4c1f-80bc-614388bc9358");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.String DomainName 
		{
			get
			{
				// All four column names in this class are lower case, for example DomainName reads
				// "domain name". They are passed through exactly as written.
				return ((global::System.String)GetValue("string", "domain name"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String HostName 
		{
			get
			{
				return ((global::System.String)GetValue("string", "host name"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Role 
		{
			get
			{
				return ((global::System.String)GetValue("string", "role"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Status 
		{
			get
			{
				return ((global::System.String)GetValue("string", "status"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class HWSerialNumber : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Two string columns, neither writable through this class.
		/// </summary>
		public HWSerialNumber() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("cb5e731e-a277-4160-6b95-db088a796a4a");
			
			
		}


		public HWSerialNumber(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("cb5e731e-a277-4160-6b95-db088a796a4a");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.String ComputerModel 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Computer Model"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String SerialNumber 
		{
			get
			{
				// SerialNumber reads "Serial Number" with a space.
				return ((global::System.String)GetValue("string", "Serial Number"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class PPCHWCPU : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Holds an Int32 Number and a string Type: the same shape as Serial, but under a different
		/// type GUID and with Number in place of Quantity.
		/// </summary>
		public PPCHWCPU() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("3b35808e-be56-ad45-10f8-ccb4c16316f3");
			
			
		}


		public PPCHWCPU(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("3b35808e-be56-ad45-10f8-ccb4c16316f3");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.Int32 Number 
		{
			get
			{
				return ((global::System.Int32)GetValue("int", "Number"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Type 
		{
			get
			{
				// As in Serial, Type here names the property, so an unqualified Type inside this
				// class means this string rather than System.Type.
				return ((global::System.String)GetValue("string", "Type"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class LineItemsAllocatedFromStock : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// All three properties write through SetValue: two Guid columns and one Int32 column.
		/// </summary>
		public LineItemsAllocatedFromStock() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("f5cf1c88-1010-4b21-8021-0480fcfa3ed5");
			
			
		}


		public LineItemsAllocatedFromStock(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("f5cf1c88-1010-4b21-8021-0480fcfa3ed5");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.Guid LineItemID 
		{
			get
			{
				// LineItemID reads "Line Item ID", with spaces and an upper-case ID.
				return ((global::System.Guid)GetValue("Guid", "Line Item ID"));
			}

			set
			{
				SetValue("Guid", "Line Item ID", value);
			}
		}
		
		public  global::System.Int32 Quantity 
		{
			get
			{
				// Quantity is a signed Int32, so the type allows zero and negative values. Nothing
				// in this class checks the range before calling SetValue.
				return ((global::System.Int32)GetValue("int", "Quantity"));
			}

			set
			{
				SetValue("int", "Quantity", value);
			}
		}
		
		public  global::System.Guid Stockroom 
		{
			get
			{
				return ((global::System.Guid)GetValue("Guid", "Stockroom"));
			}

			set
			{
				SetValue("Guid", "Stockroom", value);
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class ApplicableMicrosoftSoftwareUpdate : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Exposes one Guid column, InventoryRuleGuid; its setter discards assignments.
		/// </summary>
		public ApplicableMicrosoftSoftwareUpdate() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("75da0cca-0095-44e7-8fbe-960fa0d72075");
			
			
		}


		public ApplicableMicrosoftSoftwareUpdate(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("75da0cca-0095-44e7-8fbe-960fa0d72075");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.Guid InventoryRuleGuid 
		{
			get
			{
				return ((global::System.Guid)GetValue("Guid", "InventoryRuleGuid"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class D_SoftwareUpdateExecutionCode : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// One Int32 column whose setter discards assignments, so the value can come only from the
		/// row.
		/// </summary>
		public D_SoftwareUpdateExecutionCode() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("203ffa55-2017-41d4-a6d7-380030ca3cf4");
			
			
		}


		public D_SoftwareUpdateExecutionCode(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("203ffa55-2017-41d4-a6d7-380030ca3cf4");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.Int32 ExecutionCode 
		{
			get
			{
				// The code is returned as a plain Int32, and this class maps it to no named
				// values.
				return ((global::System.Int32)GetValue("int", "ExecutionCode"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class AeXHWActiveTcpUdpPorts : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Seven string columns, all with setters that discard assignments.
		/// </summary>
		public AeXHWActiveTcpUdpPorts() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("b50e2401-5865-43ed-95e7-75f06b77d7ce");
			
			
		}


		public AeXHWActiveTcpUdpPorts(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("b50e2401-5865-43ed-95e7-75f06b77d7ce");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.String LocalAddress 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Local Address"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String LocalPort 
		{
			get
			{
				// Ports come back as strings, so a port such as 443 reads as the text "443" and
				// must be parsed before any numeric comparison.
				return ((global::System.String)GetValue("string", "Local Port"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ProcessName 
		{
			get
			{
				// ProcessName has no space in its column name, while the address and port columns
				// do, for example "Local Port". Follow each string exactly.
				return ((global::System.String)GetValue("string", "ProcessName"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Protocol 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Protocol"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String RemoteAddress 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Remote Address"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String RemotePort 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Remote Port"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String State 
		{
			get
			{
				return ((global::System.String)GetValue("string", "State"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class AssociatedDocuments : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Two writable string columns.
		/// </summary>
		public AssociatedDocuments() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("edf501a9-017b-407c-be6e-be27eb558bcb");
			
			
		}


		public AssociatedDocuments(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("edf501a9-017b-407c-be6e-be27eb558bcb");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.String Description 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Description"));
			}

			set
			{
				SetValue("string", "Description", value);
			}
		}
		
		public  global::System.String File 
		{
			get
			{
				// File is held as text; nothing in this class opens, resolves or checks it.
				return ((global::System.String)GetValue("string", "File"));
			}

			set
			{
				SetValue("string", "File", value);
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class InventoryRuleExecutionError : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Four columns with setters that discard assignments: two Guids, an error message string
		/// and an Int32.
		/// </summary>
		public InventoryRuleExecutionError() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("22442d0d-e76e-4062-8333-229e708b43f3");
			
			
		}


		public InventoryRuleExecutionError(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("22442d0d-e76e-4062-8333-229e708b43f3");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.Guid DataClassGuid 
		{
			get
			{
				return ((global::System.Guid)GetValue("Guid", "DataClassGuid"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ErrorMessage 
		{
			get
			{
				return ((global::System.String)GetValue("string", "ErrorMessage"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Int32 HResult 
		{
			get
			{
				// HResult is a signed Int32, so a code with the high bit set reads as a negative
				// number: 0x80004005 comes back as -2147467259.
				return ((global::System.Int32)GetValue("int", "HResult"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Guid RuleGuid 
		{
			get
			{
				return ((global::System.Guid)GetValue("Guid", "RuleGuid"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class AeXHWBIOS : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Three columns with setters that discard assignments.
		/// </summary>
		public AeXHWBIOS() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("d902c151-7023-4a3b-9b57-442f1ace188c");
			
			
		}


		public AeXHWBIOS(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("d902c151-7023-4a3b-9b57-442f1ace188c");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.DateTime BIOSReleaseDate 
		{
			get
			{
				// BIOSReleaseDate is cast to DateTime, while vendor and version stay strings. The
				// column name keeps the spaces of "BIOS Release Date".
				return ((global::System.DateTime)GetValue("DateTime", "BIOS Release Date"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String BIOSVendor 
		{
			get
			{
				return ((global::System.String)GetValue("string", "BIOS Vendor"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String BIOSVersion 
		{
			get
			{
				return ((global::System.String)GetValue("string", "BIOS Version"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class NSSecurityPrivilegeDemand : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Seven columns with setters that discard assignments. Time is a DateTime, and the two
		/// Guid columns use the "Guid" tag.
		/// </summary>
		public NSSecurityPrivilegeDemand() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("ededdac7-0590-4d60-98ef-8afde328d79d");
			
			
		}


		public NSSecurityPrivilegeDemand(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("ededdac7-0590-4d60-98ef-8afde328d79d");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.Guid BatchDemandGuid 
		{
			get
			{
				return ((global::System.Guid)GetValue("Guid", "BatchDemandGuid"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String BatchDemandResult 
		{
			get
			{
				return ((global::System.String)GetValue("string", "BatchDemandResult"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Guid PrivilegeGuid 
		{
			get
			{
				return ((global::System.Guid)GetValue("Guid", "PrivilegeGuid"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String PrivilegeName 
		{
			get
			{
				return ((global::System.String)GetValue("string", "PrivilegeName"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.DateTime Time 
		{
			get
			{
				// Time reads the column "Time" with the "DateTime" tag and cannot return null.
				return ((global::System.DateTime)GetValue("DateTime", "Time"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String UserName 
		{
			get
			{
				return ((global::System.String)GetValue("string", "UserName"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String UserSid 
		{
			get
			{
				// UserSid is returned as a string; no parsing into a security identifier happens
				// here.
				return ((global::System.String)GetValue("string", "UserSid"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

	/// <summary>
	/// This source file provides the Data Class Instance implementation that are called by the CAF workflow systems.
	/// DO NOT CHANGE THIS SOURCE FILE. ALL CHANGES WILL BE LOST.
	/// </summary>
	[Serializable]
	public class AeXSWMSEmailDetails : BaseDataClass
	{
		#region constructors

		/// <summary>
		/// Fourteen columns, none writable through this class: two DateTime columns, one Int32 and
		/// eleven strings.
		/// </summary>
		public AeXSWMSEmailDetails() 
			: base()
		{
			_dataClassTypeGuid = new global::System.Guid("a4d085a1-3b7f-452b-b1c9-de889a647cce");
			
			
		}


		public AeXSWMSEmailDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("a4d085a1-3b7f-452b-b1c9-de889a647cce");
			
		}
		

		#endregion

		
		#region	data class attributes

		public  global::System.DateTime DirectoryFileTime 
		{
			get
			{
				// DirectoryFileTime and FileModificationTime are separate DateTime columns; this
				// class never compares or derives one from the other.
				return ((global::System.DateTime)GetValue("DateTime", "Directory File Time"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ExecutableType 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Executable Type"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String FileDescription 
		{
			get
			{
				return ((global::System.String)GetValue("string", "File Description"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String FileExtension 
		{
			get
			{
				return ((global::System.String)GetValue("string", "File Extension"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.DateTime FileModificationTime 
		{
			get
			{
				return ((global::System.DateTime)GetValue("DateTime", "File Modification Time"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String FileName 
		{
			get
			{
				// Some column names in this class have spaces and some do not. FileName reads
				// "File Name", but InternalName and ProductName read "InternalName" and
				// "ProductName".
				return ((global::System.String)GetValue("string", "File Name"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String FilePath 
		{
			get
			{
				return ((global::System.String)GetValue("string", "File Path"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.Int32 FileSize 
		{
			get
			{
				// FileSize is an Int32, so it can hold at most 2,147,483,647. A larger size cannot
				// be represented by this property.
				return ((global::System.Int32)GetValue("int", "File Size"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String InternalName 
		{
			get
			{
				return ((global::System.String)GetValue("string", "InternalName"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String KnownAs 
		{
			get
			{
				return ((global::System.String)GetValue("string", "KnownAs"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Language 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Language"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String Manufacturer 
		{
			get
			{
				return ((global::System.String)GetValue("string", "Manufacturer"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ProductName 
		{
			get
			{
				return ((global::System.String)GetValue("string", "ProductName"));
			}

			set
			{
				;
			}
		}
		
		public  global::System.String ProductVersion 
		{
			get
			{
				// ProductVersion is a string, so versions such as "10.2" and "10.10" compare as
				// text unless the caller parses them.
				return ((global::System.String)GetValue("string", "ProductVersion"));
			}

			set
			{
				;
			}
		}
		
		#endregion
		
		
	}

}
