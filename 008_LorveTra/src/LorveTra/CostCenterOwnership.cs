/*
 * Holds a cost center number and a department name, both strings, each kept in its own wrapper
 * whose value the properties read and write. Each setter passes its property name to setDirty.
 * Monitor keeps these sections in an array that it can grow or shrink one item at a time.
 */
using System;
	/// <summary>
	/// CostCenterOwnership Resource File
	/// </summary>

namespace LorveTra
{
	[Serializable()]
	public class CostCenterOwnership : BaseDataClassResource
	{
		private CostCenterNumber _costCenterNumber;
		private DepartmentName _departmentName;
		public CostCenterOwnership() : base()
		{
			
			_resourceTypeGUID = new System.Guid("fe46d9ce-b71c-4de4-b790-242a9ef1a5d3");
			_dataClassGUID = new System.Guid("d6539c55-a65b-4e2f-906b-772dcf1e3299");
			_costCenterNumber = new CostCenterNumber();
			_departmentName = new DepartmentName();
		}
		
		/// <summary>
		/// Both wrappers come from the ResourceData here; unlike in Barcode or Comment, no
		/// RemoveDataClassesByDataClass call follows.
		/// </summary>
		public CostCenterOwnership(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			_costCenterNumber = (CostCenterNumber)ServiceHelper.PopulateDataClass(this, "Cost Center Number", Type.GetType("LorveTra.CostCenterNumber"));
			_departmentName = (DepartmentName)ServiceHelper.PopulateDataClass(this, "Department Name", Type.GetType("LorveTra.DepartmentName"));
		}
		
	public global::System.String CostCenterNumber
	{
		get { return _costCenterNumber.value; }
		set { _costCenterNumber.value = value;
			setDirty("CostCenterNumber"); }
	}
	public global::System.String DepartmentName
	{
		get { return _departmentName.value; }
		set { _departmentName.value = value;
			setDirty("DepartmentName"); }
	}
	}
}
