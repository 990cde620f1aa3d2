/*
 * Exposes one row of a data class as eighteen properties, three int and fifteen string, each
 * getter passing its type name and column label to the inherited GetValue and casting the result.
 * Flags, time limits in minutes and memory sizes in MB all arrive as text and need parsing by the
 * caller; the time limits in seconds and the worker-process count come back as int. Setters
 * discard assigned values. Both constructors store the same fixed GUID in _dataClassTypeGuid.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class BrireRenSrvIISApplicationPools : BaseDataClass {

        public BrireRenSrvIISApplicationPools() {
            _dataClassTypeGuid = new global::System.Guid("f44d5e6c-3973-4512-92f3-0bec2589a2a8");
        }

        public BrireRenSrvIISApplicationPools(DataClassRowData data) : 
                base(data) {
            // Repeats the parameterless constructor's GUID after base(data); the two must stay
            // identical.
            _dataClassTypeGuid = new global::System.Guid("f44d5e6c-3973-4512-92f3-0bec2589a2a8");
        }
        /// <summary>
        /// ApplicationPoolIdentity
        /// </summary>
        public string ApplicationPoolIdentity {
            get {
                // String cast: a null from GetValue gives null here, with no exception.
                return ((string)(this.GetValue("string", "Application Pool Identity")));
            }
            set {
            }
        }
        /// <summary>
        /// ApplicationPoolName
        /// </summary>
        public string ApplicationPoolName {
            get {
                return ((string)(this.GetValue("string", "Application Pool Name")));
            }
            set {
            }
        }
        /// <summary>
        /// CPUMonitoringEnabled
        /// </summary>
        public string CPUMonitoringEnabled {
            get {
                // Returned as text, not bool. bool.Parse accepts "True" or "true" in any case but
                // throws FormatException on "1" or "Yes" and ArgumentNullException on null, so
                // bool.TryParse is the choice when the content varies.
                return ((string)(this.GetValue("string", "CPU Monitoring Enabled")));
            }
            set {
            }
        }
        /// <summary>
        /// IdleTimeoutStatus
        /// </summary>
        public string IdleTimeoutStatus {
            get {
                return ((string)(this.GetValue("string", "Idle Timeout Status")));
            }
            set {
            }
        }
        /// <summary>
        /// MaxNumberOfWorkerProcesses
        /// </summary>
        public int MaxNumberOfWorkerProcesses {
            get {
                // The only int among the process and request settings; the neighbouring "Number of
                // Requests" is a string, so the two cannot be compared without parsing.
                return ((int)(this.GetValue("int", "Max Number of Worker Processes")));
            }
            set {
            }
        }
        /// <summary>
        /// NumberOfRequests
        /// </summary>
        public string NumberOfRequests {
            get {
                return ((string)(this.GetValue("string", "Number of Requests")));
            }
            set {
            }
        }
        /// <summary>
        /// PingingEnabled
        /// </summary>
        public string PingingEnabled {
            get {
                return ((string)(this.GetValue("string", "Pinging Enabled")));
            }
            set {
            }
        }
        /// <summary>
        /// RapidFailProtectionEnabled
        /// </summary>
        public string RapidFailProtectionEnabled {
            get {
                return ((string)(this.GetValue("string", "Rapid Fail Protection Enabled")));
            }
            set {
            }
        }
        /// <summary>
        /// RecycleWorkerProcessAtTime
        /// </summary>
        public string RecycleWorkerProcessAtTime {
            get {
                // A time of day as text; no DateTime or TimeSpan conversion happens here.
                return ((string)(this.GetValue("string", "Recycle Worker Process At Time")));
            }
            set {
            }
        }
        /// <summary>
        /// RecycleWorkerProcessRequestsStatus
        /// </summary>
        public string RecycleWorkerProcessRequestsStatus {
            get {
                return ((string)(this.GetValue("string", "Recycle Worker Process Requests Status")));
            }
            set {
            }
        }
        /// <summary>
        /// RecycleWorkerProcessTimeMinutes
        /// </summary>
        public string RecycleWorkerProcessTimeMinutes {
            get {
                // Minutes as text: double.Parse("1740") passed to TimeSpan.FromMinutes gives 29
                // hours.
                return ((string)(this.GetValue("string", "Recycle Worker Process Time (Minutes)")));
            }
            set {
            }
        }
        /// <summary>
        /// RequestQueueLimitStatus
        /// </summary>
        public string RequestQueueLimitStatus {
            get {
                return ((string)(this.GetValue("string", "Request Queue Limit Status")));
            }
            set {
            }
        }
        /// <summary>
        /// SecurityAccount
        /// </summary>
        public string SecurityAccount {
            get {
                return ((string)(this.GetValue("string", "Security Account")));
            }
            set {
            }
        }
        /// <summary>
        /// ShutdownTimeLimitSeconds
        /// </summary>
        public int ShutdownTimeLimitSeconds {
            get {
                // Seconds as int, unboxed directly: TimeSpan.FromSeconds(90) from a stored 90
                // gives one minute thirty seconds, and a null throws NullReferenceException.
                return ((int)(this.GetValue("int", "Shutdown Time Limit (Seconds)")));
            }
            set {
            }
        }
        /// <summary>
        /// StartupTimeLimitSeconds
        /// </summary>
        public int StartupTimeLimitSeconds {
            get {
                // Same int unboxing and null behaviour as the shutdown limit.
                return ((int)(this.GetValue("int", "Startup Time Limit (Seconds)")));
            }
            set {
            }
        }
        /// <summary>
        /// TimeoutValueMinutes
        /// </summary>
        public string TimeoutValueMinutes {
            get {
                return ((string)(this.GetValue("string", "Timeout Value (Minutes)")));
            }
            set {
            }
        }
        /// <summary>
        /// UsedMemoryRecyclingMB
        /// </summary>
        public string UsedMemoryRecyclingMB {
            get {
                // MB as text. Converting to bytes in int overflows early: 2048 MB times 1,048,576
                // is 2,147,483,648, one past int.MaxValue, so a long product is needed.
                return ((string)(this.GetValue("string", "Used Memory Recycling (MB)")));
            }
            set {
            }
        }
        /// <summary>
        /// VirtualMemoryRecyclingMB
        /// </summary>
        public string VirtualMemoryRecyclingMB {
            get {
                return ((string)(this.GetValue("string", "Virtual Memory Recycling (MB)")));
            }
            set {
            }
        }
    }
}
