/*
 * A WinForms user control that shows a signature checking result as five check lines inside a
 * collapsible layout group. SetCheckingResult stores the result, then pushes each flag to its
 * label and the overall status to the group. Hovering a label (through commonToolTipController) or
 * clicking it both lead to ShowCustomHint. ShowCustomHint records the label in senderControl and
 * shows a hint through customToolTipController, whose CalcSize handler reads that field to size
 * the hint. Expanding or collapsing the group resizes the control and raises ExpandedChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.aldalin.brasalor.Commons.Helpers.Objects;
using com.aldalin.brasalor.CryptoCore.EDocument.Checker;
using com.aldalin.brasalor.EDocumentViewer.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;


namespace com.aldalin.brasalor.EDocumentViewer.Forms.Controls
{
    public class SignatureVerificationResultViewer : UserControl
    {
        #region Ресурсы
        
        /// <summary>
        /// Read by ShowCustomHint; it starts as false, so no hint appears until HintsEnabled is set
        /// to true.
        /// </summary>
        private bool hintsEnabled;
        
        #endregion

        #region Компоненты
        
        /// <summary>
        /// Label whose hint was last requested, set by ShowCustomHint and read by
        /// customToolTipController_CalcSize without a null check, so customToolTipController hints
        /// must go through ShowCustomHint.
        /// </summary>
        private LabelControl senderControl;
        private DevExpress.XtraLayout.LayoutControl lcBaseLayoutControl;
        private LabelControl lcCertificateRevocation;
        private LabelControl lcCertificateExpiration;
        private LabelControl lcSignatureValid;
        private LabelControl lcCertificateAuthority;
        private LabelControl lcCertificateIssuer;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBaseLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem lciSignatureValid;
        private DevExpress.XtraLayout.LayoutControlItem lciCertificateIssuer;
        private DevExpress.XtraLayout.LayoutControlItem lciCertificateAuthority;
        private DevExpress.XtraLayout.LayoutControlItem lciCertificateExpiration;
        private DevExpress.XtraLayout.LayoutControlItem lciCertificateRevocation;
        /// <summary>
        /// Attached to every label for hover detection only; its own tooltips are cancelled in
        /// toolTipController_BeforeShow.
        /// </summary>
        private ToolTipController commonToolTipController;
        /// <summary>
        /// Shows the visible hint for both clicks and hovers and resizes it in CalcSize.
        /// </summary>
        private ToolTipController customToolTipController;
        private IContainer components = null;
        
        #endregion

        #region События

        /// <summary>
        /// Raised after every expand or collapse of the group, once the new height is applied.
        /// </summary>
        public event EventHandler ExpandedChanged;

        #endregion
        
        #region Свойства
        
        public bool Expanded
        {
            get
            {
                return lcgBaseLayoutControlGroup.Expanded;
            }
            set
            {
                lcgBaseLayoutControlGroup.Expanded = value;
            }
        }

        public bool HintsEnabled
        {
            get
            {
                return hintsEnabled;
            }
            set
            {
                hintsEnabled = value;
                if (!hintsEnabled)
                {
                    // Turning hints on does not reshow a hidden one.
                    HideHint();
                }
            }
        }

        /// <summary>
        /// Null until the first SetCheckingResult call, and never null afterwards.
        /// </summary>
        public SignatureCheckingResult Value { get; private set; }
        
        #endregion
        
        #region Конструктор
        
        public SignatureVerificationResultViewer()
        {
            InitializeComponent();
        }
        
        #endregion
        
        #region Обработчики событий

        /// <summary>
        /// Subscribed to GroupExpandChanged on lcBaseLayoutControl, so it runs on the expand button
        /// and on double-click of the caption.
        /// </summary>
        private void lcBaseLayoutControl_GroupExpandChanged( object sender, LayoutGroupEventArgs e )
        {
            if ( e.Group.Expanded )
            {
                // These heights match the designer size of 166. At 30, only the status caption
                // stays visible. Both values must change if lines are added.
                lcBaseLayoutControl.Height = 166;
                Height = 166;
            }
            else
            {
                lcBaseLayoutControl.Height = 30;
                Height = 30;
            }
            // An open hint would stay at its old position after the resize.
            HideHint();
            
            // Copied to a local so that an unsubscribe between the check and the call cannot leave
            // a null delegate.
            var changed = ExpandedChanged;
            if ( changed.IsNotNull() )
            {
                changed( this, EventArgs.Empty );
            }
        }
        
        #endregion

        #region Прочие методы

        /// <summary>
        /// The five flags are applied in the same top-to-bottom order as the lines in the layout.
        /// </summary>
        public SignatureVerificationResultViewer SetCheckingResult( SignatureCheckingResult value )
        {
            // A null result shows the default result, so Value is never null after this call.
            // Returns this for chaining.
            Value = value ?? new SignatureCheckingResult();
            
            lcSignatureValid.SetValue( Value.SignatureValid );
            lcCertificateIssuer.SetValue( Value.CertificateIssuerValid );
            lcCertificateAuthority.SetValue( Value.CertificateAuthorityValid );
            lcCertificateExpiration.SetValue( Value.CertificateExpirationValid );
            lcCertificateRevocation.SetValue( Value.CertificateRevocationValid );
            lcgBaseLayoutControlGroup.SetStatus( Value.Status );
            // Any hint still open would show the explanation for the previous result.
            HideHint();

            return this;
        }

        public void HideHint()
        {
            customToolTipController.HideHint();
        }

        #endregion

        #region Обработчики событий на элементах управления

        private void itemCheckingResultLabelControl_Click( object sender, EventArgs e )
        {
            // Only the five LabelControl lines subscribe this handler in InitializeComponent, so
            // the cast holds.
            ShowCustomHint( (LabelControl)sender );
        }

        private void ShowCustomHint( LabelControl control )
        {
            if ( control == null ) return;
            
            // Stored before the enabled check because CalcSize reads it to size the hint.
            senderControl = control;
            // The previous hint closes first, so at most one hint is open, and with hints disabled
            // none is left showing.
            HideHint();
            if ( !hintsEnabled ) return;

            // Anchored at the label's top-left corner on screen, so the fixed-location hint lies
            // over the clicked line.
            customToolTipController.ShowHint( senderControl.ToolTip, senderControl.ToolTipTitle, senderControl.PointToScreen( new Point() ) );
        }

        private void toolTipController_BeforeShow( object sender, ToolTipControllerShowEventArgs e )
        {
            // Hover tooltips from the shared controller are always suppressed and replaced by the
            // click-style hint, so hovering a line for a second shows the same hint as clicking
            // it. A control that is not a LabelControl becomes null and shows nothing.
            e.Show = false;
            
            ShowCustomHint( e.SelectedControl as LabelControl );
        }
        
        private void customToolTipController_BeforeShow( object sender, ToolTipControllerShowEventArgs e )
        {
            // Lines without explanation text show no hint.
            if ( e.ToolTip.IsEmpty() )
                e.Show = false;
        }

        private void customToolTipController_CalcSize( object sender, ToolTipControllerCalcSizeEventArgs e )
        {
            // Uses the label stored by the last ShowCustomHint call, which is the label this hint
            // belongs to.
            var controlSize = senderControl.Size;
            var hintSize = e.Size;
            // The hint is at least as large as its line, e.g. a 120x16 hint over the 216x20 issuer
            // line becomes 216x20 and covers it.
            int width = hintSize.Width > controlSize.Width ? hintSize.Width : controlSize.Width;
            int height = hintSize.Height > controlSize.Height ? hintSize.Height : controlSize.Height;

            e.Size = new Size( width, height );
        }

        #endregion

        #region Код конструктора компонентов

        /// <summary>
        /// components owns both tooltip controllers, so disposing it releases them. base.Dispose
        /// releases the layout control and its labels through the Controls collection.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The lines sit 24 px apart at y 0 to 96 inside a 370x166 group. The heights in
        /// lcBaseLayoutControl_GroupExpandChanged depend on this layout. commonToolTipController
        /// waits 1000 ms before firing on hover, and customToolTipController shows after 1 ms. Both
        /// close on click or after 30000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager( typeof( SignatureVerificationResultViewer ) );
            lcBaseLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            lcCertificateRevocation = new LabelControl();
            commonToolTipController = new ToolTipController( components );
            lcCertificateExpiration = new LabelControl();
            lcSignatureValid = new LabelControl();
            lcCertificateAuthority = new LabelControl();
            lcCertificateIssuer = new LabelControl();
            lcgBaseLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            lciSignatureValid = new DevExpress.XtraLayout.LayoutControlItem();
            lciCertificateIssuer = new DevExpress.XtraLayout.LayoutControlItem();
            lciCertificateAuthority = new DevExpress.XtraLayout.LayoutControlItem();
            lciCertificateExpiration = new DevExpress.XtraLayout.LayoutControlItem();
            lciCertificateRevocation = new DevExpress.XtraLayout.LayoutControlItem();
            customToolTipController = new ToolTipController( components );
            ( (ISupportInitialize)lcBaseLayoutControl ).BeginInit();
            lcBaseLayoutControl.SuspendLayout();
            ( (ISupportInitialize)lcgBaseLayoutControlGroup ).BeginInit();
            ( (ISupportInitialize)lciSignatureValid ).BeginInit();
            ( (ISupportInitialize)lciCertificateIssuer ).BeginInit();
            ( (ISupportInitialize)lciCertificateAuthority ).BeginInit();
            ( (ISupportInitialize)lciCertificateExpiration ).BeginInit();
            ( (ISupportInitialize)lciCertificateRevocation ).BeginInit();
            SuspendLayout();
            // 
            // lcBaseLayoutControl
            // 
            lcBaseLayoutControl.AllowCustomizationMenu = false;
            lcBaseLayoutControl.Controls.Add( lcCertificateRevocation );
            lcBaseLayoutControl.Controls.Add( lcCertificateExpiration );
            lcBaseLayoutControl.Controls.Add( lcSignatureValid );
            lcBaseLayoutControl.Controls.Add( lcCertificateAuthority );
            lcBaseLayoutControl.Controls.Add( lcCertificateIssuer );
            lcBaseLayoutControl.Location = new Point( 0, 0 );
            lcBaseLayoutControl.Name = "lcBaseLayoutControl";
            lcBaseLayoutControl.Root = lcgBaseLayoutControlGroup;
            lcBaseLayoutControl.Size = new Size( 370, 166 );
            lcBaseLayoutControl.TabIndex = 20;
            lcBaseLayoutControl.GroupExpandChanged += new LayoutGroupEventHandler( lcBaseLayoutControl_GroupExpandChanged );
            // 
            // lcCertificateRevocation
            // 
            lcCertificateRevocation.Appearance.Image = (Image)resources.GetObject( "lcCertificateRevocation.Appearance.Image" );
            lcCertificateRevocation.ImageAlignToText = ImageAlignToText.LeftCenter;
            lcCertificateRevocation.Location = new Point( 12, 133 );
            lcCertificateRevocation.Name = "lcCertificateRevocation";
            lcCertificateRevocation.Size = new Size( 141, 20 );
            lcCertificateRevocation.StyleController = lcBaseLayoutControl;
            lcCertificateRevocation.TabIndex = 20;
            lcCertificateRevocation.Text = "сертификат не отозван";
            lcCertificateRevocation.ToolTipController = commonToolTipController;
            lcCertificateRevocation.ToolTipTitle = "Пункт: рег.свидетельство не отозвано ";
            lcCertificateRevocation.Click += new EventHandler( itemCheckingResultLabelControl_Click );
            // 
            // commonToolTipController
            // 
            commonToolTipController.AutoPopDelay = 30000;
            commonToolTipController.CloseOnClick = DefaultBoolean.True;
            commonToolTipController.InitialDelay = 1000;
            commonToolTipController.ToolTipLocation = ToolTipLocation.Fixed;
            commonToolTipController.BeforeShow += new ToolTipControllerBeforeShowEventHandler( toolTipController_BeforeShow );
            // 
            // lcCertificateExpiration
            // 
            lcCertificateExpiration.Appearance.Image = (Image)resources.GetObject( "lcCertificateExpiration.Appearance.Image" );
            lcCertificateExpiration.ImageAlignToText = ImageAlignToText.LeftCenter;
            lcCertificateExpiration.Location = new Point( 12, 109 );
            lcCertificateExpiration.Name = "lcCertificateExpiration";
            lcCertificateExpiration.Size = new Size( 211, 20 );
            lcCertificateExpiration.StyleController = lcBaseLayoutControl;
            lcCertificateExpiration.TabIndex = 19;
            lcCertificateExpiration.Text = "срок действия сертификата валиден";
            lcCertificateExpiration.ToolTipController = commonToolTipController;
            lcCertificateExpiration.ToolTipTitle = "Пункт: срок действия рег.свидетельства валиден";
            lcCertificateExpiration.Click += new EventHandler( itemCheckingResultLabelControl_Click );
            // 
            // lcSignatureValid
            // 
            lcSignatureValid.Appearance.Image = Resources.status_not_defined;
            lcSignatureValid.ImageAlignToText = ImageAlignToText.LeftCenter;
            lcSignatureValid.Location = new Point( 12, 37 );
            lcSignatureValid.Name = "lcSignatureValid";
            lcSignatureValid.Size = new Size( 146, 20 );
            lcSignatureValid.StyleController = lcBaseLayoutControl;
            lcSignatureValid.TabIndex = 16;
            lcSignatureValid.Text = "значение подписи верно";
            lcSignatureValid.ToolTipController = commonToolTipController;
            lcSignatureValid.ToolTipTitle = "Пункт: значение подписи верно";
            lcSignatureValid.Click += new EventHandler( itemCheckingResultLabelControl_Click );
            // 
            // lcCertificateAuthority
            // 
            lcCertificateAuthority.Appearance.Image = (Image)resources.GetObject( "lcCertificateAuthority.Appearance.Image" );
            lcCertificateAuthority.ImageAlignToText = ImageAlignToText.LeftCenter;
            lcCertificateAuthority.Location = new Point( 12, 85 );
            lcCertificateAuthority.Name = "lcCertificateAuthority";
            lcCertificateAuthority.Size = new Size( 264, 20 );
            lcCertificateAuthority.StyleController = lcBaseLayoutControl;
            lcCertificateAuthority.TabIndex = 18;
            lcCertificateAuthority.Text = "сертификат разрешено применять для подписи";
            lcCertificateAuthority.ToolTipController = commonToolTipController;
            lcCertificateAuthority.ToolTipTitle = "Пункт: рег.свидетельство разрешено применять для подписи";
            lcCertificateAuthority.Click += new EventHandler( itemCheckingResultLabelControl_Click );
            // 
            // lcCertificateIssuer
            // 
            lcCertificateIssuer.Appearance.Image = (Image)resources.GetObject( "lcCertificateIssuer.Appearance.Image" );
            lcCertificateIssuer.ImageAlignToText = ImageAlignToText.LeftCenter;
            lcCertificateIssuer.Location = new Point( 12, 61 );
            lcCertificateIssuer.Name = "lcCertificateIssuer";
            lcCertificateIssuer.Size = new Size( 216, 20 );
            lcCertificateIssuer.StyleController = lcBaseLayoutControl;
            lcCertificateIssuer.TabIndex = 17;
            lcCertificateIssuer.Text = "сертификат выпущен доверенным УЦ";
            lcCertificateIssuer.ToolTipController = commonToolTipController;
            lcCertificateIssuer.ToolTipTitle = "Пункт: рег.свидетельство выпущено доверенным УЦ";
            lcCertificateIssuer.Click += new EventHandler( itemCheckingResultLabelControl_Click );
            // 
            // lcgBaseLayoutControlGroup
            // 
            lcgBaseLayoutControlGroup.AllowCustomizeChildren = false;
            lcgBaseLayoutControlGroup.AppearanceGroup.Font = new Font( "Tahoma", 8.25F, FontStyle.Bold );
            lcgBaseLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            lcgBaseLayoutControlGroup.AppearanceGroup.Options.UseTextOptions = true;
            lcgBaseLayoutControlGroup.AppearanceGroup.TextOptions.HAlignment = HorzAlignment.Center;
            lcgBaseLayoutControlGroup.AppearanceGroup.TextOptions.VAlignment = VertAlignment.Center;
            lcgBaseLayoutControlGroup.CaptionImage = Resources.status_not_defined;
            lcgBaseLayoutControlGroup.CaptionImagePadding = new DevExpress.XtraLayout.Utils.Padding( 1, 5, 1, 2 );
            lcgBaseLayoutControlGroup.CustomizationFormText = "SignatureStatusGroup";
            lcgBaseLayoutControlGroup.ExpandButtonLocation = GroupElementLocation.AfterText;
            lcgBaseLayoutControlGroup.ExpandButtonVisible = true;
            lcgBaseLayoutControlGroup.ExpandOnDoubleClick = true;
            lcgBaseLayoutControlGroup.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                lciSignatureValid,
                lciCertificateIssuer,
                lciCertificateAuthority,
                lciCertificateExpiration,
                lciCertificateRevocation
            } );
            lcgBaseLayoutControlGroup.Location = new Point( 0, 0 );
            lcgBaseLayoutControlGroup.Name = "lcgBaseLayoutControlGroup";
            lcgBaseLayoutControlGroup.ShowInCustomizationForm = false;
            lcgBaseLayoutControlGroup.Size = new Size( 370, 166 );
            lcgBaseLayoutControlGroup.Text = "Статус подписи: значение не определено";
            // 
            // lciSignatureValid
            // 
            lciSignatureValid.Control = lcSignatureValid;
            lciSignatureValid.CustomizationFormText = "lciSignatureValid";
            lciSignatureValid.Location = new Point( 0, 0 );
            lciSignatureValid.Name = "lciSignatureValid";
            lciSignatureValid.Size = new Size( 350, 24 );
            lciSignatureValid.Text = "lciSignatureValid";
            lciSignatureValid.TextSize = new Size( 0, 0 );
            lciSignatureValid.TextToControlDistance = 0;
            lciSignatureValid.TextVisible = false;
            // 
            // lciCertificateIssuer
            // 
            lciCertificateIssuer.Control = lcCertificateIssuer;
            lciCertificateIssuer.CustomizationFormText = "lciCertificateIssuer";
            lciCertificateIssuer.Location = new Point( 0, 24 );
            lciCertificateIssuer.Name = "lciCertificateIssuer";
            lciCertificateIssuer.Size = new Size( 350, 24 );
            lciCertificateIssuer.Text = "lciCertificateIssuer";
            lciCertificateIssuer.TextSize = new Size( 0, 0 );
            lciCertificateIssuer.TextToControlDistance = 0;
            lciCertificateIssuer.TextVisible = false;
            // 
            // lciCertificateAuthority
            // 
            lciCertificateAuthority.Control = lcCertificateAuthority;
            lciCertificateAuthority.CustomizationFormText = "lciCertificateAuthority";
            lciCertificateAuthority.Location = new Point( 0, 48 );
            lciCertificateAuthority.Name = "lciCertificateAuthority";
            lciCertificateAuthority.Size = new Size( 350, 24 );
            lciCertificateAuthority.Text = "lciCertificateAuthority";
            lciCertificateAuthority.TextSize = new Size( 0, 0 );
            lciCertificateAuthority.TextToControlDistance = 0;
            lciCertificateAuthority.TextVisible = false;
            // 
            // lciCertificateExpiration
            // 
            lciCertificateExpiration.Control = lcCertificateExpiration;
            lciCertificateExpiration.CustomizationFormText = "lciCertificateExpiration";
            lciCertificateExpiration.Location = new Point( 0, 72 );
            lciCertificateExpiration.Name = "lciCertificateExpiration";
            lciCertificateExpiration.Size = new Size( 350, 24 );
            lciCertificateExpiration.Text = "lciCertificateExpiration";
            lciCertificateExpiration.TextSize = new Size( 0, 0 );
            lciCertificateExpiration.TextToControlDistance = 0;
            lciCertificateExpiration.TextVisible = false;
            // 
            // lciCertificateRevocation
            // 
            lciCertificateRevocation.Control = lcCertificateRevocation;
            lciCertificateRevocation.CustomizationFormText = "lciCertificateRevocation";
            lciCertificateRevocation.Location = new Point( 0, 96 );
            lciCertificateRevocation.Name = "lciCertificateRevocation";
            lciCertificateRevocation.Size = new Size( 350, 25 );
            lciCertificateRevocation.Text = "lciCertificateRevocation";
            lciCertificateRevocation.TextSize = new Size( 0, 0 );
            lciCertificateRevocation.TextToControlDistance = 0;
            lciCertificateRevocation.TextVisible = false;
            // 
            // customToolTipController
            // 
            customToolTipController.AutoPopDelay = 30000;
            customToolTipController.CloseOnClick = DefaultBoolean.True;
            customToolTipController.InitialDelay = 1;
            customToolTipController.ReshowDelay = 1;
            customToolTipController.ToolTipLocation = ToolTipLocation.Fixed;
            customToolTipController.BeforeShow += new ToolTipControllerBeforeShowEventHandler( customToolTipController_BeforeShow );
            customToolTipController.CalcSize += new ToolTipControllerCalcSizeEventHandler( customToolTipController_CalcSize );
            // 
            // SignatureVerificationResultViewer
            // 
            AutoScaleDimensions = new SizeF( 6F, 13F );
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add( lcBaseLayoutControl );
            Name = "SignatureVerificationResultViewer";
            Size = new Size( 370, 166 );
            ( (ISupportInitialize)lcBaseLayoutControl ).EndInit();
            lcBaseLayoutControl.ResumeLayout( false );
            ( (ISupportInitialize)lcgBaseLayoutControlGroup ).EndInit();
            ( (ISupportInitialize)lciSignatureValid ).EndInit();
            ( (ISupportInitialize)lciCertificateIssuer ).EndInit();
            ( (ISupportInitialize)lciCertificateAuthority ).EndInit();
            ( (ISupportInitialize)lciCertificateExpiration ).EndInit();
            ( (ISupportInitialize)lciCertificateRevocation ).EndInit();
            ResumeLayout( false );
        }

        #endregion
    }
}
