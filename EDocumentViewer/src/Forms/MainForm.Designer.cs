namespace com.aldalin.brasalor.EDocumentViewer.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgDocument = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.sbExportDocument = new DevExpress.XtraEditors.SimpleButton();
            this.sbOpenDocument = new DevExpress.XtraEditors.SimpleButton();
            this.lcName = new DevExpress.XtraEditors.LabelControl();
            this.peLargeIcon = new DevExpress.XtraEditors.PictureEdit();
            this.lcSize = new DevExpress.XtraEditors.LabelControl();
            this.lcNameCaption = new DevExpress.XtraEditors.LabelControl();
            this.lcContentType = new DevExpress.XtraEditors.LabelControl();
            this.lcContentTypeCaption = new DevExpress.XtraEditors.LabelControl();
            this.lcSizeCaption = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.lcDescription = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.pcSignatureMain = new DevExpress.XtraEditors.PanelControl();
            this.signatureVerificationResultViewer = new com.aldalin.brasalor.EDocumentViewer.Forms.Controls.SignatureVerificationResultViewer();
            this.sbCheckSignature = new DevExpress.XtraEditors.SimpleButton();
            this.pcSignatureTopBase = new DevExpress.XtraEditors.PanelControl();
            this.pcSignatureTopButtons = new DevExpress.XtraEditors.PanelControl();
            this.sbOpenCertificate = new DevExpress.XtraEditors.SimpleButton();
            this.sbExportCertificate = new DevExpress.XtraEditors.SimpleButton();
            this.pcSignatureTopLabels = new DevExpress.XtraEditors.PanelControl();
            this.lcSigningDateTimeCaption = new DevExpress.XtraEditors.LabelControl();
            this.lcCertificateDescriptionCaption = new DevExpress.XtraEditors.LabelControl();
            this.lcCertificateDescription = new DevExpress.XtraEditors.LabelControl();
            this.lcSigningDateTime = new DevExpress.XtraEditors.LabelControl();
            this.nbgDescription = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbgSignature = new DevExpress.XtraNavBar.NavBarGroup();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.bsiFile = new DevExpress.XtraBars.BarSubItem();
            this.bbiOpen = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExit = new DevExpress.XtraBars.BarButtonItem();
            this.bsiDocument = new DevExpress.XtraBars.BarSubItem();
            this.bbiOpenDocument = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportDocument = new DevExpress.XtraBars.BarButtonItem();
            this.bsiSignature = new DevExpress.XtraBars.BarSubItem();
            this.bbiCheckSignature = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOpenCertificate = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportCertificate = new DevExpress.XtraBars.BarButtonItem();
            this.bsiTools = new DevExpress.XtraBars.BarSubItem();
            this.bbiAssociateAplication = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSettings = new DevExpress.XtraBars.BarButtonItem();
            this.bsiHelp = new DevExpress.XtraBars.BarSubItem();
            this.bbiOpenHelp = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barStatusBar = new DevExpress.XtraBars.Bar();
            this.bsiVersion = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.edocOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.documentExportDialog = new System.Windows.Forms.SaveFileDialog();
            this.certificateExportDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peLargeIcon.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            this.navBarGroupControlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSignatureMain)).BeginInit();
            this.pcSignatureMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSignatureTopBase)).BeginInit();
            this.pcSignatureTopBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSignatureTopButtons)).BeginInit();
            this.pcSignatureTopButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSignatureTopLabels)).BeginInit();
            this.pcSignatureTopLabels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.navBarControl);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(0, 22);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(394, 481);
            this.panelControl.TabIndex = 0;
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.nbgDocument;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgDocument,
            this.nbgDescription,
            this.nbgSignature});
            this.navBarControl.Location = new System.Drawing.Point(2, 2);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 390;
            this.navBarControl.Size = new System.Drawing.Size(390, 477);
            this.navBarControl.TabIndex = 0;
            this.navBarControl.Text = "navBarControl";
            // 
            // nbgDocument
            // 
            this.nbgDocument.Caption = "Документ";
            this.nbgDocument.ControlContainer = this.navBarGroupControlContainer1;
            this.nbgDocument.Expanded = true;
            this.nbgDocument.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.nbgDocument.GroupClientHeight = 92;
            this.nbgDocument.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbgDocument.Name = "nbgDocument";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.sbExportDocument);
            this.navBarGroupControlContainer1.Controls.Add(this.sbOpenDocument);
            this.navBarGroupControlContainer1.Controls.Add(this.lcName);
            this.navBarGroupControlContainer1.Controls.Add(this.peLargeIcon);
            this.navBarGroupControlContainer1.Controls.Add(this.lcSize);
            this.navBarGroupControlContainer1.Controls.Add(this.lcNameCaption);
            this.navBarGroupControlContainer1.Controls.Add(this.lcContentType);
            this.navBarGroupControlContainer1.Controls.Add(this.lcContentTypeCaption);
            this.navBarGroupControlContainer1.Controls.Add(this.lcSizeCaption);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(382, 85);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // sbExportDocument
            // 
            this.sbExportDocument.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sbExportDocument.Location = new System.Drawing.Point(196, 60);
            this.sbExportDocument.Name = "sbExportDocument";
            this.sbExportDocument.Size = new System.Drawing.Size(183, 23);
            this.sbExportDocument.TabIndex = 25;
            this.sbExportDocument.Text = "Экспортировать документ";
            this.sbExportDocument.Click += new System.EventHandler(this.SbExportDocumentClick);
            // 
            // sbOpenDocument
            // 
            this.sbOpenDocument.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sbOpenDocument.Location = new System.Drawing.Point(7, 60);
            this.sbOpenDocument.Name = "sbOpenDocument";
            this.sbOpenDocument.Size = new System.Drawing.Size(183, 23);
            this.sbOpenDocument.TabIndex = 24;
            this.sbOpenDocument.Text = "Открыть документ";
            this.sbOpenDocument.Click += new System.EventHandler(this.SbOpenDocumentClick);
            // 
            // lcName
            // 
            this.lcName.Location = new System.Drawing.Point(149, 3);
            this.lcName.Name = "lcName";
            this.lcName.Size = new System.Drawing.Size(106, 13);
            this.lcName.TabIndex = 21;
            this.lcName.Text = "значение не указано";
            // 
            // peLargeIcon
            // 
            this.peLargeIcon.Location = new System.Drawing.Point(8, 10);
            this.peLargeIcon.Name = "peLargeIcon";
            this.peLargeIcon.Properties.NullText = " ";
            this.peLargeIcon.Size = new System.Drawing.Size(40, 40);
            this.peLargeIcon.TabIndex = 17;
            // 
            // lcSize
            // 
            this.lcSize.Location = new System.Drawing.Point(149, 41);
            this.lcSize.Name = "lcSize";
            this.lcSize.Size = new System.Drawing.Size(106, 13);
            this.lcSize.TabIndex = 23;
            this.lcSize.Text = "значение не указано";
            // 
            // lcNameCaption
            // 
            this.lcNameCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcNameCaption.Location = new System.Drawing.Point(56, 3);
            this.lcNameCaption.Name = "lcNameCaption";
            this.lcNameCaption.Size = new System.Drawing.Size(87, 13);
            this.lcNameCaption.TabIndex = 18;
            this.lcNameCaption.Text = "Наименование:";
            // 
            // lcContentType
            // 
            this.lcContentType.Location = new System.Drawing.Point(149, 22);
            this.lcContentType.Name = "lcContentType";
            this.lcContentType.Size = new System.Drawing.Size(106, 13);
            this.lcContentType.TabIndex = 22;
            this.lcContentType.Text = "значение не указано";
            // 
            // lcContentTypeCaption
            // 
            this.lcContentTypeCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcContentTypeCaption.Location = new System.Drawing.Point(120, 22);
            this.lcContentTypeCaption.Name = "lcContentTypeCaption";
            this.lcContentTypeCaption.Size = new System.Drawing.Size(23, 13);
            this.lcContentTypeCaption.TabIndex = 19;
            this.lcContentTypeCaption.Text = "Тип:";
            // 
            // lcSizeCaption
            // 
            this.lcSizeCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcSizeCaption.Location = new System.Drawing.Point(98, 41);
            this.lcSizeCaption.Name = "lcSizeCaption";
            this.lcSizeCaption.Size = new System.Drawing.Size(45, 13);
            this.lcSizeCaption.TabIndex = 20;
            this.lcSizeCaption.Text = "Размер:";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.lcDescription);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(382, 20);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // lcDescription
            // 
            this.lcDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDescription.Location = new System.Drawing.Point(10, 3);
            this.lcDescription.Name = "lcDescription";
            this.lcDescription.Size = new System.Drawing.Size(366, 13);
            this.lcDescription.TabIndex = 1;
            this.lcDescription.Text = "значение не указано";
            this.lcDescription.TextChanged += new System.EventHandler(this.LcDescriptionTextChanged);
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.pcSignatureMain);
            this.navBarGroupControlContainer3.Controls.Add(this.pcSignatureTopBase);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(382, 269);
            this.navBarGroupControlContainer3.TabIndex = 2;
            // 
            // pcSignatureMain
            // 
            this.pcSignatureMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcSignatureMain.Controls.Add(this.signatureVerificationResultViewer);
            this.pcSignatureMain.Controls.Add(this.sbCheckSignature);
            this.pcSignatureMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcSignatureMain.Location = new System.Drawing.Point(0, 67);
            this.pcSignatureMain.Name = "pcSignatureMain";
            this.pcSignatureMain.Size = new System.Drawing.Size(382, 202);
            this.pcSignatureMain.TabIndex = 30;
            // 
            // signatureVerificationResultViewer
            // 
            this.signatureVerificationResultViewer.Expanded = true;
            this.signatureVerificationResultViewer.HintsEnabled = false;
            this.signatureVerificationResultViewer.Location = new System.Drawing.Point(8, 32);
            this.signatureVerificationResultViewer.Name = "signatureVerificationResultViewer";
            this.signatureVerificationResultViewer.Size = new System.Drawing.Size(370, 166);
            this.signatureVerificationResultViewer.TabIndex = 28;
            this.signatureVerificationResultViewer.ExpandedChanged += new System.EventHandler(this.SignatureVerificationResultViewerExpandedChanged);
            // 
            // sbCheckSignature
            // 
            this.sbCheckSignature.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sbCheckSignature.Location = new System.Drawing.Point(101, 3);
            this.sbCheckSignature.Name = "sbCheckSignature";
            this.sbCheckSignature.Size = new System.Drawing.Size(183, 23);
            this.sbCheckSignature.TabIndex = 27;
            this.sbCheckSignature.Text = "Проверить подпись";
            this.sbCheckSignature.Click += new System.EventHandler(this.SbCheckSignatureClick);
            // 
            // pcSignatureTopBase
            // 
            this.pcSignatureTopBase.AutoSize = true;
            this.pcSignatureTopBase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pcSignatureTopBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcSignatureTopBase.Controls.Add(this.pcSignatureTopButtons);
            this.pcSignatureTopBase.Controls.Add(this.pcSignatureTopLabels);
            this.pcSignatureTopBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcSignatureTopBase.Location = new System.Drawing.Point(0, 0);
            this.pcSignatureTopBase.Name = "pcSignatureTopBase";
            this.pcSignatureTopBase.Size = new System.Drawing.Size(382, 67);
            this.pcSignatureTopBase.TabIndex = 29;
            this.pcSignatureTopBase.SizeChanged += new System.EventHandler(this.PcSignatureTopBaseSizeChanged);
            // 
            // pcSignatureTopButtons
            // 
            this.pcSignatureTopButtons.AutoSize = true;
            this.pcSignatureTopButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pcSignatureTopButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcSignatureTopButtons.Controls.Add(this.sbOpenCertificate);
            this.pcSignatureTopButtons.Controls.Add(this.sbExportCertificate);
            this.pcSignatureTopButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcSignatureTopButtons.Location = new System.Drawing.Point(0, 38);
            this.pcSignatureTopButtons.Name = "pcSignatureTopButtons";
            this.pcSignatureTopButtons.Size = new System.Drawing.Size(382, 29);
            this.pcSignatureTopButtons.TabIndex = 29;
            // 
            // sbOpenCertificate
            // 
            this.sbOpenCertificate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sbOpenCertificate.Location = new System.Drawing.Point(7, 3);
            this.sbOpenCertificate.Name = "sbOpenCertificate";
            this.sbOpenCertificate.Size = new System.Drawing.Size(183, 23);
            this.sbOpenCertificate.TabIndex = 26;
            this.sbOpenCertificate.Text = "Открыть свидетельство";
            this.sbOpenCertificate.Click += new System.EventHandler(this.SbOpenCertificateClick);
            // 
            // sbExportCertificate
            // 
            this.sbExportCertificate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sbExportCertificate.Location = new System.Drawing.Point(196, 3);
            this.sbExportCertificate.Name = "sbExportCertificate";
            this.sbExportCertificate.Size = new System.Drawing.Size(183, 23);
            this.sbExportCertificate.TabIndex = 27;
            this.sbExportCertificate.Text = "Экспортировать свидетельство";
            this.sbExportCertificate.Click += new System.EventHandler(this.SbExportCertificateClick);
            // 
            // pcSignatureTopLabels
            // 
            this.pcSignatureTopLabels.AutoSize = true;
            this.pcSignatureTopLabels.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pcSignatureTopLabels.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcSignatureTopLabels.Controls.Add(this.lcSigningDateTimeCaption);
            this.pcSignatureTopLabels.Controls.Add(this.lcCertificateDescriptionCaption);
            this.pcSignatureTopLabels.Controls.Add(this.lcCertificateDescription);
            this.pcSignatureTopLabels.Controls.Add(this.lcSigningDateTime);
            this.pcSignatureTopLabels.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcSignatureTopLabels.Location = new System.Drawing.Point(0, 0);
            this.pcSignatureTopLabels.Name = "pcSignatureTopLabels";
            this.pcSignatureTopLabels.Size = new System.Drawing.Size(382, 38);
            this.pcSignatureTopLabels.TabIndex = 28;
            // 
            // lcSigningDateTimeCaption
            // 
            this.lcSigningDateTimeCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcSigningDateTimeCaption.Location = new System.Drawing.Point(13, 3);
            this.lcSigningDateTimeCaption.Name = "lcSigningDateTimeCaption";
            this.lcSigningDateTimeCaption.Size = new System.Drawing.Size(111, 13);
            this.lcSigningDateTimeCaption.TabIndex = 9;
            this.lcSigningDateTimeCaption.Text = "Время подписания:";
            // 
            // lcCertificateDescriptionCaption
            // 
            this.lcCertificateDescriptionCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcCertificateDescriptionCaption.Location = new System.Drawing.Point(8, 22);
            this.lcCertificateDescriptionCaption.Name = "lcCertificateDescriptionCaption";
            this.lcCertificateDescriptionCaption.Size = new System.Drawing.Size(116, 13);
            this.lcCertificateDescriptionCaption.TabIndex = 10;
            this.lcCertificateDescriptionCaption.Text = "Рег.свидетельство:";
            // 
            // lcCertificateDescription
            // 
            this.lcCertificateDescription.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcCertificateDescription.Location = new System.Drawing.Point(130, 22);
            this.lcCertificateDescription.Name = "lcCertificateDescription";
            this.lcCertificateDescription.Size = new System.Drawing.Size(106, 13);
            this.lcCertificateDescription.TabIndex = 11;
            this.lcCertificateDescription.Text = "значение не указано";
            this.lcCertificateDescription.SizeChanged += new System.EventHandler(this.LcCertificateDescriptionSizeChanged);
            // 
            // lcSigningDateTime
            // 
            this.lcSigningDateTime.Location = new System.Drawing.Point(130, 3);
            this.lcSigningDateTime.Name = "lcSigningDateTime";
            this.lcSigningDateTime.Size = new System.Drawing.Size(106, 13);
            this.lcSigningDateTime.TabIndex = 12;
            this.lcSigningDateTime.Text = "значение не указано";
            // 
            // nbgDescription
            // 
            this.nbgDescription.Caption = "Примечание";
            this.nbgDescription.ControlContainer = this.navBarGroupControlContainer2;
            this.nbgDescription.Expanded = true;
            this.nbgDescription.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.nbgDescription.GroupClientHeight = 22;
            this.nbgDescription.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbgDescription.Name = "nbgDescription";
            // 
            // nbgSignature
            // 
            this.nbgSignature.Caption = "Подпись";
            this.nbgSignature.ControlContainer = this.navBarGroupControlContainer3;
            this.nbgSignature.Expanded = true;
            this.nbgSignature.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.nbgSignature.GroupClientHeight = 276;
            this.nbgSignature.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbgSignature.Name = "nbgSignature";
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMainMenu,
            this.barStatusBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiVersion,
            this.bsiFile,
            this.bbiOpen,
            this.bbiExit,
            this.bsiDocument,
            this.bbiOpenDocument,
            this.bbiExportDocument,
            this.bsiSignature,
            this.bbiCheckSignature,
            this.bbiOpenCertificate,
            this.bbiExportCertificate,
            this.bsiTools,
            this.bbiSettings,
            this.bsiHelp,
            this.bbiAbout,
            this.bbiOpenHelp,
            this.bbiAssociateAplication});
            this.barManager.MainMenu = this.barMainMenu;
            this.barManager.MaxItemId = 19;
            this.barManager.StatusBar = this.barStatusBar;
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "Main menu";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiDocument, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiSignature),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTools, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiHelp, true)});
            this.barMainMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMainMenu.OptionsBar.DisableClose = true;
            this.barMainMenu.OptionsBar.DisableCustomization = true;
            this.barMainMenu.OptionsBar.DrawDragBorder = false;
            this.barMainMenu.OptionsBar.MultiLine = true;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = "Main menu";
            // 
            // bsiFile
            // 
            this.bsiFile.Caption = "Файл";
            this.bsiFile.Id = 3;
            this.bsiFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExit, true)});
            this.bsiFile.Name = "bsiFile";
            // 
            // bbiOpen
            // 
            this.bbiOpen.Caption = "Открыть";
            this.bbiOpen.Id = 4;
            this.bbiOpen.Name = "bbiOpen";
            this.bbiOpen.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbiOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BbiOpenItemClick);
            // 
            // bbiExit
            // 
            this.bbiExit.Caption = "Выход";
            this.bbiExit.Glyph = global::com.aldalin.brasalor.EDocumentViewer.Properties.Resources.bbiExit;
            this.bbiExit.Id = 5;
            this.bbiExit.Name = "bbiExit";
            this.bbiExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbiExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BbiExitItemClick);
            // 
            // bsiDocument
            // 
            this.bsiDocument.Caption = "Документ";
            this.bsiDocument.Id = 6;
            this.bsiDocument.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExportDocument)});
            this.bsiDocument.Name = "bsiDocument";
            // 
            // bbiOpenDocument
            // 
            this.bbiOpenDocument.Caption = "Открыть документ";
            this.bbiOpenDocument.Id = 7;
            this.bbiOpenDocument.Name = "bbiOpenDocument";
            this.bbiOpenDocument.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbiOpenDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BbiOpenDocumentItemClick);
            // 
            // bbiExportDocument
            // 
            this.bbiExportDocument.Caption = "Экспортировать документ";
            this.bbiExportDocument.Id = 8;
            this.bbiExportDocument.Name = "bbiExportDocument";
            this.bbiExportDocument.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbiExportDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BbiExportDocumentItemClick);
            // 
            // bsiSignature
            // 
            this.bsiSignature.Caption = "Подпись";
            this.bsiSignature.Id = 9;
            this.bsiSignature.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCheckSignature),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenCertificate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExportCertificate)});
            this.bsiSignature.Name = "bsiSignature";
            // 
            // bbiCheckSignature
            // 
            this.bbiCheckSignature.Caption = "Проверить подпись";
            this.bbiCheckSignature.Id = 10;
            this.bbiCheckSignature.Name = "bbiCheckSignature";
            this.bbiCheckSignature.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbiCheckSignature.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BbiCheckSignatureItemClick);
            // 
            // bbiOpenCertificate
            // 
            this.bbiOpenCertificate.Caption = "Открыть регистрационное свидетельство";
            this.bbiOpenCertificate.Id = 11;
            this.bbiOpenCertificate.Name = "bbiOpenCertificate";
            this.bbiOpenCertificate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbiOpenCertificate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BbiOpenCertificateItemClick);
            // 
            // bbiExportCertificate
            // 
            this.bbiExportCertificate.Caption = "Экспортировать регистрационное свидетельство";
            this.bbiExportCertificate.Id = 12;
            this.bbiExportCertificate.Name = "bbiExportCertificate";
            this.bbiExportCertificate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbiExportCertificate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BbiExportCertificateItemClick);
            // 
            // bsiTools
            // 
            this.bsiTools.Caption = "Инструменты";
            this.bsiTools.Id = 13;
            this.bsiTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAssociateAplication),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSettings, true)});
            this.bsiTools.Name = "bsiTools";
            // 
            // bbiAssociateAplication
            // 
            this.bbiAssociateAplication.Caption = "Ассоциировать приложение с соответствующими\r\nтипами файлов";
            this.bbiAssociateAplication.Id = 18;
            this.bbiAssociateAplication.Name = "bbiAssociateAplication";
            this.bbiAssociateAplication.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbiAssociateAplication.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BbiAssociateAplicationItemClick);
            // 
            // bbiSettings
            // 
            this.bbiSettings.Caption = "Настройки";
            this.bbiSettings.Id = 14;
            this.bbiSettings.Name = "bbiSettings";
            this.bbiSettings.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbiSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BbiSettingsItemClick);
            // 
            // bsiHelp
            // 
            this.bsiHelp.Caption = "Помощь";
            this.bsiHelp.Id = 15;
            this.bsiHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAbout, true)});
            this.bsiHelp.Name = "bsiHelp";
            // 
            // bbiOpenHelp
            // 
            this.bbiOpenHelp.Caption = "Открыть помощь";
            this.bbiOpenHelp.Id = 17;
            this.bbiOpenHelp.Name = "bbiOpenHelp";
            this.bbiOpenHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbiOpenHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BbiOpenHelpItemClick);
            // 
            // bbiAbout
            // 
            this.bbiAbout.Caption = "О программе";
            this.bbiAbout.Id = 16;
            this.bbiAbout.Name = "bbiAbout";
            this.bbiAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BbiAboutItemClick);
            // 
            // barStatusBar
            // 
            this.barStatusBar.BarName = "Status bar";
            this.barStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatusBar.DockCol = 0;
            this.barStatusBar.DockRow = 0;
            this.barStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiVersion)});
            this.barStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.barStatusBar.OptionsBar.DisableClose = true;
            this.barStatusBar.OptionsBar.DisableCustomization = true;
            this.barStatusBar.OptionsBar.DrawDragBorder = false;
            this.barStatusBar.OptionsBar.UseWholeRow = true;
            this.barStatusBar.Text = "Status bar";
            // 
            // bsiVersion
            // 
            this.bsiVersion.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bsiVersion.Caption = "Версия приложения: x.x.x (x)";
            this.bsiVersion.Id = 0;
            this.bsiVersion.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.bsiVersion.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiVersion.Name = "bsiVersion";
            this.bsiVersion.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(394, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 503);
            this.barDockControlBottom.Size = new System.Drawing.Size(394, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 481);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(394, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 481);
            // 
            // edocOpenDialog
            // 
            this.edocOpenDialog.DefaultExt = "*.edoc";
            this.edocOpenDialog.Filter = "Все файлы (*.*)|*.*|Файл электронного документа (*.edoc)|*.edoc";
            this.edocOpenDialog.FilterIndex = 2;
            this.edocOpenDialog.RestoreDirectory = true;
            this.edocOpenDialog.ShowReadOnly = true;
            this.edocOpenDialog.SupportMultiDottedExtensions = true;
            this.edocOpenDialog.Title = "Выберите электронный документ";
            // 
            // documentExportDialog
            // 
            this.documentExportDialog.FilterIndex = 2;
            this.documentExportDialog.RestoreDirectory = true;
            this.documentExportDialog.SupportMultiDottedExtensions = true;
            this.documentExportDialog.Title = "Выберите путь для экпорта документа";
            // 
            // certificateExportDialog
            // 
            this.certificateExportDialog.FilterIndex = 2;
            this.certificateExportDialog.RestoreDirectory = true;
            this.certificateExportDialog.SupportMultiDottedExtensions = true;
            this.certificateExportDialog.Title = "Выберите путь для экпорта документа";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 526);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDocumentViewer";
            this.Activated += new System.EventHandler(this.MainFormActivated);
            this.Deactivate += new System.EventHandler(this.MainFormDeactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFormFormClosed);
            this.Load += new System.EventHandler(this.MainFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peLargeIcon.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer3.ResumeLayout(false);
            this.navBarGroupControlContainer3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSignatureMain)).EndInit();
            this.pcSignatureMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcSignatureTopBase)).EndInit();
            this.pcSignatureTopBase.ResumeLayout(false);
            this.pcSignatureTopBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSignatureTopButtons)).EndInit();
            this.pcSignatureTopButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcSignatureTopLabels)).EndInit();
            this.pcSignatureTopLabels.ResumeLayout(false);
            this.pcSignatureTopLabels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barMainMenu;
        private DevExpress.XtraBars.Bar barStatusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraBars.BarStaticItem bsiVersion;
        private DevExpress.XtraBars.BarSubItem bsiFile;
        private DevExpress.XtraBars.BarButtonItem bbiOpen;
        private DevExpress.XtraBars.BarButtonItem bbiExit;
        private DevExpress.XtraNavBar.NavBarGroup nbgDocument;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.SimpleButton sbExportDocument;
        private DevExpress.XtraEditors.SimpleButton sbOpenDocument;
        private DevExpress.XtraEditors.LabelControl lcName;
        private DevExpress.XtraEditors.PictureEdit peLargeIcon;
        private DevExpress.XtraEditors.LabelControl lcSize;
        private DevExpress.XtraEditors.LabelControl lcNameCaption;
        private DevExpress.XtraEditors.LabelControl lcContentType;
        private DevExpress.XtraEditors.LabelControl lcContentTypeCaption;
        private DevExpress.XtraEditors.LabelControl lcSizeCaption;
        private DevExpress.XtraNavBar.NavBarGroup nbgDescription;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraEditors.LabelControl lcDescription;
        private System.Windows.Forms.OpenFileDialog edocOpenDialog;
        private System.Windows.Forms.SaveFileDialog documentExportDialog;
        private DevExpress.XtraBars.BarSubItem bsiDocument;
        private DevExpress.XtraBars.BarButtonItem bbiOpenDocument;
        private DevExpress.XtraBars.BarButtonItem bbiExportDocument;
        private DevExpress.XtraNavBar.NavBarGroup nbgSignature;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraEditors.LabelControl lcSigningDateTime;
        private DevExpress.XtraEditors.LabelControl lcCertificateDescription;
        private DevExpress.XtraEditors.LabelControl lcCertificateDescriptionCaption;
        private DevExpress.XtraBars.BarSubItem bsiSignature;
        private DevExpress.XtraBars.BarButtonItem bbiCheckSignature;
        private DevExpress.XtraBars.BarButtonItem bbiOpenCertificate;
        private DevExpress.XtraBars.BarButtonItem bbiExportCertificate;
        private DevExpress.XtraEditors.LabelControl lcSigningDateTimeCaption;
        private DevExpress.XtraBars.BarSubItem bsiTools;
        private DevExpress.XtraBars.BarButtonItem bbiSettings;
        private DevExpress.XtraBars.BarSubItem bsiHelp;
        private DevExpress.XtraBars.BarButtonItem bbiAbout;
        private DevExpress.XtraBars.BarButtonItem bbiOpenHelp;
        private DevExpress.XtraBars.BarButtonItem bbiAssociateAplication;
        private DevExpress.XtraEditors.SimpleButton sbOpenCertificate;
        private DevExpress.XtraEditors.SimpleButton sbExportCertificate;
        private DevExpress.XtraEditors.PanelControl pcSignatureTopLabels;
        private DevExpress.XtraEditors.PanelControl pcSignatureTopBase;
        private DevExpress.XtraEditors.PanelControl pcSignatureTopButtons;
        private DevExpress.XtraEditors.PanelControl pcSignatureMain;
        private DevExpress.XtraEditors.SimpleButton sbCheckSignature;
        private System.Windows.Forms.SaveFileDialog certificateExportDialog;
        private Controls.SignatureVerificationResultViewer signatureVerificationResultViewer;
    }
}
