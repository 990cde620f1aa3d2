// The form runtime's part for a form-builder component (part 002): builds the component's control as a
// form does at run time and shows it in a window, beside the designer's preview of the same component.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Components.FormBuilder;
using JalteZa.Components.FormBuilder.Core;
using JalteZa.Components.FormBuilder.Designer;
using JalteZa.Components.FormBuilder.WinFormsComponents;

namespace RunStep
{
    internal static class FormRuntime
    {
        public static int Show(object component)
        {
            Control control = ((ImageButtonComponent)component).CreateControl(new WinFormsComponentContext());
            control.Location = new Point(20, 20);
            Console.WriteLine("Control: " + control.GetType().Name + " \"" + control.Text + "\" " + control.Size.Width + "x" + control.Size.Height + (((ButtonBase)control).Image != null ? ", with image" : ""));
            // A ToolTip set on a control handles its MouseEnter; a hover shows nothing under Xvfb, so print it.
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control, null);
            Delegate enter = events[typeof(Control).GetField("MouseEnterEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)];
            foreach (ToolTip toolTip in (enter == null ? new Delegate[0] : enter.GetInvocationList()).Select(d => d.Target).OfType<ToolTip>().Distinct())
            {
                Console.WriteLine("Tooltip: \"" + toolTip.GetToolTip(control) + "\"" + (toolTip.IsBalloon ? ", balloon" : ""));
            }

            Form form = new Form { Text = component.GetType().Name, ClientSize = new Size(Math.Max(360, control.Width * 2 + 60), control.Height + 60) };
            form.Controls.Add(control);
            foreach (FormComponentAttribute attribute in component.GetType().GetCustomAttributes(typeof(FormComponentAttribute), true))
            {
                Control preview = (Control)Activator.CreateInstance(attribute.DesignerUIType, true);
                preview.Size = control.Size;
                preview.Location = new Point(control.Right + 20, 20);
                ((IWinFormsComponentUIDesigner)preview).Component = (IWinFormsComponent)component;
                form.Controls.Add(preview);
                Console.WriteLine("Designer preview: " + attribute.DesignerUIType.Name + " \"" + preview.Text + "\"");
            }
            Application.Run(form);
            return 0;
        }
    }
}
