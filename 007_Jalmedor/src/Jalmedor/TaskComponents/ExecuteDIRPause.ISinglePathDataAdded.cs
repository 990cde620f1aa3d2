/*
 * Tells the workflow which variable ExecuteDIRPauseComponent adds to the data path once it has
 * run.
 */
using JalteZa.Core;
using System;
using System.Collections.Generic;
using Alvovio.Workflow.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;

namespace Jalmedor.TaskComponents {
    
    
    public partial class ExecuteDIRPauseComponent : ISinglePathDataAdded {
        
        /// <summary>
        /// Returns a single definition, ResultVariableName typed as Guid, so renaming the result
        /// changes what later steps see.
        /// </summary>
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> dataDef = new List<DataDefinition>();
            dataDef.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return dataDef.ToArray();
        }
    }
}
