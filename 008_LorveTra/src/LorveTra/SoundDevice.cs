using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides the Device ID linked to the sound device.
    /// </summary>
    [Serializable]
    public class SoundDevice : BaseDataClass
    {
        public SoundDevice() => _dataClassTypeGuid = new Guid("62ec1d9e-a9c6-4241-b4ea-f4a1265d9180");
        public SoundDevice(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("62ec1d9e-a9c6-4241-b4ea-f4a1265d9180");

        /// <summary>
        /// The unique Device ID of the sound device.
        /// </summary>        
        public string DeviceID
        {
            // A string here, while SystemDeviceWindows.DeviceID under the same key is an int. Do
            // not interchange them.
            get { return (string)GetValue("string", "Device ID"); }
            set {  }
        }


    }
}
