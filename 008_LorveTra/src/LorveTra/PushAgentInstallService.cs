/*
 * Gives a read-only typed view of a push install record. It holds the target computer's Guid, IP
 * address and name, the command arguments, and five string columns named after the connecting,
 * copying, installing, running and disconnecting stages. Each property reads its own column
 * through GetValue with the "string" or "Guid" tag. The stage columns are independent, so nothing
 * here orders them or checks one before another.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class PushAgentInstallService : BaseDataClass
    {
        public PushAgentInstallService()
        {
            _dataClassTypeGuid = new Guid("b115152c-4794-46b0-b3ce-b353d5fd0e09");
        }

        public PushAgentInstallService(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("b115152c-4794-46b0-b3ce-b353d5fd0e09");
        }

        public String CmdArrguments
        {
            get
            {
                // The column key is spelled exactly like the property name; changing the string
                // changes which column is read.
                return (String)GetValue("string", "CmdArrguments");
            }
            set
            {

            }
        }

        public String ConnectingToTargetComputer
        {
            get
            {
                // The stage columns are strings, not flags or times, so each holds whatever text
                // the row stores.
                return (String)GetValue("string", "ConnectingToTargetComputer");
            }
            set
            {

            }
        }

        public String CopyService
        {
            get
            {
                return (String)GetValue("string", "CopyService");
            }
            set
            {

            }
        }

        public String DisconnectingFromTargetComputer
        {
            get
            {
                return (String)GetValue("string", "DisconnectingFromTargetComputer");
            }
            set
            {

            }
        }

        public String InstallService
        {
            get
            {
                return (String)GetValue("string", "InstallService");
            }
            set
            {

            }
        }

        public String RunService
        {
            get
            {
                return (String)GetValue("string", "RunService");
            }
            set
            {

            }
        }

        public Guid TargetComputerGuid
        {
            get
            {
                // The target Guid unboxes directly, so a null value throws NullReferenceException.
                return (Guid)GetValue("Guid", "TargetComputerGuid");
            }
            set
            {

            }
        }

        public String TargetComputerIP
        {
            get
            {
                // The IP address is a string column, returned as stored.
                return (String)GetValue("string", "TargetComputerIP");
            }
            set
            {

            }
        }

        public String TargetComputerName
        {
            get
            {
                return (String)GetValue("string", "TargetComputerName");
            }
            set
            {

            }
        }
    }
}
