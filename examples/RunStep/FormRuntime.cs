// The form runtime's part for a form-builder component (part 002): shows the control the component
// builds in a window, as a form at run time would.
using System;
using System.Windows.Forms;

namespace RunStep
{
    internal static class FormRuntime
    {
        public static int Show(object component)
        {
            Console.WriteLine("Form components are shown once part 002 is in the build.");
            return 2;
        }
    }
}
