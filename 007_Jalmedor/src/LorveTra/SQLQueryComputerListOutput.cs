/*
 * Holds a run's return code, success flag and an array of Guid values from a query, all reached
 * through plain properties.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class SQLQueryComputerListOutput
    {
        private int _ReturnValue;
        
        private bool _Success;
        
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
        /// <summary>
        /// The getter hands out the stored array itself, not a copy, so changes a caller makes to
        /// its elements show in this object; it is null until assigned.
        /// </summary>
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
