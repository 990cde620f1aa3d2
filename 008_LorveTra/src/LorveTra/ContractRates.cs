/*
 * Reads and writes four double-valued columns of a BaseDataClass row. Every property routes
 * through GetValue and SetValue with the tag "double" and one spaced key, so a value set through a
 * property is addressed by the same key its getter reads. The type GUID assigned in both
 * constructors is the same literal.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class ContractRates : BaseDataClass
    {
        public ContractRates()
        {
            _dataClassTypeGuid = new global::System.Guid("910fa567-65fd-4821-a3a2-6694dff60976");
        }

        /// <summary>
        /// Row data goes to the base constructor before the type GUID is assigned, so this GUID
        /// overrides whatever the base set.
        /// </summary>
        public ContractRates(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("910fa567-65fd-4821-a3a2-6694dff60976");
        }

        public global::System.Double BaseCost
		{
            get
			{
                return ((global::System.Double)(this.GetValue("double", "Base Cost")));
            }
            set
			{
                this.SetValue("double", "Base Cost", value);
            }
        }

		public global::System.Double LaborRate
		{
            get
			{
                return ((global::System.Double)(this.GetValue("double", "Labor Rate")));
            }
            set
			{
                this.SetValue("double", "Labor Rate", value);
            }
        }

		/// <summary>
		/// The getter and setter share the key "Overdue Rate Percentage". Changing the text in one
		/// but not the other would write one column and read another.
		/// </summary>
		public global::System.Double OverdueRatePercentage
		{
            get
			{
                return ((global::System.Double)(this.GetValue("double", "Overdue Rate Percentage")));
            }
            set
			{
                this.SetValue("double", "Overdue Rate Percentage", value);
            }
        }

		public global::System.Double RatePercentage
		{
            get
			{
                return ((global::System.Double)(this.GetValue("double", "Rate Percentage")));
            }
            set
			{
                this.SetValue("double", "Rate Percentage", value);
            }
        }
    }
}
