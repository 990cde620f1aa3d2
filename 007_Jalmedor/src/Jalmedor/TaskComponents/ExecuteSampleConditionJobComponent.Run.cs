/*
 * Executes the component at run time. It resolves each configured input against the workflow data,
 * calls ExecuteSampleConditionJob on a new LorveTra.TasksService proxy, and stores the answer
 * under ResultVariableName. A null answer is accepted only when MethodCanReturnNull is set. Every
 * exception, including the one raised by that null check, is logged at debug level and rethrown.
 */
namespace Jalmedor.TaskComponents
{
    using System;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Enumerations;
    using JalteZa.Framework;
    using JalteZa.Framework.Dispatchers;
    using JalteZa.Framework.Logs;
    using JalteZa.Framework.ScriptLoader;
    using JalteZa.Core.Runtime;
    using Alvovio.Workflow.Core;
    using JalteZa.Components.Default;
    
    partial class ExecuteSampleConditionJobComponent
    {

		public override void Run(global::JalteZa.Core.Data.IData data)
		{
			try
			{
				string instanceName = (string)this.instanceName.GetValue(data);
				System.Guid[] AssignedResources = (System.Guid[])this.AssignedResources.GetValue(data);
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				bool NStype = (bool)this.UseHTTPS.GetValue(data);
				// SecurityToken names a data variable, so the token is looked up in the data and
				// cast to ProxySecurityToken.
				global::JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (global::JalteZa.Components.Default.Security.ProxySecurityToken)(data[SecurityToken]);
				global::LorveTra.TasksService WSobj = new global::LorveTra.TasksService();
				
				string resultName = this.ResultVariableName;
				// The answer is stored before the null check, so a permitted null leaves the
				// variable holding null.
				data[resultName] = WSobj.ExecuteSampleConditionJob(instanceName, AssignedResources, notificationServerName, securityToken, NStype);
				
				if(data[resultName] == null && this.MethodCanReturnNull == true)
				{
					return;
				}
				else if(data[resultName] == null && this.MethodCanReturnNull == false)
				{
					Exception exception = new Exception("Null return is not allowed");
					// This exception is also caught below, so it is logged again at debug level
					// before being rethrown.
					if(IsErrorEnabled)
						LogError(data, exception);
					throw exception;
				}
			}
			catch(Exception e)
			{
				LogDebug(data, e.Message);
				throw;
			}
		}
	}
}
