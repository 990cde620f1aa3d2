/*
 * Carries a run's result as an integer return code and a success flag, which start at 0 and false
 * until a caller sets them.
 */
using System;
namespace LorveTra
{
    
    
    /// <summary>
    /// Marked serializable, so runtime serialization writes the private fields by name, and
    /// renaming one changes the stored form.
    /// </summary>
    [System.SerializableAttribute()]
    public class ReviseSoftwareUpdatesOutput
    {
        
        private int _ReturnValue;
        
        private bool _Success;
        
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
