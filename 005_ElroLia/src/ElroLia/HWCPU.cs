/*
 * Exposes one data class row as three read-only properties, two ints and a string, each read by
 * column name via GetValue; setters ignore values.
 */
using Alvovio.Workflow.Core.Model.ResourceModelService;
using Alvovio.Workflow.Core;
using System;
using JalteZa.Core;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Components.Default;
namespace ElroLia {
    [Serializable]
    public class HWCPU : BaseDataClass {
        public HWCPU() { _dataClassTypeGuid = new Guid("17aef21f-f182-9892-7cd0-c68243d63641"); }
        public HWCPU(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("17aef21f-f182-9892-7cd0-c68243d63641"); }
		/// <summary>
		/// The int casts unbox, so they throw rather than yield zero when GetValue returns null.
		/// </summary>
		public int Number { get { return (int)GetValue("int", "Number"); } set { } }
		public int Speed { get { return (int)GetValue("int", "Speed"); } set { } }
		public string Type { get { return (string)GetValue("string", "Type"); } set { } }
	}
}
