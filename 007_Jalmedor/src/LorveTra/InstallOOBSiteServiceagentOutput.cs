/*
 * Records the outcome of one run as a return code and a success flag plus nine string properties,
 * each mapped one-to-one onto a private field. There is no logic here: values go in through
 * setters and come out of getters unchanged.
 */
using System;
namespace LorveTra
{
    /// <summary>
    /// Since the class is serializable, runtime serializers save these private fields by name, so
    /// renaming a field breaks loading data saved earlier.
    /// </summary>
    [System.Serializable()]
    public class InstallOOBSiteServiceagentOutput
    {
        /// <summary>
        /// Starts at 0; no range is enforced, so any int including negatives can be stored.
        /// </summary>
        private int _ReturnValue;
        
        /// <summary>
        /// Defaults to false and is not derived from ReturnValue anywhere in this class.
        /// </summary>
        private bool _Success;
        
        /// <summary>
        /// Each of the nine string fields below defaults to null and accepts any value, empty or
        /// null included; consumers must cope with unset entries.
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
        /// No member iterates or aggregates these strings, so adding one means adding both a field
        /// and its property.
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
