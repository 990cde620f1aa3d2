using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides detailed information on the platform supported by the release of a version of a software resource.
    /// </summary>
    [Serializable]
    public class SoftwareReleasePlatform : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID.
        /// </summary>
        public SoftwareReleasePlatform() => _dataClassTypeGuid = new Guid("b56cc163-c2d4-4cba-946c-d984eaaf359f");
        public SoftwareReleasePlatform(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("b56cc163-c2d4-4cba-946c-d984eaaf359f");

        /// <summary>
        /// Provides the platform that this release or version of the software supports.
        /// </summary>        
        public string Platform
        {
            // Free text. No list of allowed platforms is checked here.
            get { return (string)GetValue("string", "Platform"); }
            set { SetValue("string", "Platform", value); }
        }


    }
}
