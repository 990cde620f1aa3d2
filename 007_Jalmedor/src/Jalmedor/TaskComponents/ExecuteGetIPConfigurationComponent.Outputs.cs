/*
 * Sets the variable name Run writes the service result to and whether a null result is accepted;
 * GetAddedData declares that same name with type Guid.
 */
using System;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using LorveTra;
using JalteZa.Framework;

namespace Jalmedor.TaskComponents
{
 public partial class ExecuteGetIPConfigurationComponent
 {
    /// <summary>
    /// Defaults to false, in which case a null result makes Run throw; unlike the other setters
    /// this one does not call IsValid.
    /// </summary>
    [global::System.ComponentModel.Category("output")]
    public bool MethodCanReturnNull
    {
        get
        { return _canReturnNull; }
        
        set
        { _canReturnNull = value; }
        
    }
    
    private bool _canReturnNull = false;
    [StringNotEmptyRule("'Result Variable Name' must be supplied")]
    [VariableType(typeof(Guid), readOnly: false, isWrite: true)]
    [global::System.ComponentModel.Category("Output")]
    [Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
    public string ResultVariableName
    {
        get { return _resultName; }
        set { _resultName = value; IsValid(true); }
    }
    
    private string _resultName = "ExecuteGetIPConfiguration_Result";
 }
}
