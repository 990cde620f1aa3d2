// Stand-in of the host framework (the form builder, JalteZa.Components.FormBuilder) for the project's
// parts: the image button component that builds a real WinForms Button, and the designer types.
namespace JalteZa.Components.FormBuilder
{
    using System;

    /// <summary>Names the designer preview control of a form component.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FormComponentAttribute : Attribute
    {
        public FormComponentAttribute(Type designerUIType) { DesignerUIType = designerUIType; }
        public Type DesignerUIType { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SetupOutputPathOnInitialCreateAttribute : Attribute { }
}

namespace JalteZa.Components.FormBuilder.Core
{
    /// <summary>A component placed on a form.</summary>
    public interface IWinFormsComponent { }

    /// <summary>What the form runtime passes when it builds a component's control.</summary>
    public class WinFormsComponentContext { }
}

namespace JalteZa.Core.Data.Basic
{
    using System;

    /// <summary>A file's bytes, as chosen in the designer.</summary>
    [Serializable]
    public class FileDataType
    {
        public byte[] Contents { get; set; }
    }
}

namespace JalteZa.Core.Data.DataTypes
{
    using System;

    /// <summary>Text that may hold merge fields; the stand-in keeps the text as given.</summary>
    [Serializable]
    public class AsciiMergeDataType
    {
        public string PreMergedData { get; set; }
    }
}

namespace JalteZa.Components.FormBuilder.WinFormsComponents
{
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using JalteZa.Components.FormBuilder.Core;
    using JalteZa.Core.Data.Basic;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Framework;

    /// <summary>A button with text, colours, font, flat style, an image and a tooltip.</summary>
    public class ImageButtonComponent : IWinFormsComponent
    {
        public AsciiMergeDataType Text { get; set; } = new AsciiMergeDataType();
        public AsciiMergeDataType ToolTip { get; set; } = new AsciiMergeDataType();
        public Font Font { get; set; }
        public FlatStyle FlatStyle { get; set; } = FlatStyle.Standard;
        public Color BackColor { get; set; } = SystemColors.Control;
        public Color ForeColor { get; set; } = SystemColors.ControlText;
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleCenter;
        public VariableOrValueDataType ButtonImage { get; set; } = new VariableOrValueDataType(typeof(FileDataType));
        public bool StretchImageToComponentSize { get; set; }
        public Size ComponentSize { get; set; } = new Size(75, 23);

        public virtual Control CreateControl(WinFormsComponentContext context)
        {
            Button button = new Button();
            button.Text = Text == null ? null : Text.PreMergedData;
            button.BackColor = BackColor;
            button.ForeColor = ForeColor;
            if (Font != null) button.Font = Font;
            button.FlatStyle = FlatStyle;
            button.Size = ComponentSize;
            button.ImageAlign = ImageAlign;
            FileDataType file = ButtonImage == null ? null : ButtonImage.DefaultValue as FileDataType;
            if (file != null && file.Contents != null && file.Contents.Length > 0)
            {
                Image image = Image.FromStream(new MemoryStream(file.Contents));
                button.Image = StretchImageToComponentSize ? new Bitmap(image, ComponentSize) : image;
            }
            if (ToolTip != null && !string.IsNullOrEmpty(ToolTip.PreMergedData))
            {
                new System.Windows.Forms.ToolTip().SetToolTip(button, ToolTip.PreMergedData);
            }
            return button;
        }

        public virtual void WriteToStream(ObjectWriteStream info)
        {
            info.AddValue("Text", Text);
            info.AddValue("ToolTip", ToolTip);
            info.AddValue("Font", Font);
            info.AddValue("FlatStyle", FlatStyle);
            info.AddValue("BackColor", BackColor);
            info.AddValue("ForeColor", ForeColor);
            info.AddValue("ImageAlign", ImageAlign);
            info.AddValue("ButtonImage", ButtonImage);
            info.AddValue("StretchImageToComponentSize", StretchImageToComponentSize);
            info.AddValue("ComponentSize", ComponentSize);
        }

        public virtual void ReadFromStream(ObjectReadStream info)
        {
            Text = info.GetValue<AsciiMergeDataType>("Text");
            ToolTip = info.GetValue<AsciiMergeDataType>("ToolTip");
            Font = info.GetValue<Font>("Font");
            FlatStyle = info.GetValue<FlatStyle>("FlatStyle");
            BackColor = info.GetValue<Color>("BackColor");
            ForeColor = info.GetValue<Color>("ForeColor");
            ImageAlign = info.GetValue<ContentAlignment>("ImageAlign");
            ButtonImage = info.GetValue<VariableOrValueDataType>("ButtonImage");
            StretchImageToComponentSize = info.GetBoolean("StretchImageToComponentSize");
            ComponentSize = info.GetValue<Size>("ComponentSize");
        }
    }
}

namespace JalteZa.Components.FormBuilder.Designer
{
    using System;
    using System.Windows.Forms;
    using JalteZa.Components.FormBuilder.Core;

    /// <summary>A designer preview control that shows a component.</summary>
    public interface IWinFormsComponentUIDesigner
    {
        IWinFormsComponent Component { get; set; }
    }

    /// <summary>Holds the component a preview control shows; ComponentChanged fires when it is set.</summary>
    public class WinFormComponentReference
    {
        private readonly Control control;
        private IWinFormsComponent component;

        public WinFormComponentReference(Control control)
        {
            this.control = control;
        }

        public IWinFormsComponent Component
        {
            get { return component; }
            set
            {
                component = value;
                ComponentChanged?.Invoke(control, EventArgs.Empty);
            }
        }

        public event EventHandler ComponentChanged;
    }

    /// <summary>The form designer's designer for preview controls.</summary>
    public class ComponentDesigner : System.Windows.Forms.Design.ControlDesigner { }
}
