using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region NSEventQueueStatus

    /// <summary>
    /// <p>
    /// The data class for the events sent to the Notification Server.  This data class contains details about the
    /// updates for a access to the client config.  These details include:
    /// </p>
    /// <p>
    /// EvtQFastEventCount - Number of Event Fast messages that the Notification server has handled<br/>
    /// EvtQFastEventQFull - Number of last Event Fast messages the NS sent right before the queue was unable to process any more<br/>
    /// EvtQFastEventSize - Total size of all the Event Fast messages<br/>
    /// EvtQFastInvalidEventCount - Number of Event Fast messages that the Notification server has handled that were not valid<br/>
    /// EvtQFastInvalidEventSize - Total size of all the invalid Event Fast messages<br/>
    /// EvtQueueEventCount - Number of Event messages that the Notification server has handled<br/>
    /// EvtQueueEventQFull - Number of last Event messages the NS sent right before the queue was unable to process any more<br/>
    /// EvtQueueEventSize - Total size of all the Event messages<br/>
    /// EvtQueueInvalidEventCount - Number of Event messages that the Notification server has handled that were not valid<br/>
    /// EvtQueueInvalidEventSize - Total size of all the invalid Event messages<br/>
    /// MSMQEventCount - Number of Event messages from MSMQ that the Notification server has handled<br/>
    /// MSMQEventQFull - Number of last MSMQ Event messages the NS sent right before the queue was unable to process any more<br/>
    /// StartTime - Time Notification Server started<br/>
    /// </p>
    ///
    /// <p>You access data from this class from the Alvovio.Workflow.Core.ResourceModelService.IResourceReference object you obtain using one of the following from a resource object:
    /// <list type="bullet">
    /// <item>
    /// <description>the GetDataClass method for a matching query filter</description>
    /// </item>
    /// <item>
    /// <description>the GetDataClasses method to return all instances of this data class</description>
    /// </item>
    /// </list>
    /// </p>
    /// <p><b>NOTE:</b> This class can only be used to reference values.  Instances of this class cannot be created.</p>
    /// </summary>
    [Serializable]
    public class NSEventQueueStatus : BaseDataClass
    {
        /// <summary>
        /// Three counter families share this row: EvtQFast, EvtQueue and MSMQ. The first two each
        /// have a count, queue-full, size, invalid count and invalid size. MSMQ has only count and
        /// queue-full, so code looping over families cannot assume the same five keys. Keys here
        /// have no spaces, unlike most other classes, and all values are read-only.
        /// </summary>
        public  NSEventQueueStatus()
        {
            _dataClassTypeGuid = new Guid("{2083319C-D549-4BE6-8EF1-B1D2A75E7C60}");
        }

        public  NSEventQueueStatus(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{2083319C-D549-4BE6-8EF1-B1D2A75E7C60}");
        }

        /// <summary>
        /// "EvtQFastEventCount" - Number of Event Fast messages that the Notification server has handled - type int
        /// </summary>
        public  int EvtQFastEventCount
        {
            get
            {
                                // An average size is EvtQFastEventSize / EvtQFastEventCount, for
                                // example 5000 / 10 = 500. A count of 0 throws
                                // DivideByZeroException in integer division.
                                return (int)GetValue("int", "EvtQFastEventCount");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "EvtQFastEventQFull" - Number of last Event Fast messages the NS sent right before the queue was unable to process any more - type int
        /// </summary>
        public  int EvtQFastEventQFull
        {
            get
            {
                                return (int)GetValue("int", "EvtQFastEventQFull");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "EvtQFastEventSize" - Total size of all the Event Fast messages - type int
        /// </summary>
        public  int EvtQFastEventSize
        {
            get
            {
                                // Sizes are int. Adding the fast and queue totals can exceed
                                // 2,147,483,647 (1,500,000,000 each already does) and wraps
                                // negative in unchecked arithmetic, so add them as long.
                                return (int)GetValue("int", "EvtQFastEventSize");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "EvtQFastInvalidEventCount" - Number of Event Fast messages that the Notification server has handled that were not valid - type int
        /// </summary>
        public  int EvtQFastInvalidEventCount
        {
            get
            {
                                // An invalid share needs floating point: 3 / 200 in int is 0,
                                // while 3.0 / 200 is 0.015, or 1.5 percent.
                                return (int)GetValue("int", "EvtQFastInvalidEventCount");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "EvtQFastInvalidEventSize" - Total size of all the invalid Event Fast messages - type int
        /// </summary>
        public  int EvtQFastInvalidEventSize
        {
            get
            {
                                return (int)GetValue("int", "EvtQFastInvalidEventSize");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "EvtQueueEventCount" - Number of Event messages that the Notification server has handled - type int
        /// </summary>
        public  int EvtQueueEventCount
        {
            get
            {
                                return (int)GetValue("int", "EvtQueueEventCount");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "EvtQueueEventQFull" - Number of last Event messages the NS sent right before the queue was unable to process any more - type int
        /// </summary>
        public  int EvtQueueEventQFull
        {
            get
            {
                                return (int)GetValue("int", "EvtQueueEventQFull");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "EvtQueueEventSize" - Total size of all the Event messages - type int
        /// </summary>
        public  int EvtQueueEventSize
        {
            get
            {
                                return (int)GetValue("int", "EvtQueueEventSize");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "EvtQueueInvalidEventCount" - Number of Event messages that the Notification server has handled that were not valid - type int
        /// </summary>
        public  int EvtQueueInvalidEventCount
        {
            get
            {
                                return (int)GetValue("int", "EvtQueueInvalidEventCount");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "EvtQueueInvalidEventSize" - Total size of all the invalid Event messages - type int
        /// </summary>
        public  int EvtQueueInvalidEventSize
        {
            get
            {
                                return (int)GetValue("int", "EvtQueueInvalidEventSize");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "MSMQEventCount" - Number of Event messages from MSMQ that the Notification server has handled - type int
        /// </summary>
        public  int MSMQEventCount
        {
            get
            {
                                // MSMQ has no size or invalid counters, so averages computed for
                                // the other two families have no MSMQ counterpart.
                                return (int)GetValue("int", "MSMQEventCount");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "MSMQEventQFull" - Number of last MSMQ Event messages the NS sent right before the queue was unable to process any more - type int
        /// </summary>
        public  int MSMQEventQFull
        {
            get
            {
                                return (int)GetValue("int", "MSMQEventQFull");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "StartTime" - Time Notification Server started - type DateTime
        /// </summary>
        public  DateTime StartTime
        {
            get
            {
                                // The DateTime is unboxed, so a null stored value throws rather
                                // than giving DateTime.MinValue. The key "StartTime" also appears
                                // in NSClientConfigRequest, where the class doc gives it a
                                // different meaning.
                                return (DateTime)GetValue("DateTime", "StartTime");
                            }

            set
            {
            }
        }

    } // NSEventQueueStatus

    #endregion
} // ElroLia
