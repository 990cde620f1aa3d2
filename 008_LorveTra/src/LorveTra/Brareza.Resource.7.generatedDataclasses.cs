/*
 * Declares typed wrapper classes over columns of data classes. Each wrapper derives from
 * BaseDataClass, is marked [Serializable], and exposes its columns as C# properties. Every class
 * has two constructors: a parameterless one, and one that hands a DataClassRowData to the base
 * constructor first. Both constructors then store a fixed type Guid in the inherited
 * _dataClassTypeGuid field. Each getter calls the inherited GetValue with a type name and a column
 * label, then casts the returned object to the property type. Where a setter calls SetValue, it
 * passes the same two strings, so the column label, not the property name, is the key that reads
 * and writes share.
 */
namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Wrapper whose two string properties both read through GetValue and write through SetValue. Each
/// getter and setter pair uses one label, so reads and writes stay paired on one column only while
/// the two strings match.
/// </summary>
[global::System.Serializable]
    public class GlobalWindowsUsers : BaseDataClass
    {
       /// <summary>
       /// This constructor takes no row data and only sets the type Guid. Any column read before a
       /// write therefore depends on what GetValue returns for a label that was never set.
       /// </summary>
       public GlobalWindowsUsers()
        {
            // The Guid identifies the data class this wrapper maps to. It must equal the literal
            // in the other constructor, or wrappers built the two ways would carry different type
            // identifiers.
            _dataClassTypeGuid = new Guid("697620f1-7479-4b6a-bcaa-bdb055081fb4");
         }
        /// <summary>
        /// base(data) runs before this body, so the assignment below is the last write to
        /// _dataClassTypeGuid and replaces any value the base constructor may have stored.
        /// </summary>
        public GlobalWindowsUsers(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("697620f1-7479-4b6a-bcaa-bdb055081fb4");
        }
        public string Domain
        {
            get
            {
                // The string cast passes a null from GetValue through as null. Any object that is
                // not a string makes the cast throw InvalidCastException.
                return (string)GetValue("string", "Domain");
            }
            set
            {
                // The setter forwards the raw string, null included, to SetValue. No trimming or
                // validation is done on this side.
                SetValue("string", "Domain", value);
            }
        }
        public string UserId
        {
            get
            {
                return (string)GetValue("string", "UserId");
            }
            set
            {
                // This label must stay identical to the getter's label, or writes and reads would
                // address different columns.
                SetValue("string", "UserId", value);
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Three string columns, each read by casting GetValue's result to string. If GetValue returns
/// null, the property returns null instead of throwing.
/// </summary>
[global::System.Serializable]
    public class SNMPWin32Shares : BaseDataClass
    {
       public SNMPWin32Shares()
        {
            // Each wrapper carries its own distinct Guid literal. A wrapper copied from this one
            // must replace both literals, or two wrappers would claim the same data class.
            _dataClassTypeGuid = new Guid("df06afab-330f-4cb1-9e87-c4e83c57422d");
         }
        public SNMPWin32Shares(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("df06afab-330f-4cb1-9e87-c4e83c57422d");
        }
        public string Comment
        {
            get
            {
                return (string)GetValue("string", "Comment");
            }
            set
            {
            }
        }
        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            }
            set
            {
            }
        }
        public string Path
        {
            get
            {
                // Path here is a column label only. Inside this class the simple name Path in an
                // expression binds to this property, not to System.IO.Path.
                return (string)GetValue("string", "Path");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Mixes DateTime, string and Guid columns. The DateTime and Guid getters unbox, so GetValue must
/// return exactly a boxed DateTime or Guid for them to succeed.
/// </summary>
[global::System.Serializable]
    public class PcAnywhere_Session_Info : BaseDataClass
    {
       public PcAnywhere_Session_Info()
        {
            _dataClassTypeGuid = new Guid("c6c1aae4-143f-4fdf-8e9e-f110f2e63e04");
         }
        public PcAnywhere_Session_Info(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("c6c1aae4-143f-4fdf-8e9e-f110f2e63e04");
        }
        public DateTime Connection_Attempt_Time
        {
            get
            {
                // Unboxing to DateTime throws NullReferenceException when GetValue returns null.
                // It throws InvalidCastException when GetValue returns any other type, such as a
                // string holding a date.
                return (DateTime)GetValue("DateTime", "Connection_Attempt_Time");
            }
            set
            {
            }
        }
        public string Connection_Method
        {
            get
            {
                return (string)GetValue("string", "Connection_Method");
            }
            set
            {
            }
        }
        public string Connection_Status
        {
            get
            {
                return (string)GetValue("string", "Connection_Status");
            }
            set
            {
            }
        }
        public DateTime Disconnection_Attempt_Time
        {
            get
            {
                // This column follows the same unboxing rule as the attempt time. Without a boxed
                // DateTime under this label, reading the property throws.
                return (DateTime)GetValue("DateTime", "Disconnection_Attempt_Time");
            }
            set
            {
            }
        }
        public string Remote_Machine_Name
        {
            get
            {
                return (string)GetValue("string", "Remote_Machine_Name");
            }
            set
            {
            }
        }
        public string Remote_User_Name
        {
            get
            {
                return (string)GetValue("string", "Remote_User_Name");
            }
            set
            {
            }
        }
        public Guid Session_ID
        {
            get
            {
                // (Guid) only unboxes. A boxed string in Guid format is not parsed and makes the
                // getter throw InvalidCastException.
                return (Guid)GetValue("Guid", "Session_ID");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Two host-name strings, an int result and two Guids, all read through GetValue with a type name
/// matching each property's type.
/// </summary>
[global::System.Serializable]
    public class OOBFQDNSynchronizationStatus : BaseDataClass
    {
       public OOBFQDNSynchronizationStatus()
        {
            _dataClassTypeGuid = new Guid("1ff165da-ae48-4725-b8e0-648a91a8499b");
         }
        public OOBFQDNSynchronizationStatus(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("1ff165da-ae48-4725-b8e0-648a91a8499b");
        }
        public string AmtFqdn
        {
            get
            {
                return (string)GetValue("string", "AmtFqdn");
            }
            set
            {
            }
        }
        public string NsFqdn
        {
            get
            {
                return (string)GetValue("string", "NsFqdn");
            }
            set
            {
            }
        }
        public int Result
        {
            get
            {
                // Result is unboxed to int, so the stored object must be a boxed Int32. A boxed
                // long or short throws InvalidCastException even when its value would fit, for
                // example a long holding 5.
                return (int)GetValue("int", "Result");
            }
            set
            {
            }
        }
        public Guid TaskInstanceGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "TaskInstanceGuid");
            }
            set
            {
            }
        }
        public Guid UUID
        {
            get
            {
                // UUID and TaskInstanceGuid are both Guid columns whose labels differ only in
                // text. Swapping the two strings would exchange their values with no error.
                return (Guid)GetValue("Guid", "UUID");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Several labels here contain spaces, such as "Date Added" and "IP Address". The property names
/// therefore differ from the labels, and the label string is the only link to each column.
/// </summary>
[global::System.Serializable]
    public class DeviceDiscoveryTask : BaseDataClass
    {
       public DeviceDiscoveryTask()
        {
            _dataClassTypeGuid = new Guid("f1dfbc9f-e61a-4afc-bd70-933bda63a099");
         }
        public DeviceDiscoveryTask(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("f1dfbc9f-e61a-4afc-bd70-933bda63a099");
        }
        public Guid AddedTaskInstGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "AddedTaskInstGuid");
            }
            set
            {
            }
        }
        public DateTime DateAdded
        {
            get
            {
                // The key is "Date Added" with a space. Passing the property name DateAdded as the
                // label would address a different column.
                return (DateTime)GetValue("DateTime", "Date Added");
            }
            set
            {
            }
        }
        public DateTime DateLastSeen
        {
            get
            {
                return (DateTime)GetValue("DateTime", "Date Last Seen");
            }
            set
            {
            }
        }
        public string IPAddress
        {
            get
            {
                // No parsing is done here, so callers receive the address exactly as the stored
                // text. Inside this class the name IPAddress refers to this string property.
                return (string)GetValue("string", "IP Address");
            }
            set
            {
            }
        }
        public Guid LastSeenTaskInstGuid
        {
            get
            {
                // LastSeenTaskInstGuid and AddedTaskInstGuid are separate columns. Both unbox to
                // Guid under the same null and type rules as the other Guid getters.
                return (Guid)GetValue("Guid", "LastSeenTaskInstGuid");
            }
            set
            {
            }
        }
        public Guid TaskGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "TaskGuid");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Wrapper with two string columns, both passed through to GetValue and SetValue.
/// </summary>
[global::System.Serializable]
    public class Manufacturer : BaseDataClass
    {
       public Manufacturer()
        {
            _dataClassTypeGuid = new Guid("b9d54fd2-0863-4aa9-9909-ad2fab9bdaec");
         }
        public Manufacturer(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("b9d54fd2-0863-4aa9-9909-ad2fab9bdaec");
        }
        /// <summary>
        /// C# forbids a member named the same as its enclosing type. The property is therefore
        /// Manufacturer_Value, while the column label stays "Manufacturer".
        /// </summary>
        public string Manufacturer_Value
        {
            get
            {
              return (string)GetValue("string", "Manufacturer");
            }
            set
            {
              // The setter writes to the "Manufacturer" label, the same one the getter reads, so
              // the renamed property still addresses a single column.
              SetValue("string", "Manufacturer", value);
            }
        }
        public string Model
        {
            get
            {
              return (string)GetValue("string", "Model");
            }
            set
            {
              SetValue("string", "Model", value);
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Smallest form of the pattern: one string property bound to one label for both reading and
/// writing.
/// </summary>
[global::System.Serializable]
    public class WorkflowInstalledServerRole : BaseDataClass
    {
       public WorkflowInstalledServerRole()
        {
            _dataClassTypeGuid = new Guid("df5b4e3f-e342-4619-907a-e1fb65e01c2e");
         }
        public WorkflowInstalledServerRole(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("df5b4e3f-e342-4619-907a-e1fb65e01c2e");
        }
        public string Role
        {
            get
            {
              return (string)GetValue("string", "Role");
            }
            set
            {
              // Changing this label without changing the getter's label would split reads and
              // writes across two columns.
              SetValue("string", "Role", value);
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// The version is split across two int columns. Callers wanting one value must combine them, for
/// example reading 2 and 7 separately for a version written as 2.7.
/// </summary>
[global::System.Serializable]
    public class SMBIOSElement : BaseDataClass
    {
       public SMBIOSElement()
        {
            _dataClassTypeGuid = new Guid("324aaa03-d5d2-4853-98e8-5483e4f4eabc");
         }
        public SMBIOSElement(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("324aaa03-d5d2-4853-98e8-5483e4f4eabc");
        }
        public int SMBIOSMajorVersion
        {
            get
            {
                // The label "SMBIOS Major Version" contains spaces and is passed exactly as
                // written, unlike the property name.
                return (int)GetValue("int", "SMBIOS Major Version");
            }
            set
            {
            }
        }
        public int SMBIOSMinorVersion
        {
            get
            {
                return (int)GetValue("int", "SMBIOS Minor Version");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Five int counters and one Guid, each unboxed from GetValue, so each needs a boxed value of
/// exactly that type.
/// </summary>
[global::System.Serializable]
    public class InventoryRuleSummary : BaseDataClass
    {
       public InventoryRuleSummary()
        {
            _dataClassTypeGuid = new Guid("27a4854e-b26a-465e-b0ca-78cb079a954a");
         }
        public InventoryRuleSummary(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("27a4854e-b26a-465e-b0ca-78cb079a954a");
        }
        public int NumberOfErrors
        {
            get
            {
                // The counts are independent columns. Nothing here checks that NumberRulesTrue
                // plus NumberRulesFalse equals TotalNumberOfRules, so values 7, 2 and 10 are all
                // returned as stored.
                return (int)GetValue("int", "NumberOfErrors");
            }
            set
            {
            }
        }
        public int NumberRulesFalse
        {
            get
            {
                return (int)GetValue("int", "NumberRulesFalse");
            }
            set
            {
            }
        }
        public int NumberRulesTrue
        {
            get
            {
                return (int)GetValue("int", "NumberRulesTrue");
            }
            set
            {
            }
        }
        public Guid ResultsDataClassGuid
        {
            get
            {
                // ResultsDataClassGuid is returned only as a Guid value. Nothing in this class
                // turns it into a wrapper object.
                return (Guid)GetValue("Guid", "ResultsDataClassGuid");
            }
            set
            {
            }
        }
        public int TotalNumberOfRules
        {
            get
            {
                return (int)GetValue("int", "TotalNumberOfRules");
            }
            set
            {
            }
        }
        public int TotalNumberOfSeconds
        {
            get
            {
                // The duration is an int count of seconds, so it can hold at most 2,147,483,647.
                // Converting it, for example 90 to one minute thirty with TimeSpan.FromSeconds, is
                // left to the caller.
                return (int)GetValue("int", "TotalNumberOfSeconds");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Holds two resources, each as a Guid and a name, plus a key name and value pair and a date, each
/// read through its own label.
/// </summary>
[global::System.Serializable]
    public class ResourceMerge : BaseDataClass
    {
       public ResourceMerge()
        {
            _dataClassTypeGuid = new Guid("212064a9-24b0-4b3e-8210-ca30cfd9b10e");
         }
        public ResourceMerge(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("212064a9-24b0-4b3e-8210-ca30cfd9b10e");
        }
        public DateTime MergeDate
        {
            get
            {
                return (DateTime)GetValue("DateTime", "MergeDate");
            }
            set
            {
            }
        }
        public string MergeKeyName
        {
            get
            {
                // MergeKeyName and MergeKeyValue are separate strings. This class does not tie one
                // to the other or check that both are present.
                return (string)GetValue("string", "MergeKeyName");
            }
            set
            {
            }
        }
        public string MergeKeyValue
        {
            get
            {
                return (string)GetValue("string", "MergeKeyValue");
            }
            set
            {
            }
        }
        public Guid Resource1Guid
        {
            get
            {
                // The numbered pairs Resource1Guid/Resource1Name and Resource2Guid/Resource2Name
                // use distinct labels. The digit in each label must match its property, or the two
                // pairs would mix.
                return (Guid)GetValue("Guid", "Resource1Guid");
            }
            set
            {
            }
        }
        public string Resource1Name
        {
            get
            {
                return (string)GetValue("string", "Resource1Name");
            }
            set
            {
            }
        }
        public Guid Resource2Guid
        {
            get
            {
                return (Guid)GetValue("Guid", "Resource2Guid");
            }
            set
            {
            }
        }
        public string Resource2Name
        {
            get
            {
                return (string)GetValue("string", "Resource2Name");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// A software component Guid plus four string columns. The leading underscore belongs to both the
/// property name and the label "_SoftwareComponentGuid".
/// </summary>
[global::System.Serializable]
    public class SolarisPatch : BaseDataClass
    {
       public SolarisPatch()
        {
            _dataClassTypeGuid = new Guid("c3d4dc04-a2a5-4dca-94c6-b30336063ebf");
         }
        public SolarisPatch(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("c3d4dc04-a2a5-4dca-94c6-b30336063ebf");
        }
        public Guid _SoftwareComponentGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "_SoftwareComponentGuid");
            }
            set
            {
            }
        }
        public string Incompatibles
        {
            get
            {
                // Incompatibles, Obsoletes, Packages and Requires each come back as a single
                // string. Any list held inside one is not split here.
                return (string)GetValue("string", "Incompatibles");
            }
            set
            {
            }
        }
        public string Obsoletes
        {
            get
            {
                return (string)GetValue("string", "Obsoletes");
            }
            set
            {
            }
        }
        public string Packages
        {
            get
            {
                return (string)GetValue("string", "Packages");
            }
            set
            {
            }
        }
        public string Requires
        {
            get
            {
                return (string)GetValue("string", "Requires");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Hardware columns whose labels include spaces and unit text in parentheses.
/// </summary>
[global::System.Serializable]
    public class SCSIController : BaseDataClass
    {
       public SCSIController()
        {
            _dataClassTypeGuid = new Guid("76ca5088-8d2c-4a29-9e1c-afdf2fca4e24");
         }
        public SCSIController(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("76ca5088-8d2c-4a29-9e1c-afdf2fca4e24");
        }
        public string DeviceID
        {
            get
            {
                return (string)GetValue("string", "Device ID");
            }
            set
            {
            }
        }
        public string HardwareVersion
        {
            get
            {
                return (string)GetValue("string", "Hardware Version");
            }
            set
            {
            }
        }
        public int Index
        {
            get
            {
                return (int)GetValue("int", "Index");
            }
            set
            {
            }
        }
        public int MaxDataWidthBits
        {
            get
            {
                // The label includes "(Bits)" in parentheses and is passed exactly as written. The
                // property name drops the parentheses, so the two cannot be swapped.
                return (int)GetValue("int", "Max Data Width (Bits)");
            }
            set
            {
            }
        }
        public int MaxTransferRateBitsPerSecond
        {
            get
            {
                // The rate is stored as an int, so the largest value it can return is
                // 2,147,483,647. A rate of 3,000,000,000 bits per second could not come back
                // through a boxed Int32.
                return (int)GetValue("int", "Max Transfer Rate (Bits Per Second)");
            }
            set
            {
            }
        }
        public int ProtocolSupported
        {
            get
            {
                // The protocol is an int code. This class defines no mapping from the number to a
                // name and returns it unchanged.
                return (int)GetValue("int", "Protocol Supported");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Three DateTime, two bool, two string and one int column. The value-type getters unbox and throw
/// if the stored object has a different type or is null.
/// </summary>
[global::System.Serializable]
    public class VirtualSoftwarePackagesWindows : BaseDataClass
    {
       public VirtualSoftwarePackagesWindows()
        {
            _dataClassTypeGuid = new Guid("5b7a276c-a53a-482f-bc93-33a79c5d63bd");
         }
        public VirtualSoftwarePackagesWindows(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("5b7a276c-a53a-482f-bc93-33a79c5d63bd");
        }
        public DateTime ActivatedTime
        {
            get
            {
                return (DateTime)GetValue("DateTime", "Activated Time");
            }
            set
            {
            }
        }
        public bool Active
        {
            get
            {
                // Unboxing to bool throws NullReferenceException on null. No default of false is
                // substituted here.
                return (bool)GetValue("bool", "Active");
            }
            set
            {
            }
        }
        public bool AutoActivate
        {
            get
            {
                return (bool)GetValue("bool", "Auto Activate");
            }
            set
            {
            }
        }
        public DateTime CreatedTime
        {
            get
            {
                return (DateTime)GetValue("DateTime", "Created Time");
            }
            set
            {
            }
        }
        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            }
            set
            {
            }
        }
        public string PackageId
        {
            get
            {
                // The label "Package Id" has a space, while the property is PackageId.
                return (string)GetValue("string", "Package Id");
            }
            set
            {
            }
        }
        public DateTime ResetTime
        {
            get
            {
                return (DateTime)GetValue("DateTime", "Reset Time");
            }
            set
            {
            }
        }
        public int Type
        {
            get
            {
                // Type is an int code returned unchanged, with no mapping defined in this class.
                return (int)GetValue("int", "Type");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Wrapper whose value-type setters box with (object) before calling SetValue, while the string
/// setters pass the value directly.
/// </summary>
[global::System.Serializable]
    public class D_WorkflowProjectVersion : BaseDataClass
    {
       public D_WorkflowProjectVersion()
        {
            _dataClassTypeGuid = new Guid("19383cf2-1975-46c6-9596-c85707514917");
         }
        public D_WorkflowProjectVersion(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("19383cf2-1975-46c6-9596-c85707514917");
        }
        public int IsValid
        {
            get
            {
              // IsValid is an int, not a bool. The getter returns whatever integer is stored, such
              // as 0 or 2, without mapping it to true or false.
              return (int)GetValue("int", "IsValid");
            }
            set
            {
              // (object)value boxes the int for SetValue. The getter's (int) cast later needs
              // exactly this boxed Int32 under the same label.
              SetValue("int", "IsValid", (object)value);
            }
        }
        public string Notes
        {
            get
            {
              return (string)GetValue("string", "Notes");
            }
            set
            {
              SetValue("string", "Notes", value);
            }
        }
        public string UploadedBy
        {
            get
            {
              return (string)GetValue("string", "UploadedBy");
            }
            set
            {
              SetValue("string", "UploadedBy", value);
            }
        }
        public int VersionNumber
        {
            get
            {
              return (int)GetValue("int", "VersionNumber");
            }
            set
            {
              // VersionNumber is written and read as an int under one label. Nothing here computes
              // the next number, for example going from 3 to 4.
              SetValue("int", "VersionNumber", (object)value);
            }
        }
        public string WorkflowProjectId
        {
            get
            {
              // WorkflowProjectId is a string, not a Guid, so it is stored as given, with no
              // format check.
              return (string)GetValue("string", "WorkflowProjectId");
            }
            set
            {
              SetValue("string", "WorkflowProjectId", value);
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Six columns describing an update: strings, a bool and two int values, all read through GetValue.
/// </summary>
[global::System.Serializable]
    public class AvailableUpdates : BaseDataClass
    {
       public AvailableUpdates()
        {
            _dataClassTypeGuid = new Guid("89dce515-3ff3-457e-ab13-898e26da4aad");
         }
        public AvailableUpdates(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("89dce515-3ff3-457e-ab13-898e26da4aad");
        }
        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            }
            set
            {
            }
        }
        public bool RequiresRestart
        {
            get
            {
                // The label "Requires Restart" has a space, and its value is unboxed to bool,
                // which throws on null.
                return (bool)GetValue("bool", "Requires Restart");
            }
            set
            {
            }
        }
        public int Severity
        {
            get
            {
                // Severity is an int code. No mapping from the number to a level is defined here.
                return (int)GetValue("int", "Severity");
            }
            set
            {
            }
        }
        public int SizeBytes
        {
            get
            {
                // The size is an int, so it caps at 2,147,483,647 bytes, about 2 GiB. Unboxing a
                // stored long here throws InvalidCastException instead of narrowing it.
                return (int)GetValue("int", "Size (Bytes)");
            }
            set
            {
            }
        }
        public string UpdateKey
        {
            get
            {
                return (string)GetValue("string", "Update Key");
            }
            set
            {
            }
        }
        public string Version
        {
            get
            {
                // Version is text. An ordinal string comparison puts "10.0" before "9.0", so
                // ordering versions needs parsing first.
                return (string)GetValue("string", "Version");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Two columns: one int and one string.
/// </summary>
[global::System.Serializable]
    public class MemoryManagementWindows : BaseDataClass
    {
       public MemoryManagementWindows()
        {
            _dataClassTypeGuid = new Guid("d5590b03-56f3-4edc-ba3e-6975ba936c18");
         }
        public MemoryManagementWindows(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("d5590b03-56f3-4edc-ba3e-6975ba936c18");
        }
        public int ClearPageFileAtShutdown
        {
            get
            {
                // An int, not a bool. The getter returns the stored number unchanged under the
                // label "Clear Page File At Shutdown".
                return (int)GetValue("int", "Clear Page File At Shutdown");
            }
            set
            {
            }
        }
        public string PagingFiles
        {
            get
            {
                // All paging files arrive as one string. No splitting into separate entries is
                // done here.
                return (string)GetValue("string", "Paging Files");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Wrapper with six string columns, each with one label shared by its getter and setter.
/// </summary>
[global::System.Serializable]
    public class IDNetworkPrinter : BaseDataClass
    {
       public IDNetworkPrinter()
        {
            _dataClassTypeGuid = new Guid("a4080439-d555-4cb5-bcb8-83482d265133");
         }
        public IDNetworkPrinter(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("a4080439-d555-4cb5-bcb8-83482d265133");
        }
        public string Color
        {
            get
            {
              return (string)GetValue("string", "Color");
            }
            set
            {
              // Color, DoubleSided, MaxResolution and Speed are strings in both directions. Values
              // go in and come out as given, with no numeric or boolean conversion.
              SetValue("string", "Color", value);
            }
        }
        public string DoubleSided
        {
            get
            {
              return (string)GetValue("string", "DoubleSided");
            }
            set
            {
              SetValue("string", "DoubleSided", value);
            }
        }
        public string MaxResolution
        {
            get
            {
              return (string)GetValue("string", "MaxResolution");
            }
            set
            {
              SetValue("string", "MaxResolution", value);
            }
        }
        public string Name
        {
            get
            {
              return (string)GetValue("string", "Name");
            }
            set
            {
              SetValue("string", "Name", value);
            }
        }
        public string ServerName
        {
            get
            {
              return (string)GetValue("string", "ServerName");
            }
            set
            {
              // ServerName uses a label without spaces that matches the property name, unlike many
              // other wrappers here.
              SetValue("string", "ServerName", value);
            }
        }
        public string Speed
        {
            get
            {
              return (string)GetValue("string", "Speed");
            }
            set
            {
              SetValue("string", "Speed", value);
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Bulletin text columns, two DateTimes and a bool, all read through GetValue.
/// </summary>
[global::System.Serializable]
    public class D_SoftwareBulletin : BaseDataClass
    {
       public D_SoftwareBulletin()
        {
            _dataClassTypeGuid = new Guid("214631de-d9e0-475a-999d-57a79aadf4ae");
         }
        public D_SoftwareBulletin(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("214631de-d9e0-475a-999d-57a79aadf4ae");
        }
        public string AdditionalIssueInfo
        {
            get
            {
                return (string)GetValue("string", "AdditionalIssueInfo");
            }
            set
            {
            }
        }
        public string Comment
        {
            get
            {
                return (string)GetValue("string", "Comment");
            }
            set
            {
            }
        }
        public DateTime FirstReleaseDate
        {
            get
            {
                // The two dates have separate labels. This class never compares them, so a
                // LastRevisionDate earlier than FirstReleaseDate is returned as stored.
                return (DateTime)GetValue("DateTime", "FirstReleaseDate");
            }
            set
            {
            }
        }
        public DateTime LastRevisionDate
        {
            get
            {
                return (DateTime)GetValue("DateTime", "LastRevisionDate");
            }
            set
            {
            }
        }
        public string PrimaryInfoURL
        {
            get
            {
                // Returned as a plain string. No Uri parsing or format check is done here.
                return (string)GetValue("string", "PrimaryInfoURL");
            }
            set
            {
            }
        }
        public string Summary
        {
            get
            {
                return (string)GetValue("string", "Summary");
            }
            set
            {
            }
        }
        public bool VendorSupportProvided
        {
            get
            {
                // Unboxes to bool, so a null or non-bool value under "VendorSupportProvided"
                // throws.
                return (bool)GetValue("bool", "VendorSupportProvided");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// The largest wrapper here, with sixteen columns: one component Guid, six int counts and nine
/// strings.
/// </summary>
[global::System.Serializable]
    public class SVR4PackageInfo : BaseDataClass
    {
       public SVR4PackageInfo()
        {
            _dataClassTypeGuid = new Guid("793ad2c3-5905-4cdb-a7c7-1a53d9a4e2d8");
         }
        public SVR4PackageInfo(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("793ad2c3-5905-4cdb-a7c7-1a53d9a4e2d8");
        }
        public Guid _SoftwareComponentGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "_SoftwareComponentGuid");
            }
            set
            {
            }
        }
        public string BaseDir
        {
            get
            {
                return (string)GetValue("string", "BaseDir");
            }
            set
            {
            }
        }
        public int Blocks
        {
            get
            {
                // Blocks, Directories, Executables, Files, Linked Paths and Shared Paths are
                // separate int columns. None is computed from another here.
                return (int)GetValue("int", "Blocks");
            }
            set
            {
            }
        }
        public string Category
        {
            get
            {
                return (string)GetValue("string", "Category");
            }
            set
            {
            }
        }
        public string Description
        {
            get
            {
                return (string)GetValue("string", "Description");
            }
            set
            {
            }
        }
        public int Directories
        {
            get
            {
                return (int)GetValue("int", "Directories");
            }
            set
            {
            }
        }
        public string Email
        {
            get
            {
                return (string)GetValue("string", "Email");
            }
            set
            {
            }
        }
        public int Executables
        {
            get
            {
                return (int)GetValue("int", "Executables");
            }
            set
            {
            }
        }
        public int Files
        {
            get
            {
                return (int)GetValue("int", "Files");
            }
            set
            {
            }
        }
        public string Hotline
        {
            get
            {
                return (string)GetValue("string", "Hotline");
            }
            set
            {
            }
        }
        public int LinkedPaths
        {
            get
            {
                // The label is "Linked Paths" with a space, unlike the property LinkedPaths.
                // Likewise, "Shared Paths" below differs from SharedPaths.
                return (int)GetValue("int", "Linked Paths");
            }
            set
            {
            }
        }
        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            }
            set
            {
            }
        }
        public string PStamp
        {
            get
            {
                return (string)GetValue("string", "PStamp");
            }
            set
            {
            }
        }
        public int SharedPaths
        {
            get
            {
                return (int)GetValue("int", "Shared Paths");
            }
            set
            {
            }
        }
        public string Status
        {
            get
            {
                // Status is a plain string. No set of allowed values is checked in this class.
                return (string)GetValue("string", "Status");
            }
            set
            {
            }
        }
        public string VStock
        {
            get
            {
                return (string)GetValue("string", "VStock");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Event record with a Guid id, an int download number, a DateTime and strings for the remaining
/// columns.
/// </summary>
[global::System.Serializable]
    public class BrireRenPackageServerPackageEvent : BaseDataClass
    {
       public BrireRenPackageServerPackageEvent()
        {
            _dataClassTypeGuid = new Guid("61a29143-0dc1-46a4-a6a9-10accaab3ede");
         }
        public BrireRenPackageServerPackageEvent(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("61a29143-0dc1-46a4-a6a9-10accaab3ede");
        }
        public string Cursor
        {
            get
            {
                // Cursor is a plain string column. Inside this class the name in an expression
                // refers to this property.
                return (string)GetValue("string", "Cursor");
            }
            set
            {
            }
        }
        public int DownloadNumber
        {
            get
            {
                return (int)GetValue("int", "DownloadNumber");
            }
            set
            {
            }
        }
        public string EventType
        {
            get
            {
                return (string)GetValue("string", "EventType");
            }
            set
            {
            }
        }
        public Guid PackageId
        {
            get
            {
                // PackageId is a Guid here, while a wrapper above uses a string under the label
                // "Package Id"; the two labels differ by a space.
                return (Guid)GetValue("Guid", "PackageId");
            }
            set
            {
            }
        }
        public string PackageName
        {
            get
            {
                return (string)GetValue("string", "PackageName");
            }
            set
            {
            }
        }
        public string PackageVersion
        {
            get
            {
                return (string)GetValue("string", "PackageVersion");
            }
            set
            {
            }
        }
        public string SourceCodeBase
        {
            get
            {
                // The label "Source CodeBase" keeps a space and mixed case and is passed exactly
                // as written.
                return (string)GetValue("string", "Source CodeBase");
            }
            set
            {
            }
        }
        public string Status
        {
            get
            {
                return (string)GetValue("string", "Status");
            }
            set
            {
            }
        }
        public DateTime Time
        {
            get
            {
                return (DateTime)GetValue("DateTime", "Time");
            }
            set
            {
            }
        }
        public string TransferRate
        {
            get
            {
                // TransferRate is text, so no unit or numeric conversion happens here.
                return (string)GetValue("string", "TransferRate");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Wrapper linking three Guids, where every setter boxes its Guid with (object) before calling
/// SetValue.
/// </summary>
[global::System.Serializable]
    public class DefaultSoftwareProductPackage : BaseDataClass
    {
       public DefaultSoftwareProductPackage()
        {
            _dataClassTypeGuid = new Guid("01858e2d-5106-4e94-903c-49e6cc046c12");
         }
        public DefaultSoftwareProductPackage(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("01858e2d-5106-4e94-903c-49e6cc046c12");
        }
        public Guid CommandLineGuid
        {
            get
            {
              return (Guid)GetValue("Guid", "CommandLineGuid");
            }
            set
            {
              // The type name "Guid" passed here matches the one the getter passes. The getter's
              // (Guid) unbox needs a boxed Guid under this label.
              SetValue("Guid", "CommandLineGuid", (object)value);
            }
        }
        public Guid ComponentGuid
        {
            get
            {
              return (Guid)GetValue("Guid", "ComponentGuid");
            }
            set
            {
              SetValue("Guid", "ComponentGuid", (object)value);
            }
        }
        public Guid PackageGuid
        {
            get
            {
              return (Guid)GetValue("Guid", "PackageGuid");
            }
            set
            {
              SetValue("Guid", "PackageGuid", (object)value);
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Byte counts and processing time come back as strings, ConnectionCount as an int, and the start
/// and end times as DateTimes.
/// </summary>
[global::System.Serializable]
    public class BrireRenPackageServerIISStatus : BaseDataClass
    {
       public BrireRenPackageServerIISStatus()
        {
            _dataClassTypeGuid = new Guid("a025fb56-b24a-46f6-b86b-17e245e4e64d");
         }
        public BrireRenPackageServerIISStatus(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("a025fb56-b24a-46f6-b86b-17e245e4e64d");
        }
        public string BytesReceived
        {
            get
            {
                // BytesReceived and BytesSent are strings, so totals need parsing first. Adding
                // "100" and "250" as strings concatenates them to "100250" instead of giving 350.
                return (string)GetValue("string", "BytesReceived");
            }
            set
            {
            }
        }
        public string BytesSent
        {
            get
            {
                return (string)GetValue("string", "BytesSent");
            }
            set
            {
            }
        }
        public int ConnectionCount
        {
            get
            {
                return (int)GetValue("int", "ConnectionCount");
            }
            set
            {
            }
        }
        public DateTime EndTime
        {
            get
            {
                // Nothing relates EndTime to StartTime. Both are returned as stored, and any
                // duration must be computed by the caller.
                return (DateTime)GetValue("DateTime", "EndTime");
            }
            set
            {
            }
        }
        public Guid PackageId
        {
            get
            {
                return (Guid)GetValue("Guid", "PackageId");
            }
            set
            {
            }
        }
        public string PackageName
        {
            get
            {
                return (string)GetValue("string", "PackageName");
            }
            set
            {
            }
        }
        public string PackageServer
        {
            get
            {
                return (string)GetValue("string", "PackageServer");
            }
            set
            {
            }
        }
        public string ProcessingTime
        {
            get
            {
                // ProcessingTime is text, so no TimeSpan conversion is done here.
                return (string)GetValue("string", "ProcessingTime");
            }
            set
            {
            }
        }
        public DateTime StartTime
        {
            get
            {
                return (DateTime)GetValue("DateTime", "StartTime");
            }
            set
            {
            }
        }
        public string URL
        {
            get
            {
                return (string)GetValue("string", "URL");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// One bool flag, a function name with its int id, and a user string.
/// </summary>
[global::System.Serializable]
    public class OOBIntelASFRemoteFunctions : BaseDataClass
    {
       public OOBIntelASFRemoteFunctions()
        {
            _dataClassTypeGuid = new Guid("acb6eeca-ac17-4ca9-a046-77165c0efed9");
         }
        public OOBIntelASFRemoteFunctions(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("acb6eeca-ac17-4ca9-a046-77165c0efed9");
        }
        public bool Enabled
        {
            get
            {
                // Unboxes to bool and throws if "Enabled" holds null or a non-bool value.
                return (bool)GetValue("bool", "Enabled");
            }
            set
            {
            }
        }
        public string Function
        {
            get
            {
                return (string)GetValue("string", "Function");
            }
            set
            {
            }
        }
        public int FunctionId
        {
            get
            {
                // FunctionId and Function are separate columns. This class does not derive one
                // from the other.
                return (int)GetValue("int", "FunctionId");
            }
            set
            {
            }
        }
        public string User
        {
            get
            {
                return (string)GetValue("string", "User");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// Two Guids and four strings. Labels such as "OS architecture" and "Service Pack" contain spaces.
/// </summary>
[global::System.Serializable]
    public class OperatingSystemSummary : BaseDataClass
    {
       public OperatingSystemSummary()
        {
            _dataClassTypeGuid = new Guid("0d4d9d36-ea7b-4fa1-a3cd-41c7e688b7e9");
         }
        public OperatingSystemSummary(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("0d4d9d36-ea7b-4fa1-a3cd-41c7e688b7e9");
        }
        public Guid ComputerResourceGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "ComputerResourceGuid");
            }
            set
            {
            }
        }
        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            }
            set
            {
            }
        }
        public string OSArchitecture
        {
            get
            {
                // The label is "OS architecture" with a lower-case a, unlike the property's
                // capitalization, and is passed as written.
                return (string)GetValue("string", "OS architecture");
            }
            set
            {
            }
        }
        public string SerialNumber
        {
            get
            {
                return (string)GetValue("string", "Serial Number");
            }
            set
            {
            }
        }
        public Guid ServerGuid
        {
            get
            {
                // ServerGuid and ComputerResourceGuid are separate Guid columns read under the
                // same unboxing rules.
                return (Guid)GetValue("Guid", "ServerGuid");
            }
            set
            {
            }
        }
        public string ServicePack
        {
            get
            {
                return (string)GetValue("string", "Service Pack");
            }
            set
            {
            }
        }

	}

}

namespace LorveTra
{
	using global::System;
	using global::System.Web.Services;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;



/// <summary>
/// A component Guid, an install date, two int codes, a license string and a user Guid.
/// </summary>
[global::System.Serializable]
    public class InstalledSoftware : BaseDataClass
    {
       public InstalledSoftware()
        {
            _dataClassTypeGuid = new Guid("97e737f5-521c-48aa-bd82-917473843de2");
         }
        public InstalledSoftware(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("97e737f5-521c-48aa-bd82-917473843de2");
        }
        public Guid _SoftwareComponentGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "_SoftwareComponentGuid");
            }
            set
            {
            }
        }
        public DateTime InstallDate
        {
            get
            {
                // Unboxing to DateTime throws when "InstallDate" holds null or any type other than
                // DateTime.
                return (DateTime)GetValue("DateTime", "InstallDate");
            }
            set
            {
            }
        }
        public int InstallFlag
        {
            get
            {
                // InstallFlag and Source are int codes with no mapping here. Each getter returns
                // the stored number unchanged.
                return (int)GetValue("int", "InstallFlag");
            }
            set
            {
            }
        }
        public string LicenseSerialNumber
        {
            get
            {
                return (string)GetValue("string", "LicenseSerialNumber");
            }
            set
            {
            }
        }
        public int Source
        {
            get
            {
                return (int)GetValue("int", "Source");
            }
            set
            {
            }
        }
        public Guid UserGuid
        {
            get
            {
                // UserGuid is unboxed to Guid, so a row whose value under this label is not a
                // boxed Guid makes this getter throw.
                return (Guid)GetValue("Guid", "UserGuid");
            }
            set
            {
            }
        }

	}

}
