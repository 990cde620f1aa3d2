/*
 * Tests SpecialImageButton in the form builder in three ways: the runtime control made by
 * ImageButtonComponent.CreateControl, the designer preview built from the type named in its
 * FormComponentAttribute, and a settings round trip. Png makes real image bytes in memory for the
 * ButtonImage input. ToolTipOf and the invalid-image check read private members through
 * reflection. They therefore depend on the WinForms internal names Events and MouseEnterEvent and
 * on the preview's invalidImage field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DraroLor;
using JalteZa.Components.FormBuilder;
using JalteZa.Components.FormBuilder.Core;
using JalteZa.Components.FormBuilder.Designer;
using JalteZa.Components.FormBuilder.WinFormsComponents;
using JalteZa.Core.Data.Basic;
using Xunit;

namespace Tests.Part002
{
    public class SpecialImageButtonTests
    {
        /// <summary>
        /// Encodes a blank bitmap of the given size as PNG bytes, giving ButtonImage valid image
        /// contents without a file on disk.
        /// </summary>
        private static byte[] Png(int width, int height)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>The ToolTip that handles the control's MouseEnter, as SetToolTip wires it.</summary>
        private static ToolTip ToolTipOf(Control control)
        {
            // Component.Events is protected, so reflection reads the handler list registered on
            // the control.
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control, null);
            // The static MouseEnterEvent field is the key under which Control stores its
            // MouseEnter handlers.
            object key = typeof(Control).GetField("MouseEnterEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // The indexer gives null when no MouseEnter handler exists, so this loop then throws
            // instead of reaching the null return below.
            foreach (Delegate handler in events[key].GetInvocationList())
            {
                if (handler.Target is ToolTip) return (ToolTip)handler.Target;
            }
            return null;
        }

        private static Button Preview(SpecialImageButton component)
        {
            FormComponentAttribute attribute = (FormComponentAttribute)Attribute.GetCustomAttribute(typeof(SpecialImageButton), typeof(FormComponentAttribute));
            // Passing true lets Activator call a non-public parameterless constructor of the
            // designer type.
            Button preview = (Button)Activator.CreateInstance(attribute.DesignerUIType, true);
            ((IWinFormsComponentUIDesigner)preview).Component = component;
            return preview;
        }

        [Fact]
        public void J2_the_host_builds_a_button_with_a_line_broken_balloon_tooltip()
        {
            // The test expects each "^BR^" in this text to become Environment.NewLine in the
            // tooltip.
            SpecialImageButton component = new SpecialImageButton { ToolTipTextWithBreaks = "First line^BR^Second line" };
            component.Text.PreMergedData = "Go";
            component.ButtonImage.DefaultValue = new FileDataType { Contents = Png(16, 16) };

            // CreateControl is reached through the ImageButtonComponent type with a fresh
            // WinFormsComponentContext.
            Control control = ((ImageButtonComponent)component).CreateControl(new WinFormsComponentContext());

            Assert.Equal("Go", control.Text);
            Assert.NotNull(((Button)control).Image);
            ToolTip toolTip = ToolTipOf(control);
            // A null from ToolTipOf would make this line throw, so the assert also proves a
            // ToolTip was wired.
            Assert.True(toolTip.IsBalloon);
            Assert.Equal("First line" + Environment.NewLine + "Second line", toolTip.GetToolTip(control));
        }

        [Fact]
        public void The_designer_preview_shows_the_image_stretched_when_asked_and_flags_bad_bytes()
        {
            // FlatStyle.System is set, yet the preview is expected to show Standard below, and
            // ComponentSize 120x40 is used only once stretching is on.
            SpecialImageButton component = new SpecialImageButton { FlatStyle = FlatStyle.System, ComponentSize = new Size(120, 40) };
            component.Text.PreMergedData = "Preview";
            component.ButtonImage.DefaultValue = new FileDataType { Contents = Png(16, 16) };

            Button preview = Preview(component);
            // Without stretching, the preview keeps the image's own 16x16 size.
            Assert.Equal(new Size(16, 16), preview.Image.Size);
            Assert.Equal("Preview", preview.Text);
            Assert.Equal(FlatStyle.Standard, preview.FlatStyle);

            // The preview shows the change only after Component is assigned again on the next
            // line, so each case below reassigns it.
            component.StretchImageToComponentSize = true;
            ((IWinFormsComponentUIDesigner)preview).Component = component;
            Assert.Equal(new Size(120, 40), preview.Image.Size);

            // Three bytes are no valid image: the preview then clears Image and sets its private
            // invalidImage flag.
            component.ButtonImage.DefaultValue = new FileDataType { Contents = new byte[] { 1, 2, 3 } };
            ((IWinFormsComponentUIDesigner)preview).Component = component;
            Assert.Null(preview.Image);
            Assert.True((bool)preview.GetType().GetField("invalidImage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(preview));
        }

        [Fact]
        public void ToolTipTextWithBreaks_survives_the_streams()
        {
            // The marker text comes back unchanged; only the runtime control turns "^BR^" into
            // line breaks.
            SpecialImageButton copy = Steps.RoundTrip(new SpecialImageButton { ToolTipTextWithBreaks = "a^BR^b" });
            Assert.Equal("a^BR^b", copy.ToolTipTextWithBreaks);
        }
    }
}
