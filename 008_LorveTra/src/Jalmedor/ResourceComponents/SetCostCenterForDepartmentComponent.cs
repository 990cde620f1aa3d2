/*
 * Sets a department's cost center through a resource web service when the workflow runs. Run
 * resolves the department and cost center from their configured constants or variables, reads the
 * server address, HTTPS flag and security token, and passes all five to the service call. The
 * server address and HTTPS settings fall back to global variables when left blank, and the token
 * property holds a variable name that is looked up in the run data. Settings persist through
 * WriteToStream and ReadFromStream, whose keys must match. The component declares no output data.
 */
using DataTypes = JalteZa.Core.Data.DataTypes;
using PropertySheets = JalteZa.Core.PropertySheets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using JalteZa.Core.Data;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;

namespace Jalmedor.ResourceComponents
{
  [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Department")]
  [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
  [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
  [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V7_0)]
  [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
  [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
  [PropertyPageJoin("Advanced", "Others")]
  [ComponentName("SetCostCenterForDepartment (SMP 7)")]
  public class SetCostCenterForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
  {

    /// <summary>
    /// Can end up null after ReadFromStream, so callers should go through the property, whose
    /// getter rebuilds it.
    /// </summary>
    private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));

    /// <summary>
    /// Gets or sets the Notification Server Name.
    /// </summary>
    /// <value>The Notification Server Name.</value>
    [Category("NS Config")]
    [VariableType(typeof(string), false)]
    [PropertySheets.PropertyIndex(1)]
    [DisplayName("Notification Server Address")]
    public DataTypes.VariableOrValueDataType NotificationServerName
    {
      get
      {
        // during upgrade, this property will be null even though the schema
        // defines a default value
        if (this.notificationServerName == null)
        {
          this.notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        }

        // The global default is added to the stored field itself, so it sticks once the getter has
        // run. WriteToStream writes the field directly, so a field whose getter was never read is
        // saved without this default.
        if (!this.notificationServerName.IsFilledIn())
        {
          this.notificationServerName.Variables.Add("[Global].NotificationServer");
        }
        return this.notificationServerName;
      }
      set
      {
        this.notificationServerName = value;

      }
    }

    private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));



    /// <summary>
    /// Gets or sets a value indicating whether [use HTTPS].
    /// </summary>
    /// <value><c>true</c> if [use HTTPS]; otherwise, <c>false</c>.</value>
    [VariableType(typeof(bool), false)]
    [Category("NS Config")]
    [PropertySheets.PropertyIndex(2)]
    [DisplayName("Use HTTPS")]
    public DataTypes.VariableOrValueDataType UseHTTPS
    {
      get
      {
        // during upgrade, this property will be null even though the schema
        // defines a default value
        if (this.useHttps == null)
        {
          this.useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
        }

        if (!this.useHttps.IsFilledIn())
        {
          // Same fallback as the server address: a blank HTTPS setting reads the global variable
          // [Global].NSUsesHTTPS.
          this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
        }
        return this.useHttps;
      }
      set
      {
        this.useHttps = value;
      }
    }


    private string _securityToken;

    /// <summary>
    /// Gets or sets the security token.
    /// </summary>
    /// <value>The security token.</value>
    [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
    [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Category("Authentication")]
    [JalteZa.Core.PropertySheets.PropertyIndex(1)]
    public string SecurityToken
    {
      get
      {
        // The value is a variable name, not a token; a null or empty name falls back to the global
        // token variable, and Run uses the name as a key into the run data.
        if (String.IsNullOrEmpty(this._securityToken))
        {
          this._securityToken = "[Global].NSAuthenticationToken";
        }
        return _securityToken;
      }
      set
      {
        this._securityToken = value;
        // Unlike the two NS Config setters, this setter and the input setters ask for revalidation
        // after each change.
        this.IsValid(true);
      }
    }

    private DataTypes.VariableOrValueDataType _department = new DataTypes.VariableOrValueDataType(typeof(LorveTra.Department));

    /// <summary>
    /// Gets or sets the department we are updating a cost center for.
    /// </summary>
    /// <value>The department we are updating a cost center for.</value>
    [VariableType(typeof(LorveTra.Department))]
    [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
    [Category("Input")]
    public DataTypes.VariableOrValueDataType department
    {
      get { return _department; }
      set
      {
        _department = value;
        this.IsValid(true);
      }
    }

    private DataTypes.VariableOrValueDataType _costCenter = new DataTypes.VariableOrValueDataType(typeof(LorveTra.CostCenter));

    /// <summary>
    /// Gets or sets the cost center we are setting for the department.
    /// </summary>
    /// <value>The cost center we are setting for the department.</value>
    [VariableType(typeof(LorveTra.CostCenter))]
    [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
    [Category("Input")]
    public DataTypes.VariableOrValueDataType costCenter
    {
      get { return _costCenter; }
      set
      {
        _costCenter = value;
        this.IsValid(true);
      }
    }

    #region Validation
    /// <summary>
    /// No reasons are ever added, so validation here always returns an empty set.
    /// </summary>
    protected override InvalidReason[] RunValidation()
    {
      InvalidReasonsList invalidreasons = new InvalidReasonsList();

      return invalidreasons.GetInvalidReasons();
    }
    #endregion

    #region Storable Overrides
    public override void WriteToStream(ObjectWriteStream stream)
    {
      base.WriteToStream(stream);

      // The key for the HTTPS field is "_NSuseHTTPS", not its field name; ReadFromStream must use
      // these exact keys.
      stream.AddValue("_securityToken", _securityToken);
      stream.AddValue("notificationServerName", this.notificationServerName);
      stream.AddValue("_NSuseHTTPS", this.useHttps);
      stream.AddValue("_department", _department);
      stream.AddValue("_costCenter", _costCenter);

    }


    public override void ReadFromStream(ObjectReadStream stream)
    {
      base.ReadFromStream(stream);

      try
      {
        // Any failure reading the token is swallowed and the field keeps its current value; the
        // getter still supplies the global default when that value is null or empty.
        _securityToken = stream.GetString("_securityToken");
      }
      catch
      {
      }

      // Read only when present, so data saved without this key keeps the field's initial empty
      // value, which the getter later fills with the global default.
      if (stream.ContainsValue("_NSuseHTTPS"))
      {
        this.useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
      }

      // Read without a presence check; a null result is repaired by the NotificationServerName
      // getter's null check.
      this.notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));

      this._department = (DataTypes.VariableOrValueDataType)stream.GetValue("_department", typeof(DataTypes.VariableOrValueDataType));

      this._costCenter = (DataTypes.VariableOrValueDataType)stream.GetValue("_costCenter", typeof(DataTypes.VariableOrValueDataType));


    }

    #endregion


    #region ProcessComponent Overrides
    /// <summary>
    /// Sets the cost center of the department through the resource web service.
    /// </summary>
    /// <param name="data"></param>
    public override void Run(IData data)
    {
      try
      {
        // GetValue resolves the input against this run's data, whether it was set as a constant or
        // as a variable.
        LorveTra.Department localDepartment = (LorveTra.Department)department.GetValue(data);

        LorveTra.CostCenter localCostCenter = (LorveTra.CostCenter)costCenter.GetValue(data);

        // Variables that require proccessing
        string localNotificationServerName = this.NotificationServerName.GetValue(data) as string;

        // The resolved value is unboxed, so it must be a bool; anything else throws and is handled
        // by the catch below.
        bool localUseHttps = (bool)this.UseHTTPS.GetValue(data);

        // The SecurityToken property supplies the variable name, here by default
        // "[Global].NSAuthenticationToken", used to look up the token object.
        JalteZa.Components.Default.Security.ProxySecurityToken localSecurityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

        //instantiate the webservice
        LorveTra.ResourceService webservice = new LorveTra.ResourceService();

        // Nothing is written back to the run data; success is only signalled by the call returning
        // without an exception.
        webservice.SetCostCenterForDepartment(localDepartment, localCostCenter, localNotificationServerName, localSecurityToken, localUseHttps);

      }
      catch (Exception ex)
      {

        // Only the message is logged, at debug level; the bare throw rethrows the original
        // exception with its stack trace.
        LogDebug(data, ex.Message);
        throw;
      }
    }
    #endregion


    #region ISinglePathDataAdded Members
    /// <summary>
    /// Gets the data definitions added by this component.
    /// </summary>
    /// <returns></returns>
    public DataDefinition[] GetAddedData()
    {
      // The list stays empty, so this component adds no variables for later steps to use.
      List<DataDefinition> dds = new List<DataDefinition>();


      return dds.ToArray();
    }
    #endregion

  }
}
