/*
 * Captures one run's outcome: an int return code, a bool success flag and nine strings, all set
 * and read through properties that simply store to and load from private fields.
 */
using System;
namespace LorveTra
{
    /// <summary>
    /// Marked serializable, so runtime serializers record these private fields by name; renaming
    /// one breaks reading data stored before the change.
    /// </summary>
    [System.Serializable()]
    public class pcAnywherePlugininstalltaskforLinuxOutput
    {
        /// <summary>
        /// Starts at 0 and accepts any int, negative values included.
        /// </summary>
        private int _ReturnValue;
        
        /// <summary>
        /// Independent of ReturnValue, so true with a nonzero code or false with zero can both be
        /// stored.
        /// </summary>
        private bool _Success;
        
        /// <summary>
        /// This and the following eight string fields default to null; no member checks, trims or
        /// combines them, so each holds exactly what was assigned.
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
        /// Last member of the class; like the others it has no side effects on get or set.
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
