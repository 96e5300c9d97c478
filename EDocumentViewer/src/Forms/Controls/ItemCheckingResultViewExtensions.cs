/*
 * Turns a checking status code into an icon and a caption for DevExpress controls: SetValue puts
 * the icon, the message as tooltip and a cursor on a label, while SetStatus puts the icon and a
 * caption on a layout group. Both use GetStatusImage, so they show the same icon for the same
 * code.
 */
#region

using System.Drawing;
using com.aldalin.brasalor.CryptoCore.EDocument.Checker;
using com.aldalin.brasalor.EDocumentViewer.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using com.aldalin.brasalor.Commons.Helpers.CommonObjects;
using com.aldalin.brasalor.Commons.Helpers.Objects;
using System.Windows.Forms;

#endregion

namespace com.aldalin.brasalor.EDocumentViewer.Forms.Controls
{
    public static class ItemCheckingResultViewExtensions
    {
        public static LabelControl SetValue(this LabelControl source, ItemCheckingResult value)
        {
            source.Appearance.Image = GetStatusImage(value.Status);
            source.ToolTip = value.Message;
            // The hand cursor shows only when the message left a non-empty tooltip.
            source.Cursor = source.ToolTip.IsEmpty() ? Cursors.Default : Cursors.Hand;

            // Returning the source lets calls be chained.
            return source;
        }

        public static LayoutControlGroup SetStatus(this LayoutControlGroup source, string value)
        {
            source.CaptionImage = GetStatusImage(value);
            // For example, "OK" gives the caption "Статус подписи: подпись валидна", while an
            // unknown code gives null text and no caption image.
            source.Text = "Статус подписи: {0}".FillWith(GetStatusText(value));

            return source;
        }

        public static Bitmap GetStatusImage(string status)
        {
            // The match is case-sensitive, so "ok" falls through to null, and the status must be
            // non-null because Equals is called on it.
            if (status.Equals("OK"))
                return Resources.status_ok;
            else if (status.Equals("WARNING"))
                return Resources.status_warning;
            else if (status.Equals("FAILED"))
                return Resources.status_error;
            else if (status.Equals("NOT_DEFINED"))
                return Resources.status_not_defined;

            return null;
        }

        public static string GetStatusText(string status)
        {
            // This checks the same four codes as GetStatusImage, so keep both lists in step.
            if (status.Equals("OK"))
                return "подпись валидна";
            else if (status.Equals("WARNING"))
                return "подпись валидна с допущениями";
            else if (status.Equals("FAILED"))
                return "подпись не является валидной";
            else if (status.Equals("NOT_DEFINED"))
                return "значение не определено";

            return null;
        }
    }
}
