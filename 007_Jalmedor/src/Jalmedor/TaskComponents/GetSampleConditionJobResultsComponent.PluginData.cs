/*
 * Persists the component's settings to the framework's object streams and restores them under
 * matching fixed keys. The two Guid inputs are stored as _instanceGuid and _resourceGuid.
 * WriteToStream stores the backing fields directly, so a global default is saved only after a
 * property getter has written it into the field. On reading, a failed token read is ignored, and
 * the HTTPS entry is used only if present.
 */
namespace Jalmedor.TaskComponents
{
	using System.Text;
    using System.Diagnostics.CodeAnalysis;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Framework;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework.Annotations;
    using System.Resources;
    using Alvovio.Workflow.Common;
    using Alvovio.Workflow.Core;
    
    partial class GetSampleConditionJobResultsComponent
    {
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            // Base state is written first, matching the order that ReadFromStream reads it back.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            // The key _NSuseHTTPS differs from the field name, and ReadFromStream checks for that
            // same key.
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }
        
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any exception from this read is swallowed, leaving _securityToken as it was. A null
            // or empty value is later replaced by the SecurityToken getter's global default.
            try{
                _securityToken = stream.GetString("_securityToken");
            }catch{
            }
            // Without this key, useHttps keeps its initializer value.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // This entry is read without a presence check, unlike _NSuseHTTPS.
            this.notificationServerName = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._resourceGuid = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }
    }
}
