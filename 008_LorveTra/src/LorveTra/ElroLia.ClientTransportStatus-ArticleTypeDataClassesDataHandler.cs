/*
 * Wraps rows of many data class types as typed objects, and converts values into three enum types.
 * Each wrapper class derives from BaseDataClass and writes a fixed type GUID into
 * _dataClassTypeGuid in both of its constructors. Each column is exposed as a property whose
 * getter calls GetValue with a type label and the column's stored name, then casts the boxed
 * result. Only ServiceLevelAgreementDetails, GlobalUserGeneralDetails, OwnershipDetails and
 * ItemQuantity pass assignments on to SetValue; every other class has empty set accessors. The
 * three handlers at the end share one body: they create a default enum value or an empty array,
 * and parse other input into the enum with Enum.Parse.
 */
using System;
using JalteZa.Components.Default;
using System.ComponentModel;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Services;
using System.Web.Services.Protocols;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    #region GenericTypeDataClasses

    /// <summary>
    /// Wrapper whose three set accessors all have empty bodies, so assigning a property leaves the
    /// underlying row unchanged; values only come out through GetValue.
    /// </summary>
    [Serializable]
    public class ClientTransportStatus : BaseDataClass
    {
        #region construct

        /// <summary>
        /// Builds an instance with no row data. The GUID literal must match the one in the row-data
        /// constructor below, or one class would carry two type identifiers depending on how it was
        /// built.
        /// </summary>
        public ClientTransportStatus()
        {
            _dataClassTypeGuid = new Guid("d27d6aba-56dd-40b0-91a3-d51914e3c4dd");
        }

        /// <summary>
        /// base(data) runs before this body, so anything the base constructor does with the row
        /// happens before _dataClassTypeGuid is assigned here.
        /// </summary>
        public ClientTransportStatus(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("d27d6aba-56dd-40b0-91a3-d51914e3c4dd");
        }

        #endregion

        #region properties

        /// <summary>
        /// Unboxing to int needs the stored object to be exactly a boxed int. A boxed long or short
        /// throws InvalidCastException, and a null result throws NullReferenceException, so this
        /// getter cannot report a missing value.
        /// </summary>
        public int EventId
        {
            get
            {
                return (int)GetValue("int", "EventId");
            } 
            set
            {}
        }

        /// <summary>
        /// A string cast lets null through, so a missing value reaches the caller as null instead
        /// of as an exception, unlike EventId above.
        /// </summary>
        public string SourceName
        {
            get
            {
                return (string)GetValue("string", "SourceName");
            } 
            set
            {}
        }

        /// <summary>
        /// Here the key passed to GetValue matches the property name; in many classes below, the
        /// stored key has spaces and differs from the C# name.
        /// </summary>
        public string Status
        {
            get
            {
                return (string)GetValue("string", "Status");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Both stored column names contain spaces ("Interact With Desktop", "Job ID"). The keys passed
    /// to GetValue must match those stored names exactly; renaming the properties does not affect
    /// them.
    /// </summary>
    [Serializable]
    public class JobWindows : BaseDataClass
    {
        #region construct

        public JobWindows()
        {
            _dataClassTypeGuid = new Guid("9d0638a7-b0d9-4f06-a890-0b56abb4e76c");
        }

        /// <summary>
        /// Same ordering as every row-data constructor in this file: the base sees the row first,
        /// then the type GUID is set.
        /// </summary>
        public JobWindows(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("9d0638a7-b0d9-4f06-a890-0b56abb4e76c");
        }

        #endregion

        #region properties

        /// <summary>
        /// The (bool) unboxing throws when GetValue returns null, so callers cannot use this
        /// property to tell an absent value from false.
        /// </summary>
        public bool InteractWithDesktop
        {
            get
            {
                return (bool)GetValue("bool", "Interact With Desktop");
            } 
            set
            {}
        }

        /// <summary>
        /// Read as a string despite the ID suffix, so no numeric parsing or validation takes place
        /// on read.
        /// </summary>
        public string JobID
        {
            get
            {
                return (string)GetValue("string", "Job ID");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Two of the three columns are unboxed as int. Their stored keys "Dot1Q Index" and "VLAN
    /// Index" differ from the property names by their spaces.
    /// </summary>
    [Serializable]
    public class DeviceVLAN : BaseDataClass
    {
        #region construct

        public DeviceVLAN()
        {
            _dataClassTypeGuid = new Guid("9f84b774-46c4-4843-ad24-702654617437");
        }

        public DeviceVLAN(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("9f84b774-46c4-4843-ad24-702654617437");
        }

        #endregion

        #region properties

        /// <summary>
        /// The stored object must be a boxed int; any other numeric boxing throws
        /// InvalidCastException on unboxing.
        /// </summary>
        public int Dot1QIndex
        {
            get
            {
                return (int)GetValue("int", "Dot1Q Index");
            } 
            set
            {}
        }

        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            } 
            set
            {}
        }

        /// <summary>
        /// Read on its own; nothing here relates it to Dot1QIndex.
        /// </summary>
        public int VLANIndex
        {
            get
            {
                return (int)GetValue("int", "VLAN Index");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Mixes Guid, string and DateTime columns, all read-only in effect. Each non-string getter
    /// unboxes, so every Guid and DateTime column must yield a non-null boxed value of exactly that
    /// type.
    /// </summary>
    [Serializable]
    public class NSSecurityPrivilegeDemand : BaseDataClass
    {
        #region construct

        public NSSecurityPrivilegeDemand()
        {
            _dataClassTypeGuid = new Guid("ededdac7-0590-4d60-98ef-8afde328d79d");
        }

        public NSSecurityPrivilegeDemand(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("ededdac7-0590-4d60-98ef-8afde328d79d");
        }

        #endregion

        #region properties

        /// <summary>
        /// (Guid) unboxing requires a boxed System.Guid. A GUID held as text would throw
        /// InvalidCastException here instead of being parsed.
        /// </summary>
        public Guid BatchDemandGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "BatchDemandGuid");
            } 
            set
            {}
        }

        /// <summary>
        /// Returned as free text; this class gives the result no structure.
        /// </summary>
        public string BatchDemandResult
        {
            get
            {
                return (string)GetValue("string", "BatchDemandResult");
            } 
            set
            {}
        }

        public Guid PrivilegeGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "PrivilegeGuid");
            } 
            set
            {}
        }

        public string PrivilegeName
        {
            get
            {
                return (string)GetValue("string", "PrivilegeName");
            } 
            set
            {}
        }

        /// <summary>
        /// No time-zone or DateTimeKind conversion happens here; whatever DateTime GetValue returns
        /// is handed back as is.
        /// </summary>
        public DateTime Time
        {
            get
            {
                return (DateTime)GetValue("DateTime", "Time");
            } 
            set
            {}
        }

        public Guid UserGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "UserGuid");
            } 
            set
            {}
        }

        public string UserName
        {
            get
            {
                return (string)GetValue("string", "UserName");
            } 
            set
            {}
        }

        /// <summary>
        /// A security identifier kept as a string, so no format check takes place when it is read.
        /// </summary>
        public string UserSid
        {
            get
            {
                return (string)GetValue("string", "UserSid");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Writable wrapper: each setter passes the value to SetValue with the same type label and key
    /// its getter reads, so a round trip through one property touches one column only.
    /// </summary>
    [Serializable]
    public class ServiceLevelAgreementDetails : BaseDataClass
    {
        #region construct

        public ServiceLevelAgreementDetails()
        {
            _dataClassTypeGuid = new Guid("1acfac86-0732-48a3-a7f6-d0019a3a3d35");
        }

        public ServiceLevelAgreementDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("1acfac86-0732-48a3-a7f6-d0019a3a3d35");
        }

        #endregion

        #region properties

        public string AfterHours
        {
            get
            {
                return (string)GetValue("string", "After Hours");
            } 
            // This key must stay identical to the getter's "After Hours"; if the two diverged,
            // writes would land in one column while reads came from another.
            set
            {
                SetValue("string", "After Hours", value);
            }
        }

        /// <summary>
        /// All eight properties here are strings; null and empty strings go to SetValue without any
        /// check.
        /// </summary>
        public string BackUpCoverage
        {
            get
            {
                return (string)GetValue("string", "Back Up Coverage");
            } 
            set
            {
                SetValue("string", "Back Up Coverage", value);
            }
        }

        /// <summary>
        /// The getter and setter share the key "Escalation"; keep them in step when renaming.
        /// </summary>
        public string Escalation
        {
            get
            {
                return (string)GetValue("string", "Escalation");
            } 
            set
            {
                SetValue("string", "Escalation", value);
            }
        }

        public string HolidayCoverage
        {
            get
            {
                return (string)GetValue("string", "Holiday Coverage");
            } 
            set
            {
                SetValue("string", "Holiday Coverage", value);
            }
        }

        public string PrioritySupport
        {
            get
            {
                return (string)GetValue("string", "Priority Support");
            } 
            set
            {
                SetValue("string", "Priority Support", value);
            }
        }

        /// <summary>
        /// Times are stored as free text, not as TimeSpan or numbers, so no unit or range is
        /// enforced.
        /// </summary>
        public string ResolutionTimes
        {
            get
            {
                return (string)GetValue("string", "Resolution Times");
            } 
            set
            {
                SetValue("string", "Resolution Times", value);
            }
        }

        public string ResponseTimes
        {
            get
            {
                return (string)GetValue("string", "Response Times");
            } 
            set
            {
                SetValue("string", "Response Times", value);
            }
        }

        /// <summary>
        /// Same getter/setter key pairing as the other properties of this class.
        /// </summary>
        public string SupportHours
        {
            get
            {
                return (string)GetValue("string", "Support Hours");
            } 
            set
            {
                SetValue("string", "Support Hours", value);
            }
        }

        #endregion
    }

    /// <summary>
    /// Counts are read as int and the server identifier as Guid; all setters are empty.
    /// </summary>
    [Serializable]
    public class SoftwarePortalSummary : BaseDataClass
    {
        #region construct

        public SoftwarePortalSummary()
        {
            _dataClassTypeGuid = new Guid("efc909d6-fa47-4237-9e5a-a6ed34af4d3a");
        }

        public SoftwarePortalSummary(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("efc909d6-fa47-4237-9e5a-a6ed34af4d3a");
        }

        #endregion

        #region properties

        /// <summary>
        /// Each count is unboxed as int, so the type limits it to 2,147,483,647 and the stored
        /// object must be a boxed int.
        /// </summary>
        public int Approved
        {
            get
            {
                return (int)GetValue("int", "Approved");
            } 
            set
            {}
        }

        public int Canceled
        {
            get
            {
                return (int)GetValue("int", "Canceled");
            } 
            set
            {}
        }

        public int Closed
        {
            get
            {
                return (int)GetValue("int", "Closed");
            } 
            set
            {}
        }

        public int Denied
        {
            get
            {
                return (int)GetValue("int", "Denied");
            } 
            set
            {}
        }

        /// <summary>
        /// Needs a non-null boxed Guid; a null result throws NullReferenceException during
        /// unboxing.
        /// </summary>
        public Guid NSGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "NSGuid");
            } 
            set
            {}
        }

        public int OnHold
        {
            get
            {
                return (int)GetValue("int", "OnHold");
            } 
            set
            {}
        }

        public int Opened
        {
            get
            {
                return (int)GetValue("int", "Opened");
            } 
            set
            {}
        }

        /// <summary>
        /// The only string column here, so the only property that can return null without throwing.
        /// </summary>
        public string SoftwareName
        {
            get
            {
                return (string)GetValue("string", "SoftwareName");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Largest wrapper here: mostly bool flags, two int columns and several strings, all read-only
    /// in effect. Every bool and int getter throws on a null result, so each such column must hold
    /// a value.
    /// </summary>
    [Serializable]
    public class OOBCapability : BaseDataClass
    {
        #region construct

        public OOBCapability()
        {
            _dataClassTypeGuid = new Guid("6758de22-ef1e-4299-9814-6daa4ec70c22");
        }

        public OOBCapability(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("6758de22-ef1e-4299-9814-6daa4ec70c22");
        }

        #endregion

        #region properties

        public bool AMTCapable
        {
            get
            {
                return (bool)GetValue("bool", "AMT Capable");
            } 
            set
            {}
        }

        public bool AMTEnabled
        {
            get
            {
                return (bool)GetValue("bool", "AMT Enabled");
            } 
            set
            {}
        }

        /// <summary>
        /// Read as a string, while ASFVersion below is unboxed as int; the two version columns are
        /// not comparable directly.
        /// </summary>
        public string AMTVersion
        {
            get
            {
                return (string)GetValue("string", "AMT Version");
            } 
            set
            {}
        }

        public string ASFAdapterName
        {
            get
            {
                return (string)GetValue("string", "ASF Adapter Name");
            } 
            set
            {}
        }

        public bool ASFCapable
        {
            get
            {
                return (bool)GetValue("bool", "ASF Capable");
            } 
            set
            {}
        }

        public bool ASFEnabled
        {
            get
            {
                return (bool)GetValue("bool", "ASF Enabled");
            } 
            set
            {}
        }

        public string ASFVendor
        {
            get
            {
                return (string)GetValue("string", "ASF Vendor");
            } 
            set
            {}
        }

        /// <summary>
        /// Unlike AMTVersion, this version is unboxed as int, so a textual value would throw
        /// InvalidCastException.
        /// </summary>
        public int ASFVersion
        {
            get
            {
                return (int)GetValue("int", "ASF Version");
            } 
            set
            {}
        }

        public string ConfigurationServer
        {
            get
            {
                return (string)GetValue("string", "Configuration Server");
            } 
            set
            {}
        }

        public bool DASHCapable
        {
            get
            {
                return (bool)GetValue("bool", "DASH Capable");
            } 
            set
            {}
        }

        public bool DASHFirmwareEnabled
        {
            get
            {
                return (bool)GetValue("bool", "DASH Firmware Enabled");
            } 
            set
            {}
        }

        public bool IDERedirectionEnabled
        {
            get
            {
                return (bool)GetValue("bool", "IDE Redirection Enabled");
            } 
            set
            {}
        }

        /// <summary>
        /// The C# name drops the parentheses of the stored key "Intel(R) ME Interface". The
        /// property can be renamed freely, but the key string must stay as stored.
        /// </summary>
        public string IntelRMEInterface
        {
            get
            {
                return (string)GetValue("string", "Intel(R) ME Interface");
            } 
            set
            {}
        }

        public bool NetworkInterfaceEnabled
        {
            get
            {
                return (bool)GetValue("bool", "Network Interface Enabled");
            } 
            set
            {}
        }

        /// <summary>
        /// Returned as a raw int; nothing in this class maps it to named states.
        /// </summary>
        public int ProvisionState
        {
            get
            {
                return (int)GetValue("int", "Provision State");
            } 
            set
            {}
        }

        public bool SerialOverLANEnabled
        {
            get
            {
                return (bool)GetValue("bool", "Serial Over LAN Enabled");
            } 
            set
            {}
        }

        /// <summary>
        /// Read as a string, not a Guid, so no format check or parsing takes place.
        /// </summary>
        public string UUID
        {
            get
            {
                return (string)GetValue("string", "UUID");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Writable wrapper where every property is a string; each setter reuses its getter's key.
    /// </summary>
    [Serializable]
    public class GlobalUserGeneralDetails : BaseDataClass
    {
        #region construct

        public GlobalUserGeneralDetails()
        {
            _dataClassTypeGuid = new Guid("2a787bbb-f40a-49a3-9e47-b894d70fa572");
        }

        public GlobalUserGeneralDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("2a787bbb-f40a-49a3-9e47-b894d70fa572");
        }

        #endregion

        #region properties

        public string Company
        {
            get
            {
                return (string)GetValue("string", "Company");
            } 
            set
            {
                // A null assignment goes to SetValue unchanged; this class does no trimming,
                // length or format checks on any field.
                SetValue("string", "Company", value);
            }
        }

        public string Department
        {
            get
            {
                return (string)GetValue("string", "Department");
            } 
            set
            {
                SetValue("string", "Department", value);
            }
        }

        /// <summary>
        /// The stored key "Display Name" has a space that the property name lacks; getter and
        /// setter must use the same spelling.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return (string)GetValue("string", "Display Name");
            } 
            set
            {
                SetValue("string", "Display Name", value);
            }
        }

        /// <summary>
        /// No address validation happens here; any string, including null, is passed on.
        /// </summary>
        public string Email
        {
            get
            {
                return (string)GetValue("string", "Email");
            } 
            set
            {
                SetValue("string", "Email", value);
            }
        }

        public string GivenName
        {
            get
            {
                return (string)GetValue("string", "Given Name");
            } 
            set
            {
                SetValue("string", "Given Name", value);
            }
        }

        public string Initials
        {
            get
            {
                return (string)GetValue("string", "Initials");
            } 
            set
            {
                SetValue("string", "Initials", value);
            }
        }

        public string JobTitle
        {
            get
            {
                return (string)GetValue("string", "Job Title");
            } 
            set
            {
                SetValue("string", "Job Title", value);
            }
        }

        public string OfficeLocation
        {
            get
            {
                return (string)GetValue("string", "Office Location");
            } 
            set
            {
                SetValue("string", "Office Location", value);
            }
        }

        /// <summary>
        /// Kept as text, so formatting of numbers is left to whatever wrote the row.
        /// </summary>
        public string OfficeTelephone
        {
            get
            {
                return (string)GetValue("string", "Office Telephone");
            } 
            set
            {
                SetValue("string", "Office Telephone", value);
            }
        }

        public string PersonalTitle
        {
            get
            {
                return (string)GetValue("string", "Personal Title");
            } 
            set
            {
                SetValue("string", "Personal Title", value);
            }
        }

        public string Surname
        {
            get
            {
                return (string)GetValue("string", "Surname");
            } 
            set
            {
                SetValue("string", "Surname", value);
            }
        }

        #endregion
    }

    /// <summary>
    /// Network adapter columns, all read-only in effect, stored under spaced keys.
    /// </summary>
    [Serializable]
    public class NetworkAdapter : BaseDataClass
    {
        #region construct

        public NetworkAdapter()
        {
            _dataClassTypeGuid = new Guid("aa601c52-b200-45f6-8102-88229c821cc1");
        }

        public NetworkAdapter(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("aa601c52-b200-45f6-8102-88229c821cc1");
        }

        #endregion

        #region properties

        /// <summary>
        /// A raw int type code; no mapping to names happens here.
        /// </summary>
        public int AdapterTypeID
        {
            get
            {
                return (int)GetValue("int", "Adapter Type ID");
            } 
            set
            {}
        }

        /// <summary>
        /// Read as a string under the spaced key "Device ID". OOBIntelASFWatchdog below uses
        /// "DeviceID" without a space, so the two keys are not interchangeable.
        /// </summary>
        public string DeviceID
        {
            get
            {
                return (string)GetValue("string", "Device ID");
            } 
            set
            {}
        }

        public bool FullDuplex
        {
            get
            {
                return (bool)GetValue("bool", "Full Duplex");
            } 
            set
            {}
        }

        /// <summary>
        /// Unboxed as int, so values above 2,147,483,647 bits per second cannot come back through
        /// this getter. The key "Max Speed (Bits per Second)" includes parentheses and must match
        /// exactly.
        /// </summary>
        public int MaxSpeedBitsPerSecond
        {
            get
            {
                return (int)GetValue("int", "Max Speed (Bits per Second)");
            } 
            set
            {}
        }

        /// <summary>
        /// Returned as stored text; no address parsing takes place.
        /// </summary>
        public string NetworkAddress
        {
            get
            {
                return (string)GetValue("string", "Network Address");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Holds certificate text next to a validity flag, both read-only in effect.
    /// </summary>
    [Serializable]
    public class DigitalCertificateRaw : BaseDataClass
    {
        #region construct

        public DigitalCertificateRaw()
        {
            _dataClassTypeGuid = new Guid("0577a870-283f-470f-8f9b-15fdab031e96");
        }

        public DigitalCertificateRaw(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("0577a870-283f-470f-8f9b-15fdab031e96");
        }

        #endregion

        #region properties

        /// <summary>
        /// The certificate comes back as a plain string; nothing here decodes or parses it.
        /// </summary>
        public string Certificate
        {
            get
            {
                return (string)GetValue("string", "Certificate");
            } 
            set
            {}
        }

        /// <summary>
        /// Only reads the stored flag; nothing in this class checks the certificate text against
        /// it.
        /// </summary>
        public bool Valid
        {
            get
            {
                return (bool)GetValue("bool", "Valid");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Agent registration columns, all read-only in effect; only AgentClassGuid is a Guid and
    /// _64Bit a bool, the rest are strings.
    /// </summary>
    [Serializable]
    public class AeXACClientAgent : BaseDataClass
    {
        #region construct

        public AeXACClientAgent()
        {
            _dataClassTypeGuid = new Guid("9e6f402a-6a45-4cba-9299-c2323f73a506");
        }

        public AeXACClientAgent(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("9e6f402a-6a45-4cba-9299-c2323f73a506");
        }

        #endregion

        #region properties

        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot start with a digit; the
        /// stored key is "64 Bit".
        /// </summary>
        public bool _64Bit
        {
            get
            {
                return (bool)GetValue("bool", "64 Bit");
            } 
            set
            {}
        }

        /// <summary>
        /// Requires a non-null boxed Guid from GetValue, or the unboxing throws.
        /// </summary>
        public Guid AgentClassGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "Agent Class Guid");
            } 
            set
            {}
        }

        public string AgentName
        {
            get
            {
                return (string)GetValue("string", "Agent Name");
            } 
            set
            {}
        }

        /// <summary>
        /// Build and product versions are strings, so comparing them orders text, not numbers.
        /// </summary>
        public string BuildNumber
        {
            get
            {
                return (string)GetValue("string", "Build Number");
            } 
            set
            {}
        }

        public string Ident
        {
            get
            {
                return (string)GetValue("string", "Ident");
            } 
            set
            {}
        }

        public string InstallPath
        {
            get
            {
                return (string)GetValue("string", "Install Path");
            } 
            set
            {}
        }

        public string ProductVersion
        {
            get
            {
                return (string)GetValue("string", "Product Version");
            } 
            set
            {}
        }

        public string ProgId
        {
            get
            {
                return (string)GetValue("string", "ProgId");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Writable wrapper with a Guid and a double column; the setters box the value and pass it on
    /// with the getter's key.
    /// </summary>
    [Serializable]
    public class OwnershipDetails : BaseDataClass
    {
        #region construct

        public OwnershipDetails()
        {
            _dataClassTypeGuid = new Guid("0cd0318b-ad51-4d38-8ea3-2612d12189de");
        }

        public OwnershipDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("0cd0318b-ad51-4d38-8ea3-2612d12189de");
        }

        #endregion

        #region properties

        /// <summary>
        /// The Guid is boxed on assignment and unboxed on read; a null stored value makes the
        /// getter throw NullReferenceException.
        /// </summary>
        public Guid Owner
        {
            get
            {
                return (Guid)GetValue("Guid", "Owner");
            } 
            set
            {
                SetValue("Guid", "Owner", value);
            }
        }

        /// <summary>
        /// The setter passes on any double, including negatives, values over 100 or NaN, with no
        /// range check. The getter needs a boxed double, so a stored int or decimal throws
        /// InvalidCastException.
        /// </summary>
        public double OwnershipPercentage
        {
            get
            {
                return (double)GetValue("double", "Ownership Percentage");
            } 
            set
            {
                SetValue("double", "Ownership Percentage", value);
            }
        }

        #endregion
    }

    /// <summary>
    /// Read-only-in-effect usage record whose Month is a string but Year an int, so the two cannot
    /// be combined into a date without parsing Month.
    /// </summary>
    [Serializable]
    public class AeXACPrimaryUser : BaseDataClass
    {
        #region construct

        public AeXACPrimaryUser()
        {
            _dataClassTypeGuid = new Guid("becf506c-1a95-489d-bff6-481f53845ebf");
        }

        public AeXACPrimaryUser(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("becf506c-1a95-489d-bff6-481f53845ebf");
        }

        #endregion

        #region properties

        public string Domain
        {
            get
            {
                return (string)GetValue("string", "Domain");
            } 
            set
            {}
        }

        /// <summary>
        /// Read as text; no month number or range is enforced here.
        /// </summary>
        public string Month
        {
            get
            {
                return (string)GetValue("string", "Month");
            } 
            set
            {}
        }

        /// <summary>
        /// An int, not a bool, so callers test it numerically.
        /// </summary>
        public int ServerGenerated
        {
            get
            {
                return (int)GetValue("int", "Server Generated");
            } 
            set
            {}
        }

        public string User
        {
            get
            {
                return (string)GetValue("string", "User");
            } 
            set
            {}
        }

        /// <summary>
        /// Must come back as a boxed int; a null result throws NullReferenceException.
        /// </summary>
        public int Year
        {
            get
            {
                return (int)GetValue("int", "Year");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Service description columns, all strings and all read-only in effect. Unlike most classes
    /// here, several keys ("LogonAs", "StartupType") have no spaces.
    /// </summary>
    [Serializable]
    public class AeXACNTServices : BaseDataClass
    {
        #region construct

        public AeXACNTServices()
        {
            _dataClassTypeGuid = new Guid("c9d314f7-d39d-43fe-b50a-f90ad44ec12f");
        }

        public AeXACNTServices(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("c9d314f7-d39d-43fe-b50a-f90ad44ec12f");
        }

        #endregion

        #region properties

        public string Description
        {
            get
            {
                return (string)GetValue("string", "Description");
            } 
            set
            {}
        }

        /// <summary>
        /// The key "LogonAs" is written without a space and must stay that way.
        /// </summary>
        public string LogonAs
        {
            get
            {
                return (string)GetValue("string", "LogonAs");
            } 
            set
            {}
        }

        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            } 
            set
            {}
        }

        public string Path
        {
            get
            {
                return (string)GetValue("string", "Path");
            } 
            set
            {}
        }

        /// <summary>
        /// Kept as text, so no enumeration of startup modes exists in this class.
        /// </summary>
        public string StartupType
        {
            get
            {
                return (string)GetValue("string", "StartupType");
            } 
            set
            {}
        }

        public string Version
        {
            get
            {
                return (string)GetValue("string", "Version");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Install behaviour columns: two int codes and one string of success codes.
    /// </summary>
    [Serializable]
    public class D_SoftwareInstallationType : BaseDataClass
    {
        #region construct

        public D_SoftwareInstallationType()
        {
            _dataClassTypeGuid = new Guid("b474452e-bfa7-4a30-aebc-d4125d86cca4");
        }

        public D_SoftwareInstallationType(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("b474452e-bfa7-4a30-aebc-d4125d86cca4");
        }

        #endregion

        #region properties

        /// <summary>
        /// Raw int code; no meaning is attached to particular values in this class.
        /// </summary>
        public int RebootBeforeInstallCode
        {
            get
            {
                return (int)GetValue("int", "RebootBeforeInstallCode");
            } 
            set
            {}
        }

        public int RebootRequiredCode
        {
            get
            {
                return (int)GetValue("int", "RebootRequiredCode");
            } 
            set
            {}
        }

        /// <summary>
        /// Held as one string while the reboot codes are single ints; splitting it into separate
        /// codes is left to callers.
        /// </summary>
        public string SuccessCodes
        {
            get
            {
                return (string)GetValue("string", "SuccessCodes");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Single Guid column; WindowsSoftwareRelease below has the same property and key but a
    /// different type GUID, so the two classes stay distinct only through that GUID.
    /// </summary>
    [Serializable]
    public class WindowsServicePack : BaseDataClass
    {
        #region construct

        public WindowsServicePack()
        {
            _dataClassTypeGuid = new Guid("31967bba-7a64-495e-a61e-48018592d068");
        }

        public WindowsServicePack(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("31967bba-7a64-495e-a61e-48018592d068");
        }

        #endregion

        #region properties

        /// <summary>
        /// Unboxed as Guid, so the row must yield a non-null boxed Guid.
        /// </summary>
        public Guid InventoryRuleGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "InventoryRuleGuid");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Package metadata columns, read-only in effect, with one Guid, one DateTime and one int among
    /// strings.
    /// </summary>
    [Serializable]
    public class RPMPackageInfo : BaseDataClass
    {
        #region construct

        public RPMPackageInfo()
        {
            _dataClassTypeGuid = new Guid("f77e9aef-354b-4096-8651-dfc6600d8b5f");
        }

        public RPMPackageInfo(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("f77e9aef-354b-4096-8651-dfc6600d8b5f");
        }

        #endregion

        #region properties

        /// <summary>
        /// The stored key keeps the leading underscore, so the key and property name match here.
        /// </summary>
        public Guid _SoftwareComponentGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "_SoftwareComponentGuid");
            } 
            set
            {}
        }

        public string BuildHost
        {
            get
            {
                return (string)GetValue("string", "Build Host");
            } 
            set
            {}
        }

        /// <summary>
        /// Returned exactly as GetValue gives it; no time-zone conversion.
        /// </summary>
        public DateTime BuildTime
        {
            get
            {
                return (DateTime)GetValue("DateTime", "Build Time");
            } 
            set
            {}
        }

        public string Distribution
        {
            get
            {
                return (string)GetValue("string", "Distribution");
            } 
            set
            {}
        }

        public string Group
        {
            get
            {
                return (string)GetValue("string", "Group");
            } 
            set
            {}
        }

        public string License
        {
            get
            {
                return (string)GetValue("string", "License");
            } 
            set
            {}
        }

        public string Packager
        {
            get
            {
                return (string)GetValue("string", "Packager");
            } 
            set
            {}
        }

        /// <summary>
        /// Unboxed as int, so a size above 2,147,483,647 cannot come back through this getter.
        /// </summary>
        public int Size
        {
            get
            {
                return (int)GetValue("int", "Size");
            } 
            set
            {}
        }

        public string SourceRPM
        {
            get
            {
                return (string)GetValue("string", "Source RPM");
            } 
            set
            {}
        }

        public string Summary
        {
            get
            {
                return (string)GetValue("string", "Summary");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Relation record with two string ends, read-only in effect.
    /// </summary>
    [Serializable]
    public class LogicalDiskBasedOnPartition : BaseDataClass
    {
        #region construct

        public LogicalDiskBasedOnPartition()
        {
            _dataClassTypeGuid = new Guid("acbd59fb-5dae-4e10-bba7-b369d96a7f11");
        }

        public LogicalDiskBasedOnPartition(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("acbd59fb-5dae-4e10-bba7-b369d96a7f11");
        }

        #endregion

        #region properties

        /// <summary>
        /// Both ends of the link are plain strings; this class does no lookup of the objects they
        /// name.
        /// </summary>
        public string Antecedent
        {
            get
            {
                return (string)GetValue("string", "Antecedent");
            } 
            set
            {}
        }

        public string Dependent
        {
            get
            {
                return (string)GetValue("string", "Dependent");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Power settings kept as AC/DC pairs of ints plus the scheme name and user; all setters are
    /// empty.
    /// </summary>
    [Serializable]
    public class PowerSchemeSettings : BaseDataClass
    {
        #region construct

        public PowerSchemeSettings()
        {
            _dataClassTypeGuid = new Guid("95383a09-f53d-4571-ac58-244a10d1f7f5");
        }

        public PowerSchemeSettings(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("95383a09-f53d-4571-ac58-244a10d1f7f5");
        }

        #endregion

        #region properties

        /// <summary>
        /// Each AC/DC value is unboxed on its own, and a null result for either throws
        /// NullReferenceException.
        /// </summary>
        public int DisplayAC
        {
            get
            {
                return (int)GetValue("int", "Display AC");
            } 
            set
            {}
        }

        public int DisplayDC
        {
            get
            {
                return (int)GetValue("int", "Display DC");
            } 
            set
            {}
        }

        public int HDDAC
        {
            get
            {
                return (int)GetValue("int", "HDD AC");
            } 
            set
            {}
        }

        public int HDDDC
        {
            get
            {
                return (int)GetValue("int", "HDD DC");
            } 
            set
            {}
        }

        public int HibernateAC
        {
            get
            {
                return (int)GetValue("int", "Hibernate AC");
            } 
            set
            {}
        }

        public int HibernateDC
        {
            get
            {
                return (int)GetValue("int", "Hibernate DC");
            } 
            set
            {}
        }

        /// <summary>
        /// One of two string columns here, so it can be null without throwing, unlike the int
        /// pairs.
        /// </summary>
        public string PowerScheme
        {
            get
            {
                return (string)GetValue("string", "Power Scheme");
            } 
            set
            {}
        }

        public int SleepAC
        {
            get
            {
                return (int)GetValue("int", "Sleep AC");
            } 
            set
            {}
        }

        public int SleepDC
        {
            get
            {
                return (int)GetValue("int", "Sleep DC");
            } 
            set
            {}
        }

        public string User
        {
            get
            {
                return (string)GetValue("string", "User");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Same single InventoryRuleGuid column as WindowsServicePack; only the type GUID tells the two
    /// apart.
    /// </summary>
    [Serializable]
    public class WindowsSoftwareRelease : BaseDataClass
    {
        #region construct

        public WindowsSoftwareRelease()
        {
            _dataClassTypeGuid = new Guid("1ac7a644-5ab5-4434-b24e-b3c27ba17ded");
        }

        public WindowsSoftwareRelease(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("1ac7a644-5ab5-4434-b24e-b3c27ba17ded");
        }

        #endregion

        #region properties

        public Guid InventoryRuleGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "InventoryRuleGuid");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Writable wrapper pairing a catalog item Guid with a quantity; each setter reuses its
    /// getter's key.
    /// </summary>
    [Serializable]
    public class ItemQuantity : BaseDataClass
    {
        #region construct

        public ItemQuantity()
        {
            _dataClassTypeGuid = new Guid("f33f25be-09dd-4d37-a5a6-6dfd08722a88");
        }

        public ItemQuantity(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("f33f25be-09dd-4d37-a5a6-6dfd08722a88");
        }

        #endregion

        #region properties

        /// <summary>
        /// The key "Catalog Item" contains a space that the property name drops; setter and getter
        /// must keep the same spelling.
        /// </summary>
        public Guid CatalogItem
        {
            get
            {
                return (Guid)GetValue("Guid", "Catalog Item");
            } 
            set
            {
                SetValue("Guid", "Catalog Item", value);
            }
        }

        /// <summary>
        /// No range check: zero or a negative number is passed to SetValue as given.
        /// </summary>
        public int Quantity
        {
            get
            {
                return (int)GetValue("int", "Quantity");
            } 
            set
            {
                SetValue("int", "Quantity", value);
            }
        }

        #endregion
    }

    /// <summary>
    /// Single-column wrapper, read-only in effect.
    /// </summary>
    [Serializable]
    public class SoftwareProductLicense : BaseDataClass
    {
        #region construct

        public SoftwareProductLicense()
        {
            _dataClassTypeGuid = new Guid("82626743-cb5e-41a2-9924-e842a849a420");
        }

        public SoftwareProductLicense(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("82626743-cb5e-41a2-9924-e842a849a420");
        }

        #endregion

        #region properties

        /// <summary>
        /// Unboxed as int, not bool, so callers compare it numerically, and a boxed bool from
        /// GetValue would throw InvalidCastException.
        /// </summary>
        public int IsLicensed
        {
            get
            {
                return (int)GetValue("int", "IsLicensed");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Watchdog columns: ints for entities, interval bounds and unit, a bool enable flag and two
    /// strings; all setters are empty.
    /// </summary>
    [Serializable]
    public class OOBIntelASFWatchdog : BaseDataClass
    {
        #region construct

        public OOBIntelASFWatchdog()
        {
            _dataClassTypeGuid = new Guid("af9f7b85-7cdb-4704-af5b-2eda9aadd3d8");
        }

        public OOBIntelASFWatchdog(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("af9f7b85-7cdb-4704-af5b-2eda9aadd3d8");
        }

        #endregion

        #region properties

        /// <summary>
        /// Key "DeviceID" has no space, unlike NetworkAdapter's "Device ID".
        /// </summary>
        public string DeviceID
        {
            get
            {
                return (string)GetValue("string", "DeviceID");
            } 
            set
            {}
        }

        public int MonitoredEntity
        {
            get
            {
                return (int)GetValue("int", "MonitoredEntity");
            } 
            set
            {}
        }

        public string MonitoredEntityDescription
        {
            get
            {
                return (string)GetValue("string", "MonitoredEntityDescription");
            } 
            set
            {}
        }

        public int MonitoredEntityOnLastExpiration
        {
            get
            {
                return (int)GetValue("int", "MonitoredEntityOnLastExpiration");
            } 
            set
            {}
        }

        public int TimeoutInterval
        {
            get
            {
                return (int)GetValue("int", "TimeoutInterval");
            } 
            set
            {}
        }

        public int TimerResolution
        {
            get
            {
                return (int)GetValue("int", "TimerResolution");
            } 
            set
            {}
        }

        /// <summary>
        /// The flag is read alone; no getter here combines it with the interval values.
        /// </summary>
        public bool WatchdogEnable
        {
            get
            {
                return (bool)GetValue("bool", "WatchdogEnable");
            } 
            set
            {}
        }

        /// <summary>
        /// Max, min and unit are read separately; nothing here checks that min does not exceed max
        /// or that TimeoutInterval lies between them.
        /// </summary>
        public int WatchdogIntervalMaxValue
        {
            get
            {
                return (int)GetValue("int", "WatchdogIntervalMaxValue");
            } 
            set
            {}
        }

        public int WatchdogIntervalMinValue
        {
            get
            {
                return (int)GetValue("int", "WatchdogIntervalMinValue");
            } 
            set
            {}
        }

        public int WatchdogIntervalUnit
        {
            get
            {
                return (int)GetValue("int", "WatchdogIntervalUnit");
            } 
            set
            {}
        }

        #endregion
    }

    /// <summary>
    /// Group columns, all strings and all read-only in effect.
    /// </summary>
    [Serializable]
    public class D_Group : BaseDataClass
    {
        #region construct

        public D_Group()
        {
            _dataClassTypeGuid = new Guid("25dc176c-68fa-4bd1-b1a0-fc3cb276728c");
        }

        public D_Group(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("25dc176c-68fa-4bd1-b1a0-fc3cb276728c");
        }

        #endregion

        #region properties

        public string Description
        {
            get
            {
                return (string)GetValue("string", "Description");
            } 
            set
            {}
        }

        /// <summary>
        /// Read under the spaced key "Group ID" and returned as text.
        /// </summary>
        public string GroupID
        {
            get
            {
                return (string)GetValue("string", "Group ID");
            } 
            set
            {}
        }

        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            } 
            set
            {}
        }

        #endregion
    }

    #endregion

    #region DataHandlers

    /// <summary>
    /// Adapts AccountDataClasses to the data handler interfaces. The body assumes DataType is an
    /// enum: Enum.GetValues and Enum.Parse throw ArgumentException for any other type.
    /// </summary>
    public class AccountDataClassesDataHandler : JalteZa.Core.Data.AbstractSimpleDataHandler, JalteZa.Core.Data.ISingleValueDataHandler, JalteZa.Core.Data.IDataHandler
    {
        /// <summary>
        /// The other members read this property, so changing it retargets all of them at once.
        /// </summary>
        public override Type DataType { get { return typeof(AccountDataClasses); } }

        /// <summary>
        /// With array true it returns a zero-length array of DataType. Otherwise it returns the
        /// first entry of Enum.GetValues, which orders members by unsigned underlying value, so
        /// members A = 5 and B = 1 give B. An enum with no members makes GetValue(0) throw
        /// IndexOutOfRangeException.
        /// </summary>
        public override object CreateNew(bool array)
        {
            if(array)
                return Array.CreateInstance(DataType, 0);

            return Enum.GetValues(DataType).GetValue(0);
        }

        /// <summary>
        /// Lists string and the enum itself as accepted source types; Convert handles both.
        /// </summary>
        public override Type[] ConvertFromTypes()
        {
            return new Type[] { typeof(string), DataType };
        }

        /// <summary>
        /// Any enum value is returned as is, even one of another enum type, so no conversion
        /// between enum types happens. Everything else goes through ToString and Enum.Parse, which
        /// is case-sensitive and accepts numeric text: "2" yields 2 as DataType whether or not a
        /// member has that value. Unknown names throw ArgumentException; a null o throws
        /// NullReferenceException at o.GetType().
        /// </summary>
        public override object Convert( object o )
        {
            if(o.GetType().IsEnum)
                return o;

            return Enum.Parse(DataType, o.ToString());
        }
    }

    /// <summary>
    /// Same body as AccountDataClassesDataHandler, applied to AccountingCodeDataClasses. The bodies
    /// are separate copies, so a change to one must be repeated in the others.
    /// </summary>
    public class AccountingCodeDataClassesDataHandler : JalteZa.Core.Data.AbstractSimpleDataHandler, JalteZa.Core.Data.ISingleValueDataHandler, JalteZa.Core.Data.IDataHandler
    {
        public override Type DataType { get { return typeof(AccountingCodeDataClasses); } }

        /// <summary>
        /// Empty array for array requests; for single values, the member with the lowest unsigned
        /// value, as Enum.GetValues orders them.
        /// </summary>
        public override object CreateNew(bool array)
        {
            if(array)
                return Array.CreateInstance(DataType, 0);

            return Enum.GetValues(DataType).GetValue(0);
        }

        public override Type[] ConvertFromTypes()
        {
            return new Type[] { typeof(string), DataType };
        }

        /// <summary>
        /// A string of comma-separated names such as "X, Y" is combined by Enum.Parse into one
        /// bitwise-OR value, whether or not the enum is marked with FlagsAttribute.
        /// </summary>
        public override object Convert( object o )
        {
            if(o.GetType().IsEnum)
                return o;

            return Enum.Parse(DataType, o.ToString());
        }
    }

    /// <summary>
    /// Third copy of the same handler, for ArticleTypeDataClasses.
    /// </summary>
    public class ArticleTypeDataClassesDataHandler : JalteZa.Core.Data.AbstractSimpleDataHandler, JalteZa.Core.Data.ISingleValueDataHandler, JalteZa.Core.Data.IDataHandler
    {
        public override Type DataType { get { return typeof(ArticleTypeDataClasses); } }

        public override object CreateNew(bool array)
        {
            if(array)
                return Array.CreateInstance(DataType, 0);

            // Throws IndexOutOfRangeException if the enum declares no members, as in the handlers
            // above.
            return Enum.GetValues(DataType).GetValue(0);
        }

        public override Type[] ConvertFromTypes()
        {
            return new Type[] { typeof(string), DataType };
        }

        /// <summary>
        /// Because non-enum input is turned into text with ToString before parsing, an int also
        /// works: 3 becomes "3" and then the value 3, even though int is not listed in
        /// ConvertFromTypes.
        /// </summary>
        public override object Convert( object o )
        {
            if(o.GetType().IsEnum)
                return o;

            return Enum.Parse(DataType, o.ToString());
        }
    }

    #endregion
}
