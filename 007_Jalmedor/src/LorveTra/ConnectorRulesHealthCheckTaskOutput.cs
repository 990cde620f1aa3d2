/*
 * Serializable result of a rule health check that carries a return code, a success flag, total and
 * failed rule counts, and two report strings. Each property passes straight through to a private
 * field, and the runtime serializes those fields. Until assigned, the counts are 0, the flag is
 * false and the reports are null.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class ConnectorRulesHealthCheckTaskOutput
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
        /// Neither count is checked, and nothing keeps RulesFailedCount within TotalRulesCount.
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
        /// This HTML report is stored apart from HealthCheckReport, and neither one is derived from
        /// the other.
        /// </summary>
        public string HealthCheckReportHTML {
            get => _HealthCheckReportHTML;
            set => _HealthCheckReportHTML = value;
        }
    }
}
