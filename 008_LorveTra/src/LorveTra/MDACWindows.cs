/*
 * Exposes two string version columns of a row through GetValue, one under the key "Full Install
 * version" and one under "Version".
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class MDACWindows : BaseDataClass
    {
        public MDACWindows()
        {
            _dataClassTypeGuid = new Guid("f2ec4572-d76e-4c3a-bf1b-b0ba9daf8be1");
        }

        public MDACWindows(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("f2ec4572-d76e-4c3a-bf1b-b0ba9daf8be1");
        }

        public String FullInstallVersion
        {
            get
            {
                // This key has a lowercase "version" and spaces, unlike the property name, so the
                // lookup string must stay exactly as written.
                return (String)GetValue("string", "Full Install version");
            }
            set
            {

            }
        }

        public String Version
        {
            get
            {
                return (String)GetValue("string", "Version");
            }
            set
            {

            }
        }
    }
}
