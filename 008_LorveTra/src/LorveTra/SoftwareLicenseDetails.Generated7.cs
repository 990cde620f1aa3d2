/*
 * Read-write typed wrapper for one license row: getters read columns through the inherited
 * GetValue and setters write them through SetValue, with each pair sharing a type name and a
 * spaced column key.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class SoftwareLicenseDetails : BaseDataClass
	{
		public SoftwareLicenseDetails()
		{
			_dataClassTypeGuid = new global::System.Guid("613d15eb-a7cd-426d-ac57-db8d192c6f4d");
		}

		public SoftwareLicenseDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("613d15eb-a7cd-426d-ac57-db8d192c6f4d");
		}


		public string LicenseType
		{
			get {
				// The key "License Type" has a space, unlike the property name.
				return (string)GetValue("string", "License Type");
			}
			set {
				SetValue("string", "License Type", value);
			}
		}
		public double MaintenanceRenewalCost
		{
			get {
				// Costs are doubles, so sums can carry binary rounding; for example, 0.1 + 0.2
				// gives 0.30000000000000004, so round before display.
				return (double)GetValue("double", "Maintenance Renewal Cost");
			}
			set {
				SetValue("double", "Maintenance Renewal Cost", value);
			}
		}
		public double SupportRenewalCost
		{
			get {
				return (double)GetValue("double", "Support Renewal Cost");
			}
			set {
				SetValue("double", "Support Renewal Cost", value);
			}
		}
	}
}
