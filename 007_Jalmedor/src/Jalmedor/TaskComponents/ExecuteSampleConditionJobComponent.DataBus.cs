/*
 * Declares the one variable this component adds to the workflow data: a value of type Guid, stored
 * under whatever ResultVariableName holds, which Run later fills.
 */
namespace Jalmedor.TaskComponents
{
    using System;
    using System.Collections.Generic;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Framework;
    
    public partial class ExecuteSampleConditionJobComponent
    {
        
		public global::JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
			System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition> addedData = new System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition>();
			// The name is read on each call, so after a rename the variable is declared under the
			// new name.
			addedData.Add(new global::JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid) , false));
            return addedData.ToArray();
        }
    }
}
