/*
 * Presents one data class row as ten read-only properties, nine strings and one int, each fetched
 * by column name via GetValue; the empty setters discard assignments.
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
    public class PPCHWBattery : BaseDataClass {
        public PPCHWBattery() { _dataClassTypeGuid = new Guid("e21e6e39-4cba-591a-a6e0-6a04d0c87480"); }
        public PPCHWBattery(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("e21e6e39-4cba-591a-a6e0-6a04d0c87480"); }
		/// <summary>
		/// Percentages and times come back as strings, so numeric checks such as a low-charge
		/// threshold need parsing first.
		/// </summary>
		public string BackupBatteryChargePercentage { get { return (string)GetValue("string", "Backup Battery Charge Percentage"); } set { } }
		public string BackupBatteryChargeStatus { get { return (string)GetValue("string", "Backup Battery Charge Status"); } set { } }
		public string BackupBatteryTimeFull { get { return (string)GetValue("string", "Backup Battery Time Full"); } set { } }
		public string BackupBatteryTimeRemaining { get { return (string)GetValue("string", "Backup Battery Time Remaining"); } set { } }
		/// <summary>
		/// The only int here; it unboxes, so a null column value throws where the string properties
		/// would return null.
		/// </summary>
		public int ExternalPowerConnected { get { return (int)GetValue("int", "External Power Connected"); } set { } }
		/// <summary>
		/// The main battery columns repeat the backup ones with a different prefix, so each literal
		/// must name the right battery.
		/// </summary>
		public string MainBatteryChargePercentage { get { return (string)GetValue("string", "Main Battery Charge Percentage"); } set { } }
		public string MainBatteryChargeStatus { get { return (string)GetValue("string", "Main Battery Charge Status"); } set { } }
		public string MainBatteryChemistry { get { return (string)GetValue("string", "Main Battery Chemistry"); } set { } }
		public string MainBatteryTimeFull { get { return (string)GetValue("string", "Main Battery Time Full"); } set { } }
		public string MainBatteryTimeRemaining { get { return (string)GetValue("string", "Main Battery Time Remaining"); } set { } }
	}
}
