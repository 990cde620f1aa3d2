/*
 * Reads and writes a culture option row: a string key, a string of locales and a selectable flag.
 * Each is read by GetValue and written by SetValue under a matching tag and key.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class PatchCultureOption : BaseDataClass
    {
        public PatchCultureOption()
        {
            _dataClassTypeGuid = new Guid("9fb6e0af-59eb-457b-b6af-9d1987175b58");
        }

        public PatchCultureOption(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("9fb6e0af-59eb-457b-b6af-9d1987175b58");
        }

        public String Key
        {
            get
            {
                return (String)GetValue("string", "Key");
            }
            set
            {
                SetValue("string", "Key", value);
            }
        }

        public String Locales
        {
            get
            {
                // Locales is one string column, so any list of locales it holds is kept as a
                // single piece of text; nothing here splits it.
                return (String)GetValue("string", "Locales");
            }
            set
            {
                SetValue("string", "Locales", value);
            }
        }

        public Boolean PatchSelectable
        {
            get
            {
                return (Boolean)GetValue("bool", "PatchSelectable");
            }
            set
            {
                SetValue("bool", "PatchSelectable", value);
            }
        }
    }
}
