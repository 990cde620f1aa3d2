/*
 * Names the variable that receives the GetRestartComputerResults output and controls whether a
 * null result is allowed; both the VariableType attribute and GetAddedData give it type
 * RestartComputerOutput.
 */
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using LorveTra;
using JalteZa.Framework;

namespace Jalmedor.TaskComponents
{
 public partial class GetRestartComputerResultsComponent
 {
    /// <summary>
    /// False by default, so a null result makes Run throw; this setter does not call IsValid.
    /// </summary>
    [Category("output")]
    public bool MethodCanReturnNull
    {
        get
        { return _canReturnNull; }
        
        set
        { _canReturnNull = value; }
        
    }
    
    private bool _canReturnNull = false;
    [Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
    [StringNotEmptyRule("'Result Variable Name' must be supplied")]
    [VariableType(typeof(RestartComputerOutput), readOnly: false, isWrite: true)]
    [Category("Output")]
    public string ResultVariableName
    {
        get { return _resultName; }
        set { _resultName = value; IsValid(true); }
    }
    
    private string _resultName = "GetRestartComputerResults_Result";
 }
}
