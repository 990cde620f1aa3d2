using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Represents the severity level and the severity name of software updates discovered or targeted at client devices.
    /// </summary>
    [Serializable]
    public class SeverityRatingLevel : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID.
        /// </summary>
        public SeverityRatingLevel() => _dataClassTypeGuid = new Guid("ef8a99ff-b0b6-4d12-96c5-c0707a882e9f");
        public SeverityRatingLevel(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("ef8a99ff-b0b6-4d12-96c5-c0707a882e9f");

        /// <summary>
        /// The severity rating value of the original update.
        /// </summary>        
        public int SeverityLevel
        {
            // The level int and the name string are separate fields. Nothing here keeps them
            // consistent with each other.
            get { return (int)GetValue("int", "SeverityLevel"); }
            set {  }
        }

        /// <summary>
        /// The severity level name.
        /// </summary>        
        public string SeverityName
        {
            get { return (string)GetValue("string", "SeverityName"); }
            set {  }
        }


    }
}
