/*
 * Reads a single string column, "Commandline", from a BaseDataClass row via GetValue and a string
 * cast, which passes a null result through unchanged. Both constructors set the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class SoftwareUpdateRecommendedCommandline : BaseDataClass
    {
        public SoftwareUpdateRecommendedCommandline()
        {
            _dataClassTypeGuid = new global::System.Guid("5bdec82f-6ab3-49e2-a51d-5328fef94f87");
        }

        public SoftwareUpdateRecommendedCommandline(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("5bdec82f-6ab3-49e2-a51d-5328fef94f87");
        }

        public global::System.String Commandline
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Commandline")));
            }
            set
			{
            }
        }
    }
}
