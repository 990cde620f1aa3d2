/*
 * Stores what one run reported: a return code, a success flag and nine string values, each in a
 * private field reached only through a matching get/set property that does no work.
 */
using System;
namespace LorveTra
{
    /// <summary>
    /// The Serializable attribute lets runtime serializers persist all eleven private fields as
    /// they stand.
    /// </summary>
    [System.Serializable()]
    public class pcAnywherePlugininstalltaskforMacOutput
    {
        /// <summary>
        /// Default 0; the class gives no code a special meaning.
        /// </summary>
        private int _ReturnValue;
        
        /// <summary>
        /// Not tied to ReturnValue; a caller sets each one separately.
        /// </summary>
        private bool _Success;
        
        /// <summary>
        /// Each string from here down is null until assigned and stores any text unchanged, empty
        /// or not; readers must handle null.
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
        /// <summary>
        /// Getter returns the stored reference; because strings are immutable, that value cannot be
        /// altered through it.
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
        /// Setting a string to null clears it back to its initial state.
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
