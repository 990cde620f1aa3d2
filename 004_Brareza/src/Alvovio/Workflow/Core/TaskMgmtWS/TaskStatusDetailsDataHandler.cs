using System;
using ElroLia;
using JalteZa.Core.Data;

namespace Alvovio.Workflow.Core.TaskMgmtWS
{
	/// <summary>
	/// TaskStatusDetails values are only created here, never converted from other types.
	/// </summary>
	public class TaskStatusDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		//The CreateNew method should take the parameter that indicates whether you want an
		//array and appropriately return a new default value of the type you
		//are creating a handler for.

		/// <summary>
		/// Creates a default value of the type of Data for the DataHandler or an array thereof
		/// </summary>
		/// <param name="array"></param>
		/// <returns></returns>
		public override object CreateNew(bool array)
		{
			// The array default is empty, and the single default is a new instance.
			if (array)
				return new TaskStatusDetails[0];
			else
				return new TaskStatusDetails();
		}

		public override Type DataType
		{
			get
			{
				return typeof(TaskStatusDetails);
			}
		}

		#region Convert methods
		protected override bool CanConvertFrom(System.Type type)
		{
			// Refusing every source type makes workflows map this type only from itself.
			return false;
		}
		#endregion
	}
}
