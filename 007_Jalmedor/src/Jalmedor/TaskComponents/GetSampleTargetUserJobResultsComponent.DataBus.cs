/*
 * Declares the single variable this component adds to the workflow data: a
 * LorveTra.SampleTargetUserJobOutput stored under ResultVariableName, which Run later fills.
 */
namespace Jalmedor.TaskComponents
{
    using System.Collections.Generic;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Framework;
    
    public partial class GetSampleTargetUserJobResultsComponent
    {
        
		public global::JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
			System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition> addedData = new System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition>();
			// The name is read on each call, so after a rename the variable is declared under the
			// new name.
			addedData.Add(new global::JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(global::LorveTra.SampleTargetUserJobOutput) , false));
            return addedData.ToArray();
        }
    }
}
