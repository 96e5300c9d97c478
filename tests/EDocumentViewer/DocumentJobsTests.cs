/*
 * Drives the viewer's main form through ViewerWindow: it opens documents and refuses bad files,
 * hands the content and the certificate to the desktop opener, asks before opening executable
 * content, exports through save dialogs, and checks signatures. Each test gets a fresh temporary
 * folder, created in the constructor and deleted with everything in it by Dispose. Opened puts a
 * fake xdg-open in that folder at the front of PATH, so whatever the form opens is copied to a
 * known file, which WaitFor then reads. TrustedTestCA lets the sample's signer chain to a trusted
 * root.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using com.aldalin.brasalor.EDocumentViewer.Forms.Controls;
using DevExpress.XtraEditors;
using Xunit;

namespace com.aldalin.brasalor.Tests.EDocumentViewer
{
    public class DocumentJobsTests : IClassFixture<TrustedTestCA>, IDisposable
    {
        private static readonly string Sample = EDocuments.DataPath("sample.edoc");
        /// <summary>
        /// The GUID in N format (32 hex digits without dashes) gives each test instance its own
        /// folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public DocumentJobsTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private string Write(string name, string text)
        {
            var path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Puts an xdg-open first on PATH that copies the file it is given to Opened, as the desktop's handler would open it.
        /// </summary>
        private string Opened()
        {
            var opened = Path.Combine(folder, "opened");
            // PATH entries are joined with ":", the Unix separator, and the folder goes first so
            // this xdg-open is found before any other.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            // The script copies to a .tmp name and then renames it, so the opened file only
            // appears once it is complete. WaitFor polls for that file, so it never reads a
            // half-written copy.
            Write("xdg-open", "#!/bin/sh\ncp \"$1\" '" + opened + ".tmp' && mv '" + opened + ".tmp' '" + opened + "'\n");
            File.SetAttributes(Path.Combine(folder, "xdg-open"), (FileAttributes)unchecked((int)0x80000000 | (0755 << 16)));
            return opened;
        }

        private static byte[] WaitFor(string path)
        {
            // This polls up to 100 times at 100 ms, about ten seconds. If the file still does not
            // exist, ReadAllBytes throws and the test fails.
            for (var i = 0; i < 100 && !File.Exists(path); i++) Thread.Sleep(100);
            return File.ReadAllBytes(path);
        }

        [Fact]
        public void OpensADocumentAndRefusesOtherFiles()
        {
            using (var window = new ViewerWindow(Sample))
            {
                // The size label counts the content bytes: the text in EDocuments.Content is 36
                // bytes in UTF-8, plus a trailing newline in the sample, which gives 37.
                Assert.Equal("sample.edoc - EDocumentViewer", window.Form.Text);
                Assert.Equal("contract.txt", window.Control<LabelControl>("lcName").Text);
                Assert.Equal("[.txt]", window.Control<LabelControl>("lcContentType").Text);
                Assert.Equal("37 байт", window.Control<LabelControl>("lcSize").Text);
                Assert.Equal("Договор поставки оборудования для кассовых аппаратов", window.Control<LabelControl>("lcDescription").Text);
                Assert.Equal("18.12.2026 10:15", window.Control<LabelControl>("lcSigningDateTime").Text);
                Assert.Equal("signer", window.Control<LabelControl>("lcCertificateDescription").Text);
                // With a signed document loaded, all five action buttons are enabled.
                Assert.All(new[] { "sbOpenDocument", "sbExportDocument", "sbCheckSignature", "sbOpenCertificate", "sbExportCertificate" },
                    name => Assert.True(window.Control<SimpleButton>(name).Enabled, name));

                var notEDocument = Write("notes.edoc", "<Notes>nothing signed</Notes>");
                var opened = true;
                // The timer answers the message box with Cancel. Single checks that exactly one
                // box appeared, and the open call reports false for XML that is not an e-document.
                var boxes = ViewerWindow.Answering(ViewerWindow.Cancel, () => opened = window.Form.OpenEDocumentSilently(notEDocument));
                Assert.False(opened);
                Assert.Contains("Файл 'notes.edoc' не является электронным документом.", ViewerWindow.Texts(boxes.Single()));
                // The sample stays open, and its signature is the one checked.
                Assert.Equal("sample.edoc - EDocumentViewer", window.Form.Text);
                // The sample signer gives WARNING overall, just as in the CryptoCore tests.
                window.Control<SimpleButton>("sbCheckSignature").PerformClick();
                Assert.Equal("WARNING", window.Controls.OfType<SignatureVerificationResultViewer>().Single().Value.Status);

                // An unsigned document still opens. Only the certificate actions go away, and its
                // signature can still be checked, which fails.
                var unsigned = Write("unsigned.edoc", EDocuments.Unsigned());
                Assert.True(window.Form.OpenEDocumentSilently(unsigned));
                Assert.False(window.Control<SimpleButton>("sbOpenCertificate").Enabled);
                Assert.Equal("значение не указано", window.Control<LabelControl>("lcCertificateDescription").Text);
                Assert.True(window.Control<SimpleButton>("sbCheckSignature").Enabled);

                // A missing file gives its own message, not the one for a file that is not an
                // e-document.
                boxes = ViewerWindow.Answering(ViewerWindow.Cancel, () => opened = window.Form.OpenEDocumentSilently(Path.Combine(folder, "missing.edoc")));
                Assert.False(opened);
                Assert.Contains("Не удалось открыть электронный документ 'missing.edoc'.", ViewerWindow.Texts(boxes.Single()));
            }
        }

        [Fact]
        public void OpensTheContentAndTheCertificateWithTheirApplications()
        {
            var opened = Opened();
            using (var window = new ViewerWindow(Sample))
            {
                // The received bytes are the content followed by a newline, the same bytes that
                // the export test reads back from the saved file.
                window.Form.OpenDocumentSilently();
                Assert.Equal(EDocuments.Content.Concat(new[] { (byte)'\n' }), WaitFor(opened));
                // The file is deleted so the next WaitFor waits for the certificate copy instead
                // of returning the content file at once.
                File.Delete(opened);

                window.Control<SimpleButton>("sbOpenCertificate").PerformClick();
                // The certificate reaches the opener as the raw DER bytes of the signer's
                // certificate.
                Assert.Equal(EDocuments.Certificate("signer.pfx").RawData, WaitFor(opened));
            }
        }

        [Fact]
        public void ExecutableContentAsksBeforeItIsOpened()
        {
            // Changing the bracketed type to [.sh] marks the content as executable.
            var script = Write("script.edoc", EDocuments.Unsigned().Replace("[.txt]", "[.sh]"));
            using (var window = new ViewerWindow(script))
            {
                // The number of files in the temporary folder is counted before and after. An
                // equal count shows that declining the question left no content file behind.
                var files = Directory.GetFiles(Path.GetTempPath()).Length;
                var boxes = ViewerWindow.Answering(ViewerWindow.Cancel, () => window.Form.OpenDocumentSilently());
                Assert.Contains(ViewerWindow.Texts(boxes.Single()), x => x.Contains("Файл документа типа '.sh' является исполняемым"));
                Assert.Equal(files, Directory.GetFiles(Path.GetTempPath()).Length);
            }
        }

        [Fact]
        public void ExportsTheContentAndTheCertificate()
        {
            using (var window = new ViewerWindow(Sample))
            {
                var content = Path.Combine(folder, "content.txt");
                // SaveAs types the path into the save dialog and presses Save. The saved bytes
                // equal the content with its trailing newline.
                ViewerWindow.Answering(x => ViewerWindow.SaveAs(x, content), () => window.Form.ExportDocument());
                Assert.Equal(EDocuments.Content.Concat(new[] { (byte)'\n' }), File.ReadAllBytes(content));

                var certificate = Path.Combine(folder, "signer.cer");
                // The certificate is exported as its raw DER bytes.
                ViewerWindow.Answering(x => ViewerWindow.SaveAs(x, certificate), () => window.Control<SimpleButton>("sbExportCertificate").PerformClick());
                Assert.Equal(EDocuments.Certificate("signer.pfx").RawData, File.ReadAllBytes(certificate));
            }
        }

        [Fact]
        public void ChecksTheSignatureOfTrustedAndTamperedDocuments()
        {
            // Changing the name inside a signed document breaks the signature while the
            // certificate itself still checks out.
            var tampered = Write("tampered.edoc", EDocuments.Signed("signer.pfx").Replace("<Name>contract.txt</Name>", "<Name>changed.txt</Name>"));
            using (var window = new ViewerWindow(Sample))
            {
                var viewer = window.Controls.OfType<SignatureVerificationResultViewer>().Single();
                Assert.False(viewer.Expanded);
                // The container's height is read before the check so the growth after expanding
                // can be compared.
                var collapsedHeight = window.Control<Control>("navBarGroupControlContainer3").Height;

                window.Control<SimpleButton>("sbCheckSignature").PerformClick();
                Assert.True(viewer.Expanded);
                Assert.Equal("WARNING", viewer.Value.Status);
                // Each status line shows its item's message as the label's tooltip.
                Assert.Equal(viewer.Value.SignatureValid.Message, window.Control<LabelControl>("lcSignatureValid").ToolTip);
                Assert.Equal(viewer.Value.CertificateRevocationValid.Message, window.Control<LabelControl>("lcCertificateRevocation").ToolTip);
                // Expanding the viewer makes the group container exactly 166 - 30 = 136 pixels
                // taller.
                Assert.Equal(collapsedHeight + 166 - 30, window.Control<Control>("navBarGroupControlContainer3").Height);

                // The window enables hints when it is activated, which takes a window manager.
                viewer.HintsEnabled = true;
                var line = window.Control<LabelControl>("lcCertificateIssuer");
                // OnClick is protected, so reflection invokes it on the label to stand in for a
                // mouse click. The hint is then found among the open forms by its type name.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(line, new object[] { EventArgs.Empty });
                var hint = Application.OpenForms.Cast<Form>().Single(x => x.GetType().Name == "HintWindow");
                Assert.Equal(line.PointToScreen(Point.Empty), hint.Location);
                Assert.True(hint.Width >= line.Width && hint.Height >= line.Height);

                window.Form.OpenEDocumentSilently(tampered);
                // Opening another document clears the previous check result back to NOT_DEFINED.
                Assert.Equal("NOT_DEFINED", viewer.Value.Status);
                window.Control<SimpleButton>("sbCheckSignature").PerformClick();
                Assert.Equal("FAILED", viewer.Value.SignatureValid.Status);
                Assert.Equal("OK", viewer.Value.CertificateIssuerValid.Status);
                Assert.Equal("FAILED", viewer.Value.Status);
            }
        }
    }
}
