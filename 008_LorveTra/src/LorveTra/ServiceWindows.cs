/*
 * Reads nine columns of a BaseDataClass row: four bools, an Int32 exit code, a DateTime and three
 * strings. Each goes through GetValue with a type tag and a spaced key, then a cast. Both
 * constructors assign the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class ServiceWindows : BaseDataClass
    {
        public ServiceWindows()
        {
            _dataClassTypeGuid = new global::System.Guid("dbee9735-6460-4eca-8249-8ee6fa3636e2");
        }

        /// <summary>
        /// Row data goes to the base constructor, and then the type GUID is set and takes
        /// precedence.
        /// </summary>
        public ServiceWindows(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("dbee9735-6460-4eca-8249-8ee6fa3636e2");
        }

        public global::System.Boolean AcceptPause
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "Accept Pause")));
            }
            set
			{
            }
        }

		public global::System.Boolean AcceptStop
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "Accept Stop")));
            }
            set
			{
            }
        }

		public global::System.Boolean DesktopInteract
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "Desktop Interact")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The exit code is the stored Int32 returned as it is. No value is given special meaning
		/// here.
		/// </summary>
		public global::System.Int32 ExitCode
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Exit Code")));
            }
            set
			{
            }
        }

		public global::System.DateTime InstallDate
		{
            get
			{
                return ((global::System.DateTime)(this.GetValue("DateTime", "Install Date")));
            }
            set
			{
            }
        }

		public global::System.String Name
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Name")));
            }
            set
			{
            }
        }

		public global::System.String ServiceType
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Service Type")));
            }
            set
			{
            }
        }

		/// <summary>
		/// Started is a bool while State is text. The class reads them independently and does not
		/// reconcile them.
		/// </summary>
		public global::System.Boolean Started
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "Started")));
            }
            set
			{
            }
        }

		/// <summary>
		/// State is a free string, not an enum, so any comparison against it is a string comparison
		/// chosen by the caller.
		/// </summary>
		public global::System.String State
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "State")));
            }
            set
			{
            }
        }
    }
}
