// Stands in for Infragistics here (Infragistics.Win): the appearance that the forms' designer code sets on grids,
// trees and group boxes. Every setting is kept as set; the controls take the colours, font, alignment and
// background from it where a WinForms control has them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public partial class Appearance
    {
        public Appearance()
        {
            FontData = new FontData();
        }

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public FontData FontData { get; private set; }
        public Color ForeColor { get; set; }
        public Image ImageBackground { get; set; }
        public Alpha ImageBackgroundAlpha { get; set; }
        public ImageBackgroundStretchMargins ImageBackgroundStretchMargins { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public Alpha ThemedElementAlpha { get; set; }

        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value); }
        }

        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value); }
        }

        /// <summary>Back to no setting at all.</summary>
        public void Reset()
        {
            BackColor = BackColor2 = BorderColor = ForeColor = Color.Empty;
            BackColorAlpha = ImageBackgroundAlpha = ThemedElementAlpha = Alpha.Default;
            BackGradientAlignment = GradientAlignment.Default;
            BackGradientStyle = GradientStyle.Default;
            ImageBackground = null;
            ImageBackgroundStretchMargins = null;
            ImageBackgroundStyle = ImageBackgroundStyle.Default;
            TextHAlign = HAlign.Default;
            TextVAlign = VAlign.Default;
            FontData = new FontData();
        }

        /// <summary>Puts the settings a grid cell can show into its style.</summary>
        internal void ApplyTo(DataGridViewCellStyle style, Font baseFont)
        {
            // Only the fore and back colours, the font and the horizontal alignment reach the cell
            // style; the gradient, border, image and vertical alignment settings don't, while
            // Infragistics draws them in grid cells.
            if (!ForeColor.IsEmpty && ForeColor.A == 255)
                style.ForeColor = ForeColor;
            if (!BackColor.IsEmpty && BackColor.A == 255)
                style.BackColor = BackColor;
            Font font = FontData.ToFont(baseFont);
            if (font != null)
                style.Font = font;
            if (TextHAlign == HAlign.Left)
                style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            else if (TextHAlign == HAlign.Center)
                style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (TextHAlign == HAlign.Right)
                style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        internal static bool IsSet(Appearance appearance)
        {
            return appearance != null && (!appearance.ForeColor.IsEmpty || !appearance.BackColor.IsEmpty || appearance.FontData.IsSet || appearance.TextHAlign != HAlign.Default);
        }
    }

    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }

        public string BoldAsString
        {
            get { return Bold.ToString(); }
            set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value); }
        }

        public string UnderlineAsString
        {
            get { return Underline.ToString(); }
            set { Underline = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value); }
        }

        internal bool IsSet
        {
            get { return Bold != DefaultableBoolean.Default || Italic != DefaultableBoolean.Default || Underline != DefaultableBoolean.Default || !string.IsNullOrEmpty(Name) || SizeInPoints > 0; }
        }

        /// <summary>The base font changed by what is set; null when nothing is.</summary>
        internal Font ToFont(Font baseFont)
        {
            if (!IsSet || baseFont == null)
                return null;
            FontStyle style = baseFont.Style;
            style = Bold == DefaultableBoolean.True ? style | FontStyle.Bold : Bold == DefaultableBoolean.False ? style & ~FontStyle.Bold : style;
            style = Italic == DefaultableBoolean.True ? style | FontStyle.Italic : Italic == DefaultableBoolean.False ? style & ~FontStyle.Italic : style;
            style = Underline == DefaultableBoolean.True ? style | FontStyle.Underline : Underline == DefaultableBoolean.False ? style & ~FontStyle.Underline : style;
            return new Font(string.IsNullOrEmpty(Name) ? baseFont.FontFamily.Name : Name, SizeInPoints > 0 ? SizeInPoints : baseFont.SizeInPoints, style, GraphicsUnit.Point);
        }
    }

    public class ImageBackgroundStretchMargins
    {
        public ImageBackgroundStretchMargins(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }
    }

    public enum DefaultableBoolean { Default, True, False }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum GradientStyle { Default, None, Vertical, Horizontal, ForwardDiagonal, DiagonalLeft }
    public enum GradientAlignment { Default, Element }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
    public enum UIElementBorderStyle { Default, None, Solid, Inset, RaisedSoft, Dotted }
    public enum UIElementButtonStyle { Default, Borderless, FlatBorderless }
    public enum HeaderStyle { Default, WindowsXPCommand, WindowsVista }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum ButtonDisplayStyle { OnMouseEnter, Always }
    public enum SaveSettingsFormat { Binary, Xml }
}
