/*
 * Pairs a text result with a return code and a success flag, each kept in its own field and
 * exposed through a property that does no processing.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class GetStockQuotefromAgentOutput
    {
        /// <summary>
        /// Null until set, and it may hold text even when Success is false, since no member links
        /// the two.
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
