/*
 * Wraps one row of a resource data class as typed properties: each getter asks the inherited
 * GetValue for a column by a type tag and a column name, then casts the boxed result to the
 * property type. The two constructors differ only in whether the base class is given a row to
 * wrap, and both then store the same type id in _dataClassTypeGuid. The class keeps no state of
 * its own, so every read goes back to the base class.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class AddRemoveProgram : BaseDataClass
    {
        public AddRemoveProgram()
        {
            // The id is assigned in the constructor body, after the base constructor has run, so
            // it replaces any value the base left in the field.
            _dataClassTypeGuid = new Guid("8dfc7d01-d2c6-4b6a-9228-27f3b5ce28eb");
        }

        public AddRemoveProgram(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("8dfc7d01-d2c6-4b6a-9228-27f3b5ce28eb");
        }

        public Guid _SoftwareComponentGuid
        {
            get
            {
                // If GetValue returns null, unboxing into Guid throws NullReferenceException
                // rather than giving Guid.Empty. A boxed value of another type throws
                // InvalidCastException.
                return (Guid)GetValue("Guid", "_SoftwareComponentGuid");
            }
            set
            {

            }
        }

        public String DisplayName
        {
            get
            {
                // Casting to String lets null through, so a null display name reaches callers as
                // null.
                return (String)GetValue("string", "DisplayName");
            }
            set
            {

            }
        }

        public String DisplayVersion
        {
            get
            {
                return (String)GetValue("string", "DisplayVersion");
            }
            set
            {

            }
        }

        public Int32 EstimatedSize
        {
            get
            {
                return (Int32)GetValue("int", "EstimatedSize");
            }
            set
            {

            }
        }

        public Int32 Hidden
        {
            get
            {
                return (Int32)GetValue("int", "Hidden");
            }
            set
            {

            }
        }

        public DateTime InstallDate
        {
            get
            {
                return (DateTime)GetValue("DateTime", "InstallDate");
            }
            set
            {

            }
        }

        public Int32 InstallFlag
        {
            get
            {
                return (Int32)GetValue("int", "InstallFlag");
            }
            set
            {

            }
        }

        public String ParentDisplayName
        {
            get
            {
                return (String)GetValue("string", "ParentDisplayName");
            }
            set
            {

            }
        }

        public String Publisher
        {
            get
            {
                return (String)GetValue("string", "Publisher");
            }
            set
            {

            }
        }

        public String UninstallPath
        {
            get
            {
                return (String)GetValue("string", "UninstallPath");
            }
            set
            {

            }
        }
    }
}
