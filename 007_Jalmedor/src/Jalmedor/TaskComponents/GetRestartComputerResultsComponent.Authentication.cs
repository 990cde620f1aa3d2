/*
 * Holds the workflow variable name used to fetch the proxy security token in Run, with a global
 * variable name as the default.
 */
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
using System.Drawing.Design;
using JalteZa.Core;

namespace Jalmedor.TaskComponents
{
 public partial class GetRestartComputerResultsComponent
 {
    string _securityToken;
    [VariableType(typeof(ProxySecurityToken))]
    [Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
    [global::System.ComponentModel.Category("Authentication")]
    [PropertyIndex(1)]
    public string SecurityToken
    {
        get
        {
            // Null or empty, as after a failed stream read, is replaced by the default and stored,
            // so the field stays set from then on.
            if (string.IsNullOrEmpty(_securityToken))
            {
                _securityToken = "[Global].NSAuthenticationToken";
            }
            return _securityToken;
        }
        set
        {
            _securityToken = value;
            IsValid(true);
        }
    }
 }
}
