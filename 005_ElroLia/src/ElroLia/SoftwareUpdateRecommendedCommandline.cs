using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region SoftwareUpdateRecommendedCommandline

    /// <summary>
    /// <p>
    /// The data class associated with the recommended commandline(s) for a software update.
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
    public class SoftwareUpdateRecommendedCommandline : BaseDataClass
    {
        /// <summary>
        /// Each instance carries one command line. Where an update has several recommended ones,
        /// they come back as several instances from GetDataClasses. The setter is empty, so the
        /// command line cannot be changed through this class.
        /// </summary>
        public  SoftwareUpdateRecommendedCommandline()
        {
            _dataClassTypeGuid = new Guid("{5BDEC82F-6AB3-49E2-A51D-5328FEF94F87}");
        }

        public  SoftwareUpdateRecommendedCommandline(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{5BDEC82F-6AB3-49E2-A51D-5328FEF94F87}");
        }

        /// <summary>
        /// "Commandline" - type string
        /// </summary>
        public  string Commandline
        {
            get
            {
                                return (string)GetValue("string", "Commandline");
                            }

            set
            {
            }
        }

    } // SoftwareUpdateRecommendedCommandline

    #endregion
} // ElroLia
