/*
 * Supplies the notification server address and HTTPS flag that Run resolves from the workflow
 * data. Both getters rebuild a null holder and, when it is not filled in, add a global variable
 * name as the fallback, whereas WriteToStream and ReadFromStream work on the fields and skip these
 * getters.
 */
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
    private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
    [VariableType(typeof(string), readOnly: false)]
    [DisplayName("Notification Server Address")]
    [PropertyIndex(1)]
    [Category("NS Config")]
    public VariableOrValueDataType NotificationServerName
    {
        get
        {
            if (notificationServerName is null)
            {
                notificationServerName = new VariableOrValueDataType(typeof(string));
            }
            // Runs on every read, so a holder that arrived null from ReadFromStream or the setter
            // is rebuilt and given the fallback.
            if (notificationServerName.IsFilledIn() == false)
            {
                notificationServerName.Variables.Add("[Global].NotificationServer");
            }
            return notificationServerName;
        }
        set
        {
            notificationServerName = value;
        }
    }
    private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
    [DisplayName("Use HTTPS")]
    [VariableType(typeof(bool), readOnly: false)]
    [PropertyIndex(2)]
    [Category("NS Config")]
    public VariableOrValueDataType UseHTTPS
    {
        get
        {
            if (useHttps is null)
            {
                useHttps = new VariableOrValueDataType(typeof(bool));
            }
            // Run unboxes this setting to bool, so the fallback variable must hold a bool at run
            // time.
            if (useHttps.IsFilledIn() == false)
            {
                useHttps.Variables.Add("[Global].NSUsesHTTPS");
            }
            return useHttps;
        }
        set
        {
            useHttps = value;
        }
    }
 }
}
