/*
 * Carries the result of one run as an integer return code, a success flag and nine string values,
 * each behind a get/set property that reads or writes its own private field with no checks or
 * conversion. Every property pairs with one private field of the same name prefixed by an
 * underscore, so adding or removing a value means changing both together.
 */
using System;
namespace LorveTra
{
    
    
    /// <summary>
    /// Serializable, so runtime serialization writes the private fields by name; renaming or
    /// removing one changes the serialized form and can stop previously stored instances from
    /// loading.
    /// </summary>
    [System.SerializableAttribute()]
    public class pcAnywhereplugininstalltaskforMacOutput
    {
        
        private int _ReturnValue;
        
        private bool _Success;
        
        /// <summary>
        /// These nine strings start as null and stay null until set, since the class never fills
        /// them itself.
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
        /// Defaults to 0; no value here is treated as success or failure, and it is not tied to
        /// Success.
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
        /// Returns the stored reference as it is, so an empty string and null stay distinct to
        /// readers.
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
