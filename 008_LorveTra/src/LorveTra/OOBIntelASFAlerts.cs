/*
 * Gives a read-only typed view of an alert settings row built from repeated groups. Each group has
 * a value, its minimum and maximum, and usually a unit. The groups cover the alert destination
 * ping interval, the link reconnect ping interval and retry count, the link reconnect send delay,
 * the polling interval, the retry count and the retry interval, plus three boolean switches. Each
 * property reads one column through the inherited GetValue with a type tag and its own key. No
 * property reads another, so a group's value, bounds and unit are fetched separately and never
 * compared here.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class OOBIntelASFAlerts : BaseDataClass
    {
        public OOBIntelASFAlerts()
        {
            _dataClassTypeGuid = new Guid("65365570-a37c-481a-99fd-a8dc29fbb86b");
        }

        public OOBIntelASFAlerts(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("65365570-a37c-481a-99fd-a8dc29fbb86b");
        }

        public Int32 AlertDestinationPingInterval
        {
            get
            {
                // A value and its MinValue and MaxValue siblings are independent columns, and no
                // range check happens here. For example, a stored 500 with bounds 1 and 300 comes
                // back as 500.
                return (Int32)GetValue("int", "AlertDestinationPingInterval");
            }
            set
            {

            }
        }

        public Int32 AlertDestinationPingIntervalMaxValue
        {
            get
            {
                // Reading one group's value and both bounds takes three separate GetValue calls;
                // nothing is cached between them.
                return (Int32)GetValue("int", "AlertDestinationPingIntervalMaxValue");
            }
            set
            {

            }
        }

        public Int32 AlertDestinationPingIntervalMinValue
        {
            get
            {
                return (Int32)GetValue("int", "AlertDestinationPingIntervalMinValue");
            }
            set
            {

            }
        }

        public String AlertDestinationPingIntervalUnit
        {
            get
            {
                // The unit is a string column read beside the number, so interpreting the number
                // takes both reads.
                return (String)GetValue("string", "AlertDestinationPingIntervalUnit");
            }
            set
            {

            }
        }

        public Int32 LinkReconnectAlertDestinationPingInterval
        {
            get
            {
                // The link reconnect group repeats the alert destination group under its own
                // column keys, so the two sets of values can differ.
                return (Int32)GetValue("int", "LinkReconnectAlertDestinationPingInterval");
            }
            set
            {

            }
        }

        public Int32 LinkReconnectAlertDestinationPingIntervalMaxValue
        {
            get
            {
                return (Int32)GetValue("int", "LinkReconnectAlertDestinationPingIntervalMaxValue");
            }
            set
            {

            }
        }

        public Int32 LinkReconnectAlertDestinationPingIntervalMinValue
        {
            get
            {
                return (Int32)GetValue("int", "LinkReconnectAlertDestinationPingIntervalMinValue");
            }
            set
            {

            }
        }

        public String LinkReconnectAlertDestinationPingIntervalUnit
        {
            get
            {
                return (String)GetValue("string", "LinkReconnectAlertDestinationPingIntervalUnit");
            }
            set
            {

            }
        }

        public Int32 LinkReconnectAlertDestinationPingRetryCount
        {
            get
            {
                // The retry count has bounds columns but no unit column in this class.
                return (Int32)GetValue("int", "LinkReconnectAlertDestinationPingRetryCount");
            }
            set
            {

            }
        }

        public Int32 LinkReconnectAlertDestinationPingRetryCountMaxValue
        {
            get
            {
                return (Int32)GetValue("int", "LinkReconnectAlertDestinationPingRetryCountMaxValue");
            }
            set
            {

            }
        }

        public Int32 LinkReconnectAlertDestinationPingRetryCountMinValue
        {
            get
            {
                return (Int32)GetValue("int", "LinkReconnectAlertDestinationPingRetryCountMinValue");
            }
            set
            {

            }
        }

        public Boolean LinkReconnectPingAlertDestination
        {
            get
            {
                // Boolean switches unbox directly, so a null in the row throws
                // NullReferenceException instead of reading as false.
                return (Boolean)GetValue("bool", "LinkReconnectPingAlertDestination");
            }
            set
            {

            }
        }

        public Boolean LinkReconnectSendPetDelay
        {
            get
            {
                // The send delay flag and its interval are separate columns. The interval is read
                // as stored whether the flag is true or false.
                return (Boolean)GetValue("bool", "LinkReconnectSendPetDelay");
            }
            set
            {

            }
        }

        public Int32 LinkReconnectSendPetDelayInterval
        {
            get
            {
                // Like every Int32 getter in this class, this one throws when the column value is
                // null.
                return (Int32)GetValue("int", "LinkReconnectSendPetDelayInterval");
            }
            set
            {

            }
        }

        public Int32 LinkReconnectSendPetDelayIntervalMaxValue
        {
            get
            {
                return (Int32)GetValue("int", "LinkReconnectSendPetDelayIntervalMaxValue");
            }
            set
            {

            }
        }

        public Int32 LinkReconnectSendPetDelayIntervalMinValue
        {
            get
            {
                return (Int32)GetValue("int", "LinkReconnectSendPetDelayIntervalMinValue");
            }
            set
            {

            }
        }

        public String LinkReconnectSendPetDelayIntervalUnit
        {
            get
            {
                return (String)GetValue("string", "LinkReconnectSendPetDelayIntervalUnit");
            }
            set
            {

            }
        }

        public Boolean PingAlertDestination
        {
            get
            {
                // This switch and LinkReconnectPingAlertDestination are separate columns, read
                // independently of each other.
                return (Boolean)GetValue("bool", "PingAlertDestination");
            }
            set
            {

            }
        }

        public Int32 PollingInterval
        {
            get
            {
                // The polling interval follows the same pattern, with four separate lookups:
                // value, MinValue, MaxValue and a string unit.
                return (Int32)GetValue("int", "PollingInterval");
            }
            set
            {

            }
        }

        public Int32 PollingIntervalMaxValue
        {
            get
            {
                return (Int32)GetValue("int", "PollingIntervalMaxValue");
            }
            set
            {

            }
        }

        public Int32 PollingIntervalMinValue
        {
            get
            {
                return (Int32)GetValue("int", "PollingIntervalMinValue");
            }
            set
            {

            }
        }

        public String PollingIntervalUnit
        {
            get
            {
                // The unit comes back as whatever text the row stores; nothing here checks it
                // against a fixed set of names.
                return (String)GetValue("string", "PollingIntervalUnit");
            }
            set
            {

            }
        }

        public Int32 RetryCount
        {
            get
            {
                // RetryCount and RetryInterval each have their own bounds columns.
                return (Int32)GetValue("int", "RetryCount");
            }
            set
            {

            }
        }

        public Int32 RetryCountMaxValue
        {
            get
            {
                return (Int32)GetValue("int", "RetryCountMaxValue");
            }
            set
            {

            }
        }

        public Int32 RetryCountMinValue
        {
            get
            {
                return (Int32)GetValue("int", "RetryCountMinValue");
            }
            set
            {

            }
        }

        public Int32 RetryInterval
        {
            get
            {
                return (Int32)GetValue("int", "RetryInterval");
            }
            set
            {

            }
        }

        public Int32 RetryIntervalMaxValue
        {
            get
            {
                return (Int32)GetValue("int", "RetryIntervalMaxValue");
            }
            set
            {

            }
        }

        public Int32 RetryIntervalMinValue
        {
            get
            {
                return (Int32)GetValue("int", "RetryIntervalMinValue");
            }
            set
            {

            }
        }

        public Int32 RetryIntervalUnit
        {
            get
            {
                // Unlike the other unit properties, this one uses the "int" tag and unboxes an
                // Int32, so a column holding text throws InvalidCastException here.
                return (Int32)GetValue("int", "RetryIntervalUnit");
            }
            set
            {

            }
        }
    }
}
