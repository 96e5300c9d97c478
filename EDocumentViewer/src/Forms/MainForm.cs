/*
 * MainForm is the viewer window for electronic document files. It reads one XML file, deserializes
 * it into an EDocumentPrototype, pulls the signing certificate out of the same text, and shows the
 * name, type, size, note, signing time and certificate. From there the user can open or export the
 * embedded content, open or export the certificate, or check the signature. Four fields hold the
 * open document (raw text, prototype, file type, certificate); UpdateControlState redraws labels
 * and enables buttons from them. Slow actions run inside a notification window from
 * AppContext.NotificationFormManager, and the startup command runs in Load rather than in the
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using com.aldalin.brasalor.Commons.Helpers;
using com.aldalin.brasalor.Commons.Helpers.CommonObjects;
using com.aldalin.brasalor.Commons.Helpers.Objects;
using com.aldalin.brasalor.Commons.Logging;
using com.aldalin.brasalor.Commons.Reflections.Assemblies;
using com.aldalin.brasalor.Commons.Serialization.XML;
using com.aldalin.brasalor.CryptoCore.Core;
using com.aldalin.brasalor.CryptoCore.EDocument;
using com.aldalin.brasalor.CryptoCore.EDocument.Checker;
using com.aldalin.brasalor.CryptoCore.Providers;
using com.aldalin.brasalor.CryptoCore.XmlContainers;
using com.aldalin.brasalor.EDocumentViewer.Classes;
using AppContext = com.aldalin.brasalor.EDocumentViewer.Classes.AppContext;
using com.aldalin.brasalor.EDocumentViewer.Classes.ApplicationCommands;
using com.aldalin.brasalor.EDocumentViewer.Classes.ApplicationCommands.Commands;
using com.aldalin.brasalor.EDocumentViewer.Classes.FileAssociations;
using com.aldalin.brasalor.EDocumentViewer.Classes.Providers;
using com.aldalin.brasalor.EDocumentViewer.Properties;
using FormsAppCommonsNotificationForm = com.aldalin.brasalor.FormsAppCommons.NotificationForm;
using com.aldalin.brasalor.FormsAppCommons.Extensions;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace com.aldalin.brasalor.EDocumentViewer.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Used as the temp-file extension and export-dialog default for the certificate, and to
        /// pick the icon of the certificate label.
        /// </summary>
        private const string PublicKeyCertificateDefaultExtension = ".cer";

        private readonly ApplicationAssociationInstaller applicationAssociationInstaller;
        /// <summary>
        /// Built from the startup arguments in the constructor; Load executes it only when it is
        /// not null.
        /// </summary>
        private readonly IApplicationCommand command;
		
        /// <summary>
        /// Raw XML of the open document, kept for signature checking; the Check Signature button
        /// and menu item are enabled only while it is not empty.
        /// </summary>
        private string eDocument;
        /// <summary>
        /// InitializeControls sets an empty prototype so UpdateControlState has data to read before
        /// any file is opened.
        /// </summary>
        private EDocumentPrototype eDocumentPrototype;
		
        /// <summary>
        /// Extension that FileTypeProvider gives for the content type; it selects the icons, names
        /// the temp file and fills the export filter.
        /// </summary>
        private string fileType;
        
        /// <summary>
        /// Certificate taken from the document's signature; while null, the certificate buttons are
        /// disabled and the certificate export dialog is left unset.
        /// </summary>
        private X509Certificate2 EDocumentCertificate { get; set; }

        private ICryptoCore CryptoCore { get; set; }

        /// <summary>
        /// Raised at the end of Load, after the association check and the startup command have run.
        /// </summary>
        public event EventHandler InitializationDone;

        /// <summary>
        /// Shell function that reports whether opening files with the given extension can run code;
        /// OpenDocumentSilently asks it before launching content.
        /// </summary>
        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool AssocIsDangerous(string pszAssoc);

        /// <summary>
        /// AppContext is initialized with this form before anything else, then the designer
        /// controls, the crypto core, the association installer and the argument parser are set up;
        /// Settings and Help are hidden from the menu.
        /// </summary>
        public MainForm(params string[] commandArguments)
        {
            AppContext.Initialize(this);
            InitializeComponent();
            var cryptoProvider = new CryptoProvider().Init(new CryptoProviderParametersProvider().GetCryptoParameters());
            CryptoCore = new CryptoCoreImplementation(cryptoProvider);
            applicationAssociationInstaller = new ApplicationAssociationInstaller();
            bbiSettings.Visibility = BarItemVisibility.Never;
            bsiHelp.Visibility = BarItemVisibility.Never;

            command = new CommandArgumentsParser(commandArguments).Parse();

            // Shows the empty state; nothing is opened here even if the arguments name a file.
            InitializeControls();
        }

        private void InitializeControls()
        {
            Text = "EDocumentViewer";
            eDocumentPrototype = new EDocumentPrototype();
            UpdateControlState();
            // The result viewer starts collapsed, which also triggers the Signature group height
            // recalculation.
            signatureVerificationResultViewer.Expanded = false;
        }

        private void MainFormLoad(object sender, EventArgs e)
        {
            var assemblyVersionDescription = AssemblyHelper.FetchVersionDescription(System.Reflection.Assembly.GetExecutingAssembly());
            // Replaces the designer placeholder caption with the product version of the running
            // assembly.
            bsiVersion.Caption = "Версия приложения: {0}".FillWith(assemblyVersionDescription.ProductVersion);

            // Passing true installs the .edoc association only when the installer reports it
            // missing; failures end in a message box, not an exception.
            InstallEdocApplicationAssociation(true);
            
            if(command.IsNotNull())
            {
                command.Execute();
            }

            // The delegate is copied once so the null check and the raise use the same handler
            // list.
            var initializationDone = InitializationDone;
            if (initializationDone.IsNotNull())
            {
                initializationDone.RaiseEvent(this, EventArgs.Empty);
            }

            // Brings the window to the front after the startup work.
            Activate();
        }

        private void BbiOpenItemClick(object sender, ItemClickEventArgs e)
        {
            if (edocOpenDialog.ShowDialog() == DialogResult.OK)
            {
                // A cancelled dialog leaves the current document unchanged.
                OpenEDocument(edocOpenDialog.FileName);
            }
        }

        private void BbiExitItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        public void OpenEDocument(string path)
        {
            // The bool result of the silent method is discarded here; errors are already reported
            // by it.
            AppContext.NotificationFormManager.CreateForm("Пожалуйста, подождите.\r\nИдет открытие электронного документа.").For(() => OpenEDocumentSilently(path)).SetParent(this).ExecuteWrapedCodeWithNotification();
        }

        /// <summary>
        /// Метод для открытия электронного документа <paramref name="path"/>  без упаковки в нотификацию
        /// </summary>
        /// <param name="path">путь к элктронному документу для открытия</param>
        /// <returns>в случае удачного открытия <code>true</code></returns>
        public bool OpenEDocumentSilently(string path)
        {
            try
            {
                // Everything is read first, so a file that fails leaves the open document as it is.
                var text = FileHelper.ReadText(path);
                // Throws on malformed XML, which the catch below reports with the matching
                // message.
                var prototype = new XmlSerializationHelper<EDocumentPrototype>().Deserialize(text);
                var type = new FileTypeProvider().Get(prototype.Content.Type);
                
                // The same text is parsed a second time as an XML document only to extract the
                // signature certificate.
                var edocDocument = new EDocumentXmlDocument(text);
                var certificate = edocDocument.ExtractSignatureCertificate();

                eDocument = text;
                eDocumentPrototype = prototype;
                fileType = type;
                EDocumentCertificate = certificate;

                // Title example: opening C:\docs\act.edoc gives "act.edoc - EDocumentViewer".
                Text = "{0} - {1}".FillWith(Path.GetFileName(path), "EDocumentViewer");

                // The export dialogs are filled from the new fields before the controls are
                // refreshed.
                InitializeDocumentExportDialog();
                InitializeCertificateExportDialog();
                UpdateControlState();

                Activate();

                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                // FormatException selects the wrong-format text; every other failure gets the
                // generic open error. A new TopMost owner keeps the box above other windows and is
                // disposed with it.
                using (var owner = new Form { TopMost = true })
                {
                    MessageBox.Show(owner, string.Format(ex is FormatException ? Resources.EdocFileWrongFormat : Resources.EdocOpenFileError, Path.GetFileName(path)), Resources.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            return false;
        }

        /// <summary>
        /// Обновление состояний кнопок в соответствии с данными электронного документа
        /// </summary>
        private void UpdateControlState()
        {
            // Reads only the form fields, so it works both for the empty initial state and for a
            // freshly opened document.
            var fileIconProvider = new FileIconProvider();

            nbgDocument.SmallImage = fileIconProvider.GetSmallIcon(fileType).GetImage();
            peLargeIcon.Image = fileIconProvider.GetLargeIcon(fileType).GetImage();

            lcName.SetText(eDocumentPrototype.Name);
            lcContentType.SetText(eDocumentPrototype.Content.Type);
            lcSize.SetText(ByteArrayHelper.SizeToString(eDocumentPrototype.Content.Data));

            // Open and Export of the content are enabled only when the content has data; each menu
            // item mirrors its button.
            sbOpenDocument.Enabled = eDocumentPrototype.Content.Data.IsNotEmpty();
            bbiOpenDocument.Enabled = sbOpenDocument.Enabled;
            
            sbExportDocument.Enabled = eDocumentPrototype.Content.Data.IsNotEmpty();
            bbiExportDocument.Enabled = sbExportDocument.Enabled;

            lcDescription.SetText(eDocumentPrototype.Description);
            lcSigningDateTime.SetText(eDocumentPrototype.SigningDateTime);

            // The certificate label always shows the .cer icon, with or without a certificate.
            lcCertificateDescription.Appearance.Image = fileIconProvider.GetSmallIcon(PublicKeyCertificateDefaultExtension).GetImage();
            // Without a certificate the label shows that there is no value.
            if (EDocumentCertificate.IsNotNull())
            {
                lcCertificateDescription.SetText(EDocumentCertificate.GetNameInfo(X509NameType.SimpleName, false));    
            }
            else
            {
                lcCertificateDescription.SetText(null);
            }
            
            sbOpenCertificate.Enabled = EDocumentCertificate.IsNotNull();
            bbiOpenCertificate.Enabled = sbOpenCertificate.Enabled;

            sbExportCertificate.Enabled = EDocumentCertificate.IsNotNull();
            bbiExportCertificate.Enabled = sbExportCertificate.Enabled;

            sbCheckSignature.Enabled = eDocument.IsNotEmpty();
            bbiCheckSignature.Enabled = sbCheckSignature.Enabled;

            // Drops any earlier verification result so it is not shown against a newly opened
            // document.
            signatureVerificationResultViewer.SetCheckingResult(null);
        }

        private void InitializeDocumentExportDialog()
        {
            // Example: fileType ".pdf" gives the filter "Все файлы (*.*)|*.*|Файл электронного
            // документа (*.pdf)|*.pdf", and FilterIndex 2 preselects the .pdf pair.
            documentExportDialog.DefaultExt = fileType;
            documentExportDialog.Filter = "Все файлы (*.*)|*.*|Файл электронного документа (*{0})|*{0}".FillWith(fileType);
            documentExportDialog.FilterIndex = 2;
            // The suggested file name is the document's own name.
            documentExportDialog.FileName = eDocumentPrototype.Name;
        }

        private void InitializeCertificateExportDialog()
        {
            // An unsigned document has no certificate to export.
            if (EDocumentCertificate == null) return;

            certificateExportDialog.DefaultExt = PublicKeyCertificateDefaultExtension;
            certificateExportDialog.Filter = "Все файлы (*.*)|*.*|Файл электронного документа (*{0})|*{0}".FillWith(PublicKeyCertificateDefaultExtension);
            certificateExportDialog.FilterIndex = 2;

            var subjectName = EDocumentCertificate.GetNameInfo(X509NameType.SimpleName, false);
            // A subject name containing a character illegal in file names, such as '/', is
            // replaced by the certificate serial number; an empty name is used as is.
            if (subjectName.IsNotEmpty() && Path.GetInvalidFileNameChars().Any(x => x.In(subjectName.ToCharArray())))
            {
                certificateExportDialog.FileName = EDocumentCertificate.SerialNumber;
            }
            else
            {
                certificateExportDialog.FileName = subjectName;
            }
        }

        private void LcDescriptionTextChanged(object sender, EventArgs e)
        {
            // The group grows to the label's wrapped height plus 9 pixels; three 13-pixel lines
            // give 39 + 9 = 48.
            nbgDescription.GroupClientHeight = lcDescription.CalcBestSize().Height + 9;
        }

        private void SbOpenDocumentClick(object sender, EventArgs e)
        {
            OpenDocument();
        }
        public void OpenDocument()
        {
            // Runs the silent open inside a notification window owned by this form.
            AppContext.NotificationFormManager.CreateForm("Пожалуйста, подождите.\r\nИдет открытие документа.").For(() => OpenDocumentSilently()).SetParent(this).ExecuteWrapedCodeWithNotification();
        }

        /// <summary>
        /// Метод для открытия документа. Предназначен для встраивания в нотификацию!!!
        /// </summary>
        public void OpenDocumentSilently()
        {
            // The repository names the temp file from fileType, and the extension is read back
            // from that name for the safety check.
            var tempName = AppContext.TempFileRepository.CreateTempFile(fileType);
            var extension = Path.GetExtension(tempName);
            // With no extension, or one whose association can run code, the user must confirm; the
            // default button is No.
            if (string.IsNullOrEmpty(extension) || AssocIsDangerous(extension))
            {
                var answer = MessageBox.Show(("Файл документа типа '{0}' является исполняемым или может запускать программы.\r\n" + "Открыть его?")
                    .FillWith(extension), Resources.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (answer != DialogResult.Yes)
                {
                    return;
                }
            }
            // Content is written to disk only after the check has passed or been confirmed.
            FileHelper.SaveData(eDocumentPrototype.Content.Data, tempName);
            OpenFileWithAssociatedApplication(tempName);
        }

        private void SbExportDocumentClick(object sender, EventArgs e)
        {
            ExportDocument();
        }

        public void ExportDocument()
        {
            // The save dialog is shown first; only the write runs inside the notification.
            if (documentExportDialog.ShowDialog() == DialogResult.OK)
            {
                AppContext.NotificationFormManager.CreateForm("Пожалуйста, подождите.\r\nИдет экспорт документа.").For(() =>
                {
                    FileHelper.SaveData(eDocumentPrototype.Content.Data, documentExportDialog.FileName);
                }).SetParent(this).ExecuteWrapedCodeWithNotification();
            }
        }

        private void LcCertificateDescriptionSizeChanged(object sender, EventArgs e)
        {
            // Keeps the caption on the same text baseline as the value label whenever the value
            // label changes size.
            lcCertificateDescriptionCaption.MoveToBaseLine(lcCertificateDescription.GetBaseLine());
        }

        private void SbOpenCertificateClick(object sender, EventArgs e)
        {
            OpenCertificate();
        }
		
        private void OpenCertificate()
        {
            AppContext.NotificationFormManager.CreateForm("Пожалуйста, подождите.\r\nИдет открытие регистрационного свидетельства.").For(() =>
            {
                // The raw certificate bytes go to a temp .cer file, which is then handed to the
                // system's associated viewer.
                var tempName = AppContext.TempFileRepository.CreateTempFile(PublicKeyCertificateDefaultExtension);
                FileHelper.SaveData(EDocumentCertificate.GetRawCertData(), tempName);
                OpenFileWithAssociatedApplication(tempName);
            }).SetParent(this).ExecuteWrapedCodeWithNotification();
        }
	
        private void SbExportCertificateClick(object sender, EventArgs e)
        {
            ExportCertificate();
        }
		
        private void ExportCertificate()
        {
            if (certificateExportDialog.ShowDialog() == DialogResult.OK)
            {
                 // The certificate bytes are written to the path chosen in the dialog.
                 AppContext.NotificationFormManager.CreateForm("Пожалуйста, подождите.\r\nИдет экспорт регистрационного свидетельства.").For(() => FileHelper.SaveData(EDocumentCertificate.GetRawCertData(), certificateExportDialog.FileName)).SetParent(this).ExecuteWrapedCodeWithNotification();
            }
        }

        private void MainFormFormClosed(object sender, FormClosedEventArgs e)
        {
            // Temp files created for opened content and certificates are cleared when the window
            // closes.
            AppContext.TempFileRepository.Clear();
        }
        private void SignatureVerificationResultViewerExpandedChanged(object sender, EventArgs e)
        {
            NbgSignatureAutoSize();
        }

        private void PcSignatureTopBaseSizeChanged(object sender, EventArgs e)
        {
            NbgSignatureAutoSize();
        }

        /// <summary>
        /// Выставляет высоту нав бар группы "Подпись" в соответствии с состоянием
        /// </summary>
        private void NbgSignatureAutoSize()
        {
            // Example with the designer sizes: top panel 67 + viewer top 32 + viewer height 166 +
            // viewer left 8 as bottom padding + default margin 3 = 276, the designer's starting
            // height.
            nbgSignature.GroupClientHeight = pcSignatureTopBase.Height + signatureVerificationResultViewer.Location.Y + signatureVerificationResultViewer.Size.Height + signatureVerificationResultViewer.Location.X + pcSignatureMain.Margin.Bottom;
        }

        private void SbCheckSignatureClick(object sender, EventArgs e)
        {
            CheckSignature();
        }
        private void CheckSignature()
        {
            AppContext.NotificationFormManager.CreateForm("Пожалуйста, подождите.\r\nИдет проверка подписи электронного документа.").For(() =>
            {
                // The check runs on the raw XML text, not on the prototype; expanding the viewer
                // afterwards fires ExpandedChanged, which resizes the group.
                SignatureCheckingResult checkingResult = CryptoCore.CheckEDocument(eDocument);
                signatureVerificationResultViewer.SetCheckingResult(checkingResult);
                signatureVerificationResultViewer.Expanded = true;
            }).SetParent(this).ExecuteWrapedCodeWithNotification();
        }

        private void BbiOpenDocumentItemClick(object sender, ItemClickEventArgs e)
        {
            OpenDocument();
        }

        private void BbiExportDocumentItemClick(object sender, ItemClickEventArgs e)
        {
            ExportDocument();
        }

        private void BbiCheckSignatureItemClick(object sender, ItemClickEventArgs e)
        {
            CheckSignature();
        }

        private void BbiOpenCertificateItemClick(object sender, ItemClickEventArgs e)
        {
            OpenCertificate();
        }

        private void BbiExportCertificateItemClick(object sender, ItemClickEventArgs e)
        {
            ExportCertificate();
        }

        private void BbiAssociateAplicationItemClick(object sender, ItemClickEventArgs e)
        {
            // Passing false installs the association again even if it is already present.
            AppContext.NotificationFormManager.CreateForm("Пожалуйста, подождите.\r\nИдет ассоциирование приложения.").For(() => InstallEdocApplicationAssociation(false)).SetParent(this).ExecuteWrapedCodeWithNotification();
        }

        private void BbiSettingsItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void BbiOpenHelpItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void BbiAboutItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void MainFormDeactivate(object sender, EventArgs e)
        {
            // Viewer hints are switched off while the window is inactive and back on when it is
            // activated again.
            signatureVerificationResultViewer.HintsEnabled = false;
        }

        private void MainFormActivated(object sender, EventArgs e)
        {
            signatureVerificationResultViewer.HintsEnabled = true;
        }

        private void InstallEdocApplicationAssociation(bool checkIfInstalled)
        {
            try
            {
                // false (menu command) installs unconditionally; true (startup) installs only when
                // IsNotInstalled reports it missing.
                if(!checkIfInstalled)
                {
                    applicationAssociationInstaller.Install();
                }
                else
                {
                    if(applicationAssociationInstaller.IsNotInstalled())
                    {
                        applicationAssociationInstaller.Install();
                    }
                }
            }
            catch (Exception e)
            {
                var msg = "Произошла ошибка при ассоциировании файлов '.edoc' приложению 'EDocumentViewer'";
                // Security and access exceptions add a note about missing account rights; all
                // other failures show only the general text.
                if (e is System.Security.SecurityException || e is UnauthorizedAccessException)
                {
                    msg += " - вашей учетной записи не хватает прав доступа.";
                }
                MessageBox.Show(msg, "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } 
        }

        /// <summary>
        /// Запускает  указанный файл <paramref name="fileName"/> с ассоциированным для него приложением,
        /// если ассоциации не произошло выводит сообщение об этом
        /// </summary>
        /// <param name="fileName">имя файла с путем</param>
        public void OpenFileWithAssociatedApplication(string fileName)
        {
            try
            {
                // In .NET Framework this uses shell execution, so a file path launches the
                // application associated with its extension. Mono's shell execution runs only
                // programs, so on Unix the desktop's file handler, xdg-open, is called for it.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start("xdg-open", "\"" + fileName + "\"");
                else
                    Process.Start(fileName);
            }
            catch (Exception ex)
            {
                // Error code 1155 gets the message that no program can open the file; any other
                // failure shows the file name and the exception message.
                if (ex is Win32Exception win32Exception && win32Exception.NativeErrorCode == 1155)
                {
                    //если запрошенный тип файла не ассоциирован ни с одним приложением - выводим ошибку
                    MessageBox.Show(("Указанный вами файл: {0} не может быть открыт автоматически.\r\n" + "Система не может определить программу для его открытия.")
                        .FillWith(fileName));
                }
                else
                {
                    MessageBox.Show("Произошла ошибка во время попытки открытия указанного вами файла: {0}\r\n{1}".FillWith(fileName, ex.Message));
                }
            }
        }
    }
}
