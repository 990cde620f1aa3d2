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
  /// <summary>
  /// Workflow component that reads a department's cost center through the resource web service and
  /// stores it in the result variable. The attributes place it in the designer's Department
  /// category and hide it unless the matching server version is registered.
  /// </summary>
  [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Department")]
  [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
  [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
  [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V7_0)]
  [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
  [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
  [PropertyPageJoin("Advanced", "Others")]
  [ComponentName("GetCostCenterForDepartment (SMP 7)")]
  public class GetCostCenterForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
  {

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

        // An empty value falls back to the global server address variable. Because the default is
        // added inside the getter, any read of the property fills it in, including reads made only
        // for display.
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

        // With no value set, the HTTPS flag is taken from the global variable. Run casts the
        // result to bool, so that variable must hold a bool at run time.
        if (!this.useHttps.IsFilledIn())
        {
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
        // A null or empty token name falls back to the global authentication token variable. Run
        // reads the token from the process data under this name, not under the raw field.
        if (String.IsNullOrEmpty(this._securityToken))
        {
          this._securityToken = "[Global].NSAuthenticationToken";
        }
        return _securityToken;
      }
      set
      {
        this._securityToken = value;
        this.IsValid(true);
      }
    }

    private DataTypes.VariableOrValueDataType _department = new DataTypes.VariableOrValueDataType(typeof(LorveTra.Department));

    /// <summary>
    /// Gets or sets the department whose cost center will be retrieved.
    /// </summary>
    /// <value>The department whose cost center will be retrieved.</value>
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

    private string _resultName = "GetCostCenterForDepartment_Result";

    private bool _canReturnNull = false;

    /// <summary>
    /// Gets a boolean indicating whether the result data object can return null.  This defines whether or not the data object
    /// is added as read-only or read-only can return null
    /// </summary>
    /// <value><c>true</c> if it is expected the data object will return null; otherwise, <c>false</c>.</value>
    [Category("output")]
    public bool MethodCanReturnNull
    {
      get
      {
        return _canReturnNull;
      }
      set
      {
        _canReturnNull = value;
      }
    }

    #region Output
    /// <summary>
    /// Gets or sets the name of the result variable.
    /// </summary>
    /// <value>The name of the result variable.</value>
    [VariableType(typeof(LorveTra.CostCenter), false, true)]
    [Category("Output")]
    [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [StringNotEmptyRule]
    public string ResultVariableName
    {
      get { return _resultName; }
      set
      {
        _resultName = value;
        this.IsValid(true);
      }
    }
    #endregion


    #region Validation
    /// <summary>
    /// No component-specific checks are added here. The StringNotEmptyRule on the result name is
    /// the only declared rule in this class.
    /// </summary>
    protected override InvalidReason[] RunValidation()
    {
      InvalidReasonsList invalidreasons = new InvalidReasonsList();

      return invalidreasons.GetInvalidReasons();
    }
    #endregion

    #region Storable Overrides
    /// <summary>
    /// Each key written here must match its key in ReadFromStream, or saved workflows will lose the
    /// value when reloaded.
    /// </summary>
    public override void WriteToStream(ObjectWriteStream stream)
    {
      base.WriteToStream(stream);

      stream.AddValue("_securityToken", _securityToken);
      stream.AddValue("notificationServerName", this.notificationServerName);
      stream.AddValue("_NSuseHTTPS", this.useHttps);
      stream.AddValue("_canReturnNull", this._canReturnNull);
      stream.AddValue("_resultName", _resultName);
      stream.AddValue("_department", _department);

    }


    public override void ReadFromStream(ObjectReadStream stream)
    {
      base.ReadFromStream(stream);

      // Any failure while reading the token is swallowed, so the field may stay null. The
      // SecurityToken getter then falls back to the global default.
      try
      {
        _securityToken = stream.GetString("_securityToken");
      }
      catch
      {
      }

      // Older saved workflows may lack this key, so the field keeps its initializer. If the stored
      // value is null, the UseHTTPS getter recreates it.
      if (stream.ContainsValue("_NSuseHTTPS"))
      {
        this.useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
      }

      // This may come back null for workflows saved before the field existed. The
      // NotificationServerName getter then rebuilds it with the global default.
      this.notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));

      this._canReturnNull = stream.GetBoolean("_canReturnNull");

      this._resultName = stream.GetString("_resultName");

      this._department = (DataTypes.VariableOrValueDataType)stream.GetValue("_department", typeof(DataTypes.VariableOrValueDataType));


    }

    #endregion


    #region ProcessComponent Overrides
    /// <summary>
    /// Retrieves the cost center of the department through the resource web service.
    /// </summary>
    /// <param name="data"></param>
    public override void Run(IData data)
    {
      try
      {
        LorveTra.Department localDepartment = (LorveTra.Department)department.GetValue(data);

        // Variables that require proccessing
        string localNotificationServerName = this.NotificationServerName.GetValue(data) as string;

        // Reads go through the properties rather than the fields, so the global defaults apply
        // even when nothing was stored.
        bool localUseHttps = (bool)this.UseHTTPS.GetValue(data);

        JalteZa.Components.Default.Security.ProxySecurityToken localSecurityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

        //instantiate the webservice
        LorveTra.ResourceService webservice = new LorveTra.ResourceService();

        //get the variable name that we are going to return the result to
        string returnResourceName = ResultVariableName;

        //call the webservice and fill in the variable that will hold the return result
        data[returnResourceName] = webservice.GetCostCenterForDepartment(localDepartment, localNotificationServerName, localSecurityToken, localUseHttps);

        // A null result is accepted only when the designer has declared the output as nullable,
        // which matches the definition returned by GetAddedData.
        if (data[returnResourceName] == null && this.MethodCanReturnNull)
        {
          return;
        }
        else if (data[returnResourceName] == null && !this.MethodCanReturnNull)
        {

          Exception e = new Exception("Null return is not allowed");

          // The error is logged here, and the catch below also writes a debug line before the
          // exception is rethrown.
          if (IsErrorEnabled)
          {
            LogError(data, e);

          }

          throw e;
        }
        else
          return;
      }
      catch (Exception ex)
      {

        // Logs the message at debug level and rethrows the exception unchanged, so the workflow
        // engine still sees the failure.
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
      List<DataDefinition> dds = new List<DataDefinition>();

      // The output definition must agree with MethodCanReturnNull. The extra true argument marks
      // the variable as allowed to be null for later steps in the workflow.
      if (this.MethodCanReturnNull)
      {
        dds.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.CostCenter), false, true));
      }
      else
      {
        dds.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.CostCenter), false));
      }

      return dds.ToArray();
    }
    #endregion

  }
}
