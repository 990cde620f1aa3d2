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
  /// Workflow component that reads a department's manager through the resource web service and
  /// stores the returned User in the result variable.
  /// </summary>
  [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Department")]
  [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
  [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
  [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V7_0)]
  [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
  [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
  [PropertyPageJoin("Advanced", "Others")]
  [ComponentName("GetManagerForDepartment (SMP 7)")]
  public class GetManagerForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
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

        // An unset address defaults to the global server variable. The getter changes the field
        // each time it is read while the value is empty.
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

        // An unset flag defaults to the global HTTPS variable, which must hold a bool for the cast
        // in Run to succeed.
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
        // An empty token name is replaced by the global authentication token variable name.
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
    /// Gets or sets the department whos manager will be retrieved.
    /// </summary>
    /// <value>The department whos manager will be retrieved.</value>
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

    private string _resultName = "GetManagerForDepartment_Result";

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
    [VariableType(typeof(LorveTra.User), false, true)]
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
    /// No component-specific validation is added. The result name is checked by its
    /// StringNotEmptyRule.
    /// </summary>
    protected override InvalidReason[] RunValidation()
    {
      InvalidReasonsList invalidreasons = new InvalidReasonsList();

      return invalidreasons.GetInvalidReasons();
    }
    #endregion

    #region Storable Overrides
    /// <summary>
    /// The key names are shared with ReadFromStream, and renaming one breaks loading of existing
    /// workflows.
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

      // A failed token read is ignored, which leaves the getter's global default in effect.
      try
      {
        _securityToken = stream.GetString("_securityToken");
      }
      catch
      {
      }

      // The HTTPS entry may be missing in older data, in which case the field keeps its default.
      if (stream.ContainsValue("_NSuseHTTPS"))
      {
        this.useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
      }

      this.notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));

      // The nullable flag and the result name are read without presence checks, so these keys must
      // exist in the saved data.
      this._canReturnNull = stream.GetBoolean("_canReturnNull");

      this._resultName = stream.GetString("_resultName");

      this._department = (DataTypes.VariableOrValueDataType)stream.GetValue("_department", typeof(DataTypes.VariableOrValueDataType));


    }

    #endregion


    #region ProcessComponent Overrides
    /// <summary>
    /// Retrieves the manager of the department through the resource web service.
    /// </summary>
    /// <param name="data"></param>
    public override void Run(IData data)
    {
      try
      {
        LorveTra.Department localDepartment = (LorveTra.Department)department.GetValue(data);

        // Variables that require proccessing
        string localNotificationServerName = this.NotificationServerName.GetValue(data) as string;

        bool localUseHttps = (bool)this.UseHTTPS.GetValue(data);

        // The token object is taken from the process data under the stored name, which must refer
        // to a ProxySecurityToken.
        JalteZa.Components.Default.Security.ProxySecurityToken localSecurityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

        //instantiate the webservice
        LorveTra.ResourceService webservice = new LorveTra.ResourceService();

        //get the variable name that we are going to return the result to
        string returnResourceName = ResultVariableName;

        //call the webservice and fill in the variable that will hold the return result
        data[returnResourceName] = webservice.GetManagerForDepartment(localDepartment, localNotificationServerName, localSecurityToken, localUseHttps);

        // A missing manager is allowed only when the output is marked nullable. Otherwise the
        // component raises an error below.
        if (data[returnResourceName] == null && this.MethodCanReturnNull)
        {
          return;
        }
        else if (data[returnResourceName] == null && !this.MethodCanReturnNull)
        {

          Exception e = new Exception("Null return is not allowed");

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

        // Writes a debug log entry and rethrows the original exception, so the failure is not
        // hidden from the engine.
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

      // Declares the User output as nullable or non-nullable to match the runtime check in Run.
      if (this.MethodCanReturnNull)
      {
        dds.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.User), false, true));
      }
      else
      {
        dds.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.User), false));
      }

      return dds.ToArray();
    }
    #endregion

  }
}
