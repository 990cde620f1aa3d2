/*
 * Reads two string columns of a BaseDataClass row via GetValue, keyed "Instance ID" (with a space)
 * and "Options". Both constructors assign the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class NFSFileShare : BaseDataClass
    {
        public NFSFileShare()
        {
            _dataClassTypeGuid = new global::System.Guid("860c0e82-59fc-46f6-870e-54cf7cd52d70");
        }

        public NFSFileShare(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("860c0e82-59fc-46f6-870e-54cf7cd52d70");
        }

        /// <summary>
        /// The property name drops the space that the key "Instance ID" contains. The key text, not
        /// the property name, selects the column.
        /// </summary>
        public global::System.String InstanceID
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Instance ID")));
            }
            set
			{
            }
        }

		public global::System.String Options
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Options")));
            }
            set
			{
            }
        }
    }
}
