using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region SNMPPhysicalEntities

    /// <summary>
    /// <p>
    /// Script agent plug-in populated Asset Management data class describing SNMP physical entities.  This data class contains the following attributes:
    /// </p>
    /// <p>
    /// Class - The physical type of the logical entity.ContainedIn - The relationship for this entity (chassis, module, patch panel front, patch panel back, container, power supply, fan, sensor, unknown).Description - The description of the logical entity.IsFRU - A value that indicates this entity is field replaceable.ParentRelPos - The relative position of this child entity as compared to other children of the same parent. The values of ParentRelPos for all children of a particular parent are not necessarily consecutive.<br/>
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
    public class SNMPPhysicalEntities : BaseDataClass
    {
        /// <summary>
        /// Read-only, with empty setters. Class, Description and IsFRU are text, while ContainedIn
        /// and ParentRelPos are int. The int reads throw on a null stored value where the string
        /// reads pass it through.
        /// </summary>
        public  SNMPPhysicalEntities()
        {
            _dataClassTypeGuid = new Guid("{8A05C915-BED5-492C-96B2-30CE62AA3AA3}");
        }

        public  SNMPPhysicalEntities(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{8A05C915-BED5-492C-96B2-30CE62AA3AA3}");
        }

        /// <summary>
        /// "Class" - The physical type of the logical entity. - type string
        /// </summary>
        public  string Class
        {
            get
            {
                                return (string)GetValue("string", "Class");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "ContainedIn" - The relationship for this entity (chassis, module, patch panel front, patch panel back, container, power supply, fan, sensor, unknown). - type int
        /// </summary>
        public  int ContainedIn
        {
            get
            {
                                // Read as int, although the class doc lists named relationships;
                                // the mapping from numbers to those names is not in this class.
                                return (int)GetValue("int", "ContainedIn");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Description" - The description of the logical entity. - type string
        /// </summary>
        public  string Description
        {
            get
            {
                                return (string)GetValue("string", "Description");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "IsFRU" - A value that indicates this entity is field replaceable. - type string
        /// </summary>
        public  string IsFRU
        {
            get
            {
                                // A text flag, not a bool; bool.Parse throws FormatException on
                                // anything other than "True" or "False".
                                return (string)GetValue("string", "IsFRU");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "ParentRelPos" - The relative position of this child entity as compared to other children of the same parent. The values of ParentRelPos for all children of a particular parent are not necessarily consecutive. - type int
        /// </summary>
        public  int ParentRelPos
        {
            get
            {
                                // Order siblings by sorting on this value, not by using it as an
                                // index. Positions 1, 3 and 7 are three children, and using
                                // position - 1 as an array index would run past a three-element
                                // array.
                                return (int)GetValue("int", "ParentRelPos");
                            }

            set
            {
            }
        }

    } // SNMPPhysicalEntities

    #endregion
} // ElroLia
