/*
 * Tells the workflow which variable GetDIRPauseResultsComponent adds to the data path.
 */
using JalteZa.Core;
using System.Collections.Generic;
using Alvovio.Workflow.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;

namespace Jalmedor.TaskComponents {
    public partial class GetDIRPauseResultsComponent : ISinglePathDataAdded {
        
        /// <summary>
        /// Returns one definition: the current ResultVariableName typed as LorveTra.DIRPauseOutput,
        /// the type Run stores there.
        /// </summary>
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> dataDef = new List<DataDefinition>();
            dataDef.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.DIRPauseOutput), false));
            return dataDef.ToArray();
        }
    }
}
