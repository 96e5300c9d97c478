using System.Drawing;
using System.Windows.Forms;

namespace com.aldalin.brasalor.FormsAppCommons.Extensions
{
    public static class ControlExtensions
    {
        private const string NoValueText = "значение не указано";

        /// <summary>
        /// Shows the value, or "значение не указано" when it is empty.
        /// </summary>
        public static void SetText(this Control label, string value)
        {
            label.Text = string.IsNullOrEmpty(value) ? NoValueText : value;
        }

        public static Image GetImage(this Icon icon)
        {
            return icon?.ToBitmap();
        }

        /// <summary>
        /// The y of the text's base line, in the parent's coordinates, for text centred in the label's height.
        /// </summary>
        public static int GetBaseLine(this Control label)
        {
            return label.Top + BaseLineOffset(label);
        }

        /// <summary>
        /// Moves the label up or down so that its text's base line lies at y.
        /// </summary>
        public static void MoveToBaseLine(this Control label, int y)
        {
            label.Top = y - BaseLineOffset(label);
        }

        private static int BaseLineOffset(Control label)
        {
            var font = label.Font;
            var family = font.FontFamily;
            var ascent = font.Height * family.GetCellAscent(font.Style) / family.GetLineSpacing(font.Style);
            return (label.Height - font.Height) / 2 + ascent;
        }
    }
}
