/*
 * Holds the result of one run as a return code and a success flag plus two strings, a report name
 * and a report URL, each read and written straight through its field.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class RuntheComputersReportOutput
    {
        private int _ReturnValue;
        
        private bool _Success;
        
        private string _ReportName;
        
        /// <summary>
        /// Stored as a plain string, not a Uri, so no parsing or format check happens on
        /// assignment; it is null until set.
        /// </summary>
        private string _ReportUrl;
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
        public string ReportName
        {
            get
            {
                return this._ReportName;
            }
            set
            {
                this._ReportName = value;
            }
        }
        public string ReportUrl
        {
            get
            {
                return this._ReportUrl;
            }
            set
            {
                this._ReportUrl = value;
            }
        }
    }
}
