/*
 * Holds the result of one run: an integer return code, a success flag, and nine further string
 * values. Every property is a plain pass-through to its private field, with no validation,
 * trimming or defaulting beyond what C# gives, so the int starts at 0, the flag at false and each
 * string at null.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class InstallIntelSetupandConfigurationServerOutput
    {
        private int _ReturnValue;
        
        private bool _Success;
        
        /// <summary>
        /// The nine string fields from here on share one pattern: each stores whatever a caller
        /// assigns, including null or empty, and nothing in the class relates them to Success or to
        /// each other.
        /// </summary>
        private string _FM;
        
        private string _PDS;
        
        private string _TRS;
        
        private string _DST;
        
        private string _DCT;
        
        private string _PSL;
        
        private string _PDL;
        
        private string _PDR;
        
        private string _PS;
        /// <summary>
        /// ReturnValue is a signed int, so negative codes are stored as given.
        /// </summary>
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
        /// <summary>
        /// The getter returns the same string reference the setter stored; strings are immutable,
        /// so callers cannot change the held value through that reference.
        /// </summary>
        public string FM
        {
            get
            {
                return this._FM;
            }
            set
            {
                this._FM = value;
            }
        }
        public string PDS
        {
            get
            {
                return this._PDS;
            }
            set
            {
                this._PDS = value;
            }
        }
        public string TRS
        {
            get
            {
                return this._TRS;
            }
            set
            {
                this._TRS = value;
            }
        }
        public string DST
        {
            get
            {
                return this._DST;
            }
            set
            {
                this._DST = value;
            }
        }
        public string DCT
        {
            get
            {
                return this._DCT;
            }
            set
            {
                this._DCT = value;
            }
        }
        public string PSL
        {
            get
            {
                return this._PSL;
            }
            set
            {
                this._PSL = value;
            }
        }
        public string PDL
        {
            get
            {
                return this._PDL;
            }
            set
            {
                this._PDL = value;
            }
        }
        public string PDR
        {
            get
            {
                return this._PDR;
            }
            set
            {
                this._PDR = value;
            }
        }
        /// <summary>
        /// Last of the string members; adding or renaming fields changes the serialized shape of
        /// the class.
        /// </summary>
        public string PS
        {
            get
            {
                return this._PS;
            }
            set
            {
                this._PS = value;
            }
        }
    }
}
