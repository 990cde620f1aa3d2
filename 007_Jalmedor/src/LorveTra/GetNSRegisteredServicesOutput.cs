/*
 * Holds a string result along with an integer return code and a success flag for one run; all
 * three are set independently by the caller and read back unchanged.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class GetNSRegisteredServicesOutput
    {
        /// <summary>
        /// Starts as null; nothing here parses or checks the text that is stored.
        /// </summary>
        private string _WebServiceReturnValue;
        
        private int _ReturnValue;
        
        private bool _Success;
        public string WebServiceReturnValue
        {
            get
            {
                return this._WebServiceReturnValue;
            }
            set
            {
                this._WebServiceReturnValue = value;
            }
        }
        public int ReturnValue
        {
            get
            {
                return this._ReturnValue;
            }
            set
            {
                this._ReturnValue = value;
            }
        }
        public bool Success
        {
            get
            {
                return this._Success;
            }
            set
            {
                this._Success = value;
            }
        }
    }
}
