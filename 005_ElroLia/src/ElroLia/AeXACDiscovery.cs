using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region AeXACDiscovery

    /// <summary>
    /// The data class for the last discovery event for a machine.  This contains the following attributes:
    /// <p>
    /// DiscoveryDate - the date/time of the event<br/>
    /// DiscoveryMethod - the discovery method (ICMP, IP Scan, Novell NetWare Discovery, Active Directory query)<br/>
    /// </p>
    ///
    /// <p>You access data from this class from the Alvovio.Workflow.Core.ResourceModelService.IResourceReference object you obtain using one of the following from a resource object:
    /// <list type="bullet">
    /// <item>
    /// <description>the GetDataClass method for a matching query filter</description>
    /// </item>
    /// <item>
    /// <description>the GetDataClasses method to return all instances of this data class</description>
    /// </item>
    /// </list>
    /// </p>
    /// <p><b>NOTE:</b> This class can only be used to reference values.  Instances of this class cannot be created.</p>
    /// </summary>
    [Serializable]
    public class AeXACDiscovery : BaseDataClass
    {
        /// <summary>
        /// Describes only the last discovery event for a machine, so earlier events are not
        /// available from this class. Setters are empty.
        /// </summary>
        public  AeXACDiscovery()
        {
            _dataClassTypeGuid = new Guid("{42D85FAB-B06D-46D0-8F68-5021B1A0F5C6}");
        }

        public  AeXACDiscovery(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{42D85FAB-B06D-46D0-8F68-5021B1A0F5C6}");
        }

        /// <summary>
        /// "DiscoveryDate" - the date/time of the event - type DateTime
        /// </summary>
        public  DateTime DiscoveryDate
        {
            get
            {
                                // Key spacing is not uniform here: "DiscoveryDate" has no space
                                // while "Discovery Method" has one, so keep each as written.
                                // Unboxing to DateTime throws if the stored value is null.
                                return (DateTime)GetValue("DateTime", "DiscoveryDate");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Discovery Method" - the discovery method (ICMP, IP Scan, Novell NetWare Discovery, Active Directory query) - type string
        /// </summary>
        public  string DiscoveryMethod
        {
            get
            {
                                // The method is text from the listed set, such as "IP Scan", so
                                // compare whole strings.
                                return (string)GetValue("string", "Discovery Method");
                            }

            set
            {
            }
        }

    } // AeXACDiscovery

    #endregion
} // ElroLia
