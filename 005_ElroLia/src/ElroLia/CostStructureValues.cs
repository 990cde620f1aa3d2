/*
 * Holds cost and time settings as read-write string properties over one data class row. Unlike the
 * row classes around it, every setter forwards to the inherited SetValue with the same type tag
 * and key its getter uses, so both sides of a property address one column. All values stay
 * strings. Nothing here parses them, so arithmetic on a rate or a duration needs the caller to
 * convert them and to cope with text that is not a number. Both constructors set the same fixed
 * type GUID, the row-data one after the base constructor has taken the row.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class CostStructureValues : BaseDataClass
    {
        
        /// <summary>
        /// No row is passed in. What the properties return is then up to GetValue on the base
        /// default state, which this class does not set up.
        /// </summary>
        public CostStructureValues()
        {
            _dataClassTypeGuid = new global::System.Guid("1628d466-9a01-4bb3-aef2-d97514e0476a");
        }
        
        public CostStructureValues(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("1628d466-9a01-4bb3-aef2-d97514e0476a");
        }
        
        /// <summary>
        /// Getter and setter must keep the same key string, here "Backup Tech Cost per hour". If
        /// only one were edited, writes would go to a different column than reads.
        /// </summary>
        public string BackupTechCostPerHour
        {
            get
            {
                return ((string)(GetValue("string", "Backup Tech Cost per hour")));
            }
            set
            {
                // The value goes straight to SetValue; this code does no check for empty text,
                // null or a non-numeric value.
                SetValue("string", "Backup Tech Cost per hour", value);
            }
        }
        
        public string DeploymentTechCostPerHour
        {
            get
            {
                return ((string)(GetValue("string", "Deployment Tech Cost per hour")));
            }
            set
            {
                SetValue("string", "Deployment Tech Cost per hour", value);
            }
        }
        
        public string InventoryAuditTimeInHours
        {
            get
            {
                return ((string)(GetValue("string", "Inventory Audit Time in hours")));
            }
            set
            {
                SetValue("string", "Inventory Audit Time in hours", value);
            }
        }
        
        public string InventoryLaborCostPerHour
        {
            get
            {
                return ((string)(GetValue("string", "Inventory Labor Cost per hour")));
            }
            set
            {
                SetValue("string", "Inventory Labor Cost per hour", value);
            }
        }
        
        /// <summary>
        /// Per-node and per-hour figures are separate columns. A total such as "25" per node across
        /// 100 nodes means parsing 25 and multiplying to 2500 outside this class.
        /// </summary>
        public string InventorySoftwareCostPerNode
        {
            get
            {
                return ((string)(GetValue("string", "Inventory Software Cost per node")));
            }
            set
            {
                SetValue("string", "Inventory Software Cost per node", value);
            }
        }
        
        public string Level1HelpdeskCost
        {
            get
            {
                return ((string)(GetValue("string", "Level 1 helpdesk cost")));
            }
            set
            {
                SetValue("string", "Level 1 helpdesk cost", value);
            }
        }
        
        public string Level2HelpdeskCost
        {
            get
            {
                return ((string)(GetValue("string", "Level 2 helpdesk cost")));
            }
            set
            {
                SetValue("string", "Level 2 helpdesk cost", value);
            }
        }
        
        public string PCTSoftwareCostPerNode
        {
            get
            {
                return ((string)(GetValue("string", "PCT Software Cost per node")));
            }
            set
            {
                SetValue("string", "PCT Software Cost per node", value);
            }
        }
        
        public string PCTTechCostPerHour
        {
            get
            {
                return ((string)(GetValue("string", "PCT Tech Cost per hour")));
            }
            set
            {
                SetValue("string", "PCT Tech Cost per hour", value);
            }
        }
        
        public string ServiceCostPerHour
        {
            get
            {
                return ((string)(GetValue("string", "Service Cost per hour")));
            }
            set
            {
                SetValue("string", "Service Cost per hour", value);
            }
        }
        
        public string SoftwareDeliveryLaborCostPerHour
        {
            get
            {
                return ((string)(GetValue("string", "Software Delivery Labor Cost per hour")));
            }
            set
            {
                SetValue("string", "Software Delivery Labor Cost per hour", value);
            }
        }
        
        public string SoftwareDeliverySolutionCostPerNode
        {
            get
            {
                return ((string)(GetValue("string", "Software Delivery Solution Cost per node")));
            }
            set
            {
                SetValue("string", "Software Delivery Solution Cost per node", value);
            }
        }
        
        /// <summary>
        /// Of the time columns, only "Inventory Audit Time in hours" names a unit in its key. This
        /// class records none, so the unit must be agreed with whoever fills the row.
        /// </summary>
        public string TimeForPCTMigration
        {
            get
            {
                return ((string)(GetValue("string", "Time for PCT Migration")));
            }
            set
            {
                SetValue("string", "Time for PCT Migration", value);
            }
        }
        
        public string TimeForReimage
        {
            get
            {
                return ((string)(GetValue("string", "Time for Reimage")));
            }
            set
            {
                SetValue("string", "Time for Reimage", value);
            }
        }
        
        public string TimeForSoftwareDistribution
        {
            get
            {
                return ((string)(GetValue("string", "Time for Software Distribution")));
            }
            set
            {
                SetValue("string", "Time for Software Distribution", value);
            }
        }
        
        public string TimeToBackup
        {
            get
            {
                return ((string)(GetValue("string", "Time to Backup")));
            }
            set
            {
                SetValue("string", "Time to Backup", value);
            }
        }
        
        /// <summary>
        /// Long keys like this one are matched exactly, including spaces and capitals as written.
        /// </summary>
        public string TimeToCreateAndTestSoftwareDeliveryPackage
        {
            get
            {
                return ((string)(GetValue("string", "Time to Create and Test Software Delivery Package")));
            }
            set
            {
                SetValue("string", "Time to Create and Test Software Delivery Package", value);
            }
        }
    }
}
