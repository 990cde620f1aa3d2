/*
 * Defines the run name and the Guid array of filters or targets that Run resolves from the
 * workflow data and passes to ExecuteRestartComputer. Each is a variable-or-value or array holder
 * with a not-empty rule attribute, and each setter calls IsValid(true) once the new holder is
 * stored.
 */
using System;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Core;

namespace Jalmedor.TaskComponents
{
 public partial class ExecuteRestartComputerComponent
 {
    private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
    [VariableType(typeof(string))]
    [DisplayName("Run Name")]
    [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
    [Category("Input")]
    public VariableOrValueDataType instanceName
    {
        get
        {
            return _instanceName;
        }
        set
        {
            _instanceName = value;
            IsValid(true);
        }
    }
    /// <summary>
    /// Starts empty and typed for Guid elements; Run casts its resolved value to Guid[], so another
    /// array type throws there.
    /// </summary>
    private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
    [JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
    [DisplayName("Assigned Filters/Targets")]
    [VariableType(typeof(Guid), true, false)]
    [Category("Input")]
    public ArrayBuilderDataType AssignedResources
    {
        get
        {
            return _AssignedResources;
        }
        set
        {
            _AssignedResources = value;
            IsValid(true);
        }
    }
 }
}
