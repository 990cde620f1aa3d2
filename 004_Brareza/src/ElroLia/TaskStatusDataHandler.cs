using System;
using JalteZa.Core.Data;

namespace ElroLia
{
   /// <summary>
   /// Handles TaskStatus as a single enum value that can be created from a string or from the enum
   /// itself.
   /// </summary>
   public class TaskStatusDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler    {
      //This will contain the element type for the Handler for arrays -
      // so for TaskStatus[], datatype will return TaskStatus
      // and TaskStatus will return TaskStatus

      public override Type DataType {
         get {
            return typeof(TaskStatus);
         }
      }

      //The CreateNew method should take the parameter that indicates whether you want an
      //array and appropriately return a new default value of the type you
      //are creating a handler for.

      /// <summary>
      /// Creates a default value of the type of Data for the dataHandler or an array thereof
      /// </summary>
      /// <param name="array"></param>
      /// <returns></returns>
      public override object CreateNew(bool array) {
         if(array) {
            //returns an array of length 0
            return Array.CreateInstance(DataType, 0);
         }
         else {
            //returns the first enum value
            return Enum.GetValues(DataType).GetValue(0);
         }
      }

      //Convert methods
      public override Type[] ConvertFromTypes() {
         Type[] types = new Type[2];
         types[0] = typeof(String);
         types[1] = DataType;
         return types;
      }

      public override object Convert(object o) {
         // Any enum value is returned unchanged, even one of a different enum type.
         if(o.GetType().IsEnum) {
            return o;
         }
         else {
            // Accepts member names or numeric text, matched case-sensitively. A null input throws
            // before this point on GetType.
            return Enum.Parse(DataType, o.ToString());
         }
      }
   }
}
