using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region AeXHWMouse

    /// <summary>
    /// <p>
    /// The hardware inventory data class for the Inventory Solution.  This represents a mouse
    /// connected to a managed machine.  It contains the following attribtes:
    /// </p>
    /// <p>
    /// Type - the type of the mouse (PS2 Mouse, Serial Mouse, Bus Mouse, External Mouse, Wheel Mouse, Touchpad)<br/>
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
    public class AeXHWMouse : BaseDataClass
    {
        /// <summary>
        /// Only one attribute is read, from the data class this GUID names. The setter is empty, so
        /// an assigned Type never reaches the stored row. Inside this class a bare Type means the
        /// property, so the framework type must be written System.Type.
        /// </summary>
        public  AeXHWMouse()
        {
            _dataClassTypeGuid = new Guid("{9960D37D-58BB-427C-9711-4B2A25029727}");
        }

        public  AeXHWMouse(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{9960D37D-58BB-427C-9711-4B2A25029727}");
        }

        /// <summary>
        /// "Type" - the type of the mouse (PS2 Mouse, Serial Mouse, Bus Mouse, External Mouse, Wheel Mouse, Touchpad) - type string
        /// </summary>
        public  string Type
        {
            get
            {
                                return (string)GetValue("string", "Type");
                            }

            set
            {
            }
        }

    } // AeXHWMouse

    #endregion
} // ElroLia
