/*
 * Holds two Guid-typed variable-or-value inputs that Run resolves and unboxes to Guid before
 * passing them to GetRestartComputerResults; both setters call IsValid(true), and neither property
 * carries a not-empty rule attribute.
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
 public partial class GetRestartComputerResultsComponent
 {
    /// <summary>
    /// Run's direct (Guid) cast throws if the resolved value is null or not a Guid.
    /// </summary>
    private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
    [VariableType(typeof(Guid))]
    [Category("Input")]
    public VariableOrValueDataType instanceGuid
    {
        get
        {
            return _instanceGuid;
        }
        set
        {
            _instanceGuid = value;
            IsValid(true);
        }
    }
    private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
    [VariableType(typeof(Guid))]
    [Category("Input")]
    public VariableOrValueDataType resourceGuid
    {
        get
        {
            return _resourceGuid;
        }
        set
        {
            _resourceGuid = value;
            IsValid(true);
        }
    }
 }
}
