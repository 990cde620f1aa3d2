/*
 * Serializable result of a rule health check that carries a return code, a success flag, total and
 * failed rule counts, and two report strings. Each property only reads or writes its own private
 * field, and the runtime serializes those fields. The counts start at 0, the flag at false and the
 * reports at null.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class CMDBRuleHealthCheckTaskOutput
    {
        private string _HealthCheckReport;
        private string _HealthCheckReportHTML;
        private int _ReturnValue;
        private int _RulesFailedCount;

        private bool _Success;
        private int _TotalRulesCount;

        public int ReturnValue
        {
            get { return _ReturnValue; }
            set { _ReturnValue = value; }
        }

        public bool Success {
            get => _Success;
            set => _Success = value;
        }

        /// <summary>
        /// The setters store counts as given, with nothing tying RulesFailedCount to
        /// TotalRulesCount or rejecting negative values.
        /// </summary>
        public int TotalRulesCount {
            get => _TotalRulesCount;
            set => _TotalRulesCount = value;
        }

        public int RulesFailedCount {
            get => _RulesFailedCount;
            set => _RulesFailedCount = value;
        }

        public string HealthCheckReport {
            get => _HealthCheckReport;
            set => _HealthCheckReport = value;
        }

        /// <summary>
        /// The two report strings are separate fields, so setting one leaves the other unchanged.
        /// </summary>
        public string HealthCheckReportHTML {
            get => _HealthCheckReportHTML;
            set => _HealthCheckReportHTML = value;
        }
    }
}
