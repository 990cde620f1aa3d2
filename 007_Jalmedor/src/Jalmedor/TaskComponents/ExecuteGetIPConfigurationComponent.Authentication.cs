/*
 * Supplies the name of the workflow variable that Run reads as the proxy security token, with a
 * global variable name as the fallback.
 */
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
using System.Drawing.Design;
using JalteZa.Core;

namespace Jalmedor.TaskComponents
{
 public partial class ExecuteGetIPConfigurationComponent
 {
    string _securityToken;
    [PropertyIndex(1)]
    [VariableType(typeof(ProxySecurityToken))]
    [global::System.ComponentModel.Category("Authentication")]
    [Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
    public string SecurityToken
    {
        get
        {
            // A null or empty name, as left by a failed read in ReadFromStream, is replaced and
            // kept, so later reads return the default.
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
