/*
 * Defines a form-builder image button whose tooltip text can contain line-break markers, plus the
 * control that previews that button in the designer. When the designer control's referenced
 * component changes, it copies the button's font, style, text, colours and alignment and rebuilds
 * its image from the stored file bytes. It caches the last bytes, stretch flag and image size so
 * unchanged images aren't decoded again. If an image fails to decode, it paints a red error
 * message. At run time the component turns its raw tooltip text into a balloon tooltip.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using JalteZa.Framework;
using JalteZa.Core.Data.Basic;
using JalteZa.Components.FormBuilder.Core;
using JalteZa.Components.FormBuilder.WinFormsComponents;
using JalteZa.Components.FormBuilder.Designer;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.FormBuilder;
using JalteZa.Components.FormBuilder.Utilities;

namespace DraroLor
{
    [Designer(typeof(JalteZa.Components.FormBuilder.Designer.ComponentDesigner))]
    class SpecialImageButtonDesignerUI : Button, IWinFormsComponentUIDesigner
    {
        private WinFormComponentReference componentRef;

        private byte[] cachedImageData;
        private bool cachedStrechImage;
        private Size cachedImageSize;
        private bool invalidImage;

        public SpecialImageButtonDesignerUI()
        {
            // The reference raises ComponentChanged whenever the component is set, which is when
            // the preview gets refreshed.
            componentRef = new WinFormComponentReference(this);
            componentRef.ComponentChanged += new EventHandler(componentRef_ComponentChanged);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IWinFormsComponent Component
        {
            get { return componentRef.Component; }
            set { componentRef.Component = value; }
        }

        private void componentRef_ComponentChanged(object sender, EventArgs e)
        {
            SpecialImageButton source = (SpecialImageButton)componentRef.Component;
            UpdateImage(source);
            if (source.Font != null)
                this.Font = source.Font;

            // A System-style button doesn't draw its Image, so the preview falls back to Standard
            // to keep the picture visible.
            if (source.FlatStyle == FlatStyle.System)
                this.FlatStyle = FlatStyle.Standard;
            else
                this.FlatStyle = source.FlatStyle;

            this.Text = source.Text.PreMergedData;
            this.BackColor = source.BackColor;
            this.ForeColor = source.ForeColor;
            // default(ContentAlignment) is 0, which is not a named alignment, so the preview keeps
            // its own alignment until one is set.
            if (source.ImageAlign != default(ContentAlignment))
                this.ImageAlign = source.ImageAlign;
        }
        private void UpdateImage(SpecialImageButton component)
        {
            byte[] newBytes = null;
            if (component.ButtonImage.DefaultValue == null)
                newBytes = null;
            else
                newBytes = ((FileDataType)component.ButtonImage.DefaultValue).Contents;

            // The array test compares references, not contents. If the same array failed to decode
            // last time, the error message stays without trying again.
            if (newBytes == cachedImageData && invalidImage)
                return;

            // Unstretched images depend only on the bytes. Stretched ones are also redrawn when
            // the size changes. For example, resizing from 100x30 to 120x30 no longer matches
            // cachedImageSize, so the image is rebuilt.
            if (newBytes == cachedImageData && component.StretchImageToComponentSize == cachedStrechImage)
            {
                if (!cachedStrechImage || component.ComponentSize == cachedImageSize)
                    return;
            }

            // The old image is detached before it is disposed, so the button never holds a
            // disposed image.
            Image image = this.Image;
            if (image != null)
            {
                this.Image = null;
                image.Dispose();
            }
            invalidImage = false;

            if (newBytes == null || newBytes.Length == 0)
                return;

            MemoryStream stream = new MemoryStream(newBytes);
            if (component.StretchImageToComponentSize)
            {
                try
                {
                    // The bitmap is exactly the component's size and DrawImage scales the source
                    // into it. A zero width or height makes the Bitmap constructor throw, which
                    // marks the image invalid.
                    image = new Bitmap(component.ComponentSize.Width, component.ComponentSize.Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
                    using (Image streamImage = Image.FromStream(stream))
                    {
                        using (Graphics graphics = Graphics.FromImage(image))
                        {
                            graphics.DrawImage(streamImage, new Rectangle(0, 0, component.ComponentSize.Width, component.ComponentSize.Height));
                        }
                    }
                    this.Image = image;
                }
                catch
                {
                    invalidImage = true;
                }
            }
            else
            {
                try
                {
                    // The stream stays open here, because GDI+ may read from it for as long as the
                    // image is in use.
                    this.Image = Image.FromStream(stream);
                }
                catch
                {
                    invalidImage = true;
                }
            }

            cachedImageData = newBytes;
            cachedStrechImage = component.StretchImageToComponentSize;
            // After a failure this.Image is null, so the size is only read when decoding worked.
            if (!invalidImage)
                cachedImageSize = this.Image.Size;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The message is drawn over the normal button painting, centred in the display area.
            if (invalidImage)
                TextRenderer.DrawText(e.Graphics, "The selected image is not valid", this.Font, this.DisplayRectangle, Color.Red, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Image image = this.Image;
                if (image != null)
                {
                    this.Image = null;
                    image.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }

    [FormComponent(typeof(SpecialImageButtonDesignerUI))]
    [SetupOutputPathOnInitialCreate]
    [DefaultProperty("Text")]
    public class SpecialImageButton : ImageButtonComponent, IStorable
    {
        private string toolTipTextWithBreaks;
        public string ToolTipTextWithBreaks
        {
            get { return toolTipTextWithBreaks; }
            set { toolTipTextWithBreaks = value; }
        }


        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream info)
        {
            base.WriteToStream(info);
            // ReadFromStream reads this value back under the same key, so both places must use one
            // name.
            info.AddValue("toolTipTextRaw", toolTipTextWithBreaks);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream info)
        {
            base.ReadFromStream(info);
            this.toolTipTextWithBreaks = info.GetString("toolTipTextRaw");
        }

        public override System.Windows.Forms.Control CreateControl(WinFormsComponentContext context)
        {
            // The ToolTip property is replaced with a new AsciiMergeDataType before the base class
            // builds the control.
            this.ToolTip = new JalteZa.Core.Data.DataTypes.AsciiMergeDataType();
            Control control = base.CreateControl(context);

            // Null is treated as empty. "^BR^" markers become newlines, so "Save^BR^Ctrl+S" shows
            // as two lines.
            string replacedTooltipText = (ToolTipTextWithBreaks ?? string.Empty).Replace("^BR^", System.Environment.NewLine);

            ToolTip toolTip = new ToolTip();
            toolTip.IsBalloon = true;
            toolTip.SetToolTip(control, replacedTooltipText);
            return control;
        }
    }
}
