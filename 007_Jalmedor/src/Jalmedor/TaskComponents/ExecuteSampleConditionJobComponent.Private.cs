namespace Jalmedor.TaskComponents
{
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Framework;
    
	public partial class ExecuteSampleConditionJobComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, JalteZa.Framework.IValid
    {
    }
}
