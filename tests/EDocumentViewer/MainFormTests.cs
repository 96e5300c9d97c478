/*
 * Tests the viewer started without a document: the version in the status bar, the visible
 * top-level menus, and the .edoc file association under HKEY_CURRENT_USER. Starting the form
 * installs the association, and the Tools menu reinstalls it after it has been changed. Exit
 * closes the form and deletes the temporary files made through AppContext.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.aldalin.brasalor.EDocumentViewer.Classes.FileAssociations;
using Microsoft.Win32;
using Xunit;
using AppContext = com.aldalin.brasalor.EDocumentViewer.Classes.AppContext;

namespace com.aldalin.brasalor.Tests.EDocumentViewer
{
    public class MainFormTests
    {
        /// <summary>
        /// This is the association's open command. Writing another program's command here makes
        /// IsNotInstalled report true.
        /// </summary>
        private const string OpenCommandKey = @"Software\Classes\EDocumentViewer.edoc\shell\open\command";

        [Fact]
        public void StartShowsTheVersionAndInstallsTheAssociation()
        {
            // Passing false means no exception when the key is already absent. Removing it makes
            // the association read as not installed before the form starts.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\.edoc", false);
            Assert.True(new ApplicationAssociationInstaller().IsNotInstalled());

            using (var window = new ViewerWindow())
            {
                var statusBar = window.Controls.OfType<StatusStrip>().Single();
                Assert.Equal("Версия приложения: 1.0.0", statusBar.Items[0].Text);
                // Only the Available top-level menu items are compared, in their order on the
                // menu.
                Assert.Equal(new[] { "Файл", "Документ", "Подпись", "Инструменты" },
                    window.Controls.OfType<MenuStrip>().Single().Items.OfType<ToolStripMenuItem>().Where(x => x.Available).Select(x => x.Text));
                Assert.False(new ApplicationAssociationInstaller().IsNotInstalled());
            }
        }

        [Fact]
        public void ToolsMenuReinstallsTheAssociation()
        {
            using (var window = new ViewerWindow())
            {
                using (var command = Registry.CurrentUser.CreateSubKey(OpenCommandKey))
                {
                    command.SetValue("", "\"/usr/bin/other\" \"%1\"");
                }
                Assert.True(new ApplicationAssociationInstaller().IsNotInstalled());

                // The menu item is matched by its exact text, including the line break inside it.
                window.Click("Ассоциировать приложение с соответствующими\r\nтипами файлов");
                Assert.False(new ApplicationAssociationInstaller().IsNotInstalled());
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndRemovesItsTempFiles()
        {
            // There is no using block here because Exit itself disposes the form, as the assertion
            // below checks.
            var window = new ViewerWindow();
            var temp = AppContext.TempFileRepository.CreateTempFile(".txt");
            File.WriteAllText(temp, "temp");

            window.Click("Выход");
            Assert.True(window.Form.IsDisposed);
            Assert.False(File.Exists(temp));
        }
    }
}
