/*
 * Exposes mailbox store settings from one data class row as read-only properties. Each getter
 * fetches a column by key through the inherited GetValue and casts it to the type named in the
 * tag. Most values, including the size limits, stay strings, and only the deleted-mailbox
 * retention is an int. Setters discard assignments, and both constructors set the same type GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class BrireRenSrvExchangeMailboxStore : BaseDataClass
    {
        
        public BrireRenSrvExchangeMailboxStore()
        {
            _dataClassTypeGuid = new global::System.Guid("f90bb277-5966-4372-ad67-06be353852f1");
        }
        
        public BrireRenSrvExchangeMailboxStore(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("f90bb277-5966-4372-ad67-06be353852f1");
        }
        
        /// <summary>
        /// The size limits are strings even though their keys mention kilobytes. Converting "Issue
        /// Warning At (KB)" to a number is left to callers, and the parentheses belong to the key.
        /// </summary>
        public string IssueWarningAtKB
        {
            get
            {
                return ((string)(GetValue("string", "Issue Warning At (KB)")));
            }
            set
            {
            }
        }
        
        public string KeepDeletedItemsForDays
        {
            get
            {
                return ((string)(GetValue("string", "Keep Deleted Items For Days")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// This day count is an int, while the neighbouring KeepDeletedItemsForDays is a string, so
        /// the two need different handling. A null here throws on unboxing.
        /// </summary>
        public int KeepDeletedMailboxForDays
        {
            get
            {
                return ((int)(GetValue("int", "Keep Deleted Mailbox For Days")));
            }
            set
            {
            }
        }
        
        public string Name
        {
            get
            {
                return ((string)(GetValue("string", "Name")));
            }
            set
            {
            }
        }
        
        public string ProhibitSendAtKB
        {
            get
            {
                return ((string)(GetValue("string", "Prohibit Send At (KB)")));
            }
            set
            {
            }
        }
        
        public string ProhibitSendRecieveAtKB
        {
            get
            {
                return ((string)(GetValue("string", "Prohibit Send Recieve At (KB)")));
            }
            set
            {
            }
        }
        
        public string StorageGroup
        {
            get
            {
                return ((string)(GetValue("string", "Storage Group")));
            }
            set
            {
            }
        }
    }
}
