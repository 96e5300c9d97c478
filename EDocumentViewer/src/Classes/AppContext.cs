/*
 * Keeps the main form, notification manager and temporary file repository as shared static
 * properties. Each stays null until Initialize runs, so Initialize must be called before any of
 * them is read.
 */
using System.Windows.Forms;
using com.aldalin.brasalor.EDocumentViewer.Forms;
using com.aldalin.brasalor.FormsAppCommons.Files;
using com.aldalin.brasalor.FormsAppCommons.NotificationForm;

namespace com.aldalin.brasalor.EDocumentViewer.Classes
{
    public static class AppContext
    {
        public static MainForm MainForm
        {
            get; 
            set;
        }

        public static NotificationFormManager<ClientNotificationForm> NotificationFormManager 
        {
            get;
            set;
        }

        public static TempFileRepository TempFileRepository 
        {
            get;
            set;
        }

        public static void Initialize(MainForm mainFormInstance)
        {
            MainForm = mainFormInstance;
            // Reads the MainForm property assigned just above, so notifications are parented to
            // the form passed in.
            NotificationFormManager = new NotificationFormManager<ClientNotificationForm>(new ClientNotificationFormConfiguration { Parent = MainForm });
            TempFileRepository = new TempFileRepository();
        }
    }
}
