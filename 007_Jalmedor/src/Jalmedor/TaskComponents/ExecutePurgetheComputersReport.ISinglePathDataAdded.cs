/*
 * Tells the workflow which variable ExecutePurgetheComputersReportComponent adds to the data path.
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
    
    
    public partial class ExecutePurgetheComputersReportComponent : ISinglePathDataAdded {
        
        /// <summary>
        /// Returns a single definition: the current ResultVariableName, typed as Guid.
        /// </summary>
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> dataDef = new List<DataDefinition>();
            dataDef.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return dataDef.ToArray();
        }
    }
}
