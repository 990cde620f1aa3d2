/*
 * Holds one run's return code and success flag together with an array of Guid query results,
 * exposed through pass-through properties.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class SelectPrimaryMachineforUserOutput
    {
        private int _ReturnValue;
        
        private bool _Success;
        
        /// <summary>
        /// Kept by reference: setting it stores the caller's array, and later edits to that array
        /// appear here; an empty array and null are both possible and distinct.
        /// </summary>
        private System.Guid[] _SQLQueryResults;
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
        public System.Guid[] SQLQueryResults
        {
            get
            {
                return this._SQLQueryResults;
            }
            set
            {
                this._SQLQueryResults = value;
            }
        }
    }
}
