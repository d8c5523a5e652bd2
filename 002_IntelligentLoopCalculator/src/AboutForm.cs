/*
 * Builds the about window. The designer layout is created first, then the shared styler is applied
 * and the captions are localized for the current culture. The version label's format placeholders
 * are filled from the executing assembly's version. Clicking the link label asks the shell to open
 * a fixed web page, and if that fails a localized error box is shown instead of letting the
 * exception escape.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace IntelligentLoopCalculator
{
    #region AboutForm

    public class AboutForm : Form
    {
        #region AboutForm - Constructors

        public AboutForm()
        {
            // This must run first because the styling and localization steps below write to
            // controls that it creates, and those fields are null before it runs.
            InitializeComponent();

            // Stage 1, style the form.

            var styler = CustomerStyles.StyleFactory.Build();
            styler.Apply(this);

            // Stage 2, localize the form.

            var captionsLocalizer = new Localization.CaptionsLocalizer(Application.CurrentCulture);

            Text = captionsLocalizer.Localize("AboutForm_Text");
            ProgramNameLabel.Text = captionsLocalizer.Localize("AboutForm_ProgramNameLabel_Text");
            VersionLabel.Text = captionsLocalizer.Localize("AboutForm_VersionLabel_Text");

            var version = Assembly.GetExecutingAssembly().GetName().Version;
            _ = version.Revision;

            VersionLabel.Text = string.Format(VersionLabel.Text, version.Major, version.Minor, version.Build);

            CustomerNameLabel.Text = "Northwind Instruments Ltd";
            CustomerURL.Text = "https://www.northwind-instruments.example/";

            // Replaces the designer icon; the path resolves against the program's folder, and a
            // missing file throws.
            Icon = new System.Drawing.Icon(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Icons\Advanced.ico"));
        }

        #endregion // AboutForm - Constructors
        #region AboutForm - Event handlers

        /// <summary>
        /// This is wired to LinkClicked in InitializeComponent, and it opens a fixed address rather
        /// than reading the link label's text.
        /// </summary>
        private void CustomerURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.northwind-instruments.example/");
            }
            catch (Exception)
            {
                var captionsLocalizer = new Localization.CaptionsLocalizer(Application.CurrentCulture);
                var messagesLocalizer = new Localization.MessagesLocalizer(Application.CurrentCulture);

                string caption = captionsLocalizer.Localize("ErrorDialogueWindow_Title");
                string message = messagesLocalizer.Localize("AboutForm_ErrorRequestingWebPageVisualization");

                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion // AboutForm - Event handlers
        #region AboutForm - Utilities

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base disposal runs whether or not components is null, so the form itself is
            // always released.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var componentResourceManager = new ComponentResourceManager(typeof(AboutForm));

            ProgramNameLabel = new Label();
            VersionLabel = new Label();
            CustomerNameLabel = new Label();
            CustomerURL = new LinkLabel();
            SuspendLayout();
            // 
            // ProgramNameLabel
            // 
            ProgramNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ProgramNameLabel.Location = new System.Drawing.Point(12, 9);
            ProgramNameLabel.Name = "ProgramNameLabel";
            ProgramNameLabel.Size = new System.Drawing.Size(177, 23);
            ProgramNameLabel.TabIndex = 0;
            ProgramNameLabel.Text = "BETA version";
            ProgramNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VersionLabel
            // 
            VersionLabel.Location = new System.Drawing.Point(12, 32);
            VersionLabel.Name = "VersionLabel";
            VersionLabel.Size = new System.Drawing.Size(177, 23);
            VersionLabel.TabIndex = 1;
            VersionLabel.Text = "Version {0}.{1} (Build: {2})";
            VersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomerNameLabel
            // 
            CustomerNameLabel.Location = new System.Drawing.Point(12, 87);
            CustomerNameLabel.Name = "CustomerNameLabel";
            CustomerNameLabel.Size = new System.Drawing.Size(177, 23);
            CustomerNameLabel.TabIndex = 2;
            CustomerNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomerURL
            // 
            CustomerURL.Location = new System.Drawing.Point(12, 110);
            CustomerURL.Name = "CustomerURL";
            CustomerURL.Size = new System.Drawing.Size(177, 23);
            CustomerURL.TabIndex = 3;
            CustomerURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            CustomerURL.LinkClicked += CustomerURL_LinkClicked;
            // 
            // AboutForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(423, 209);
            Controls.Add(CustomerURL);
            Controls.Add(CustomerNameLabel);
            Controls.Add(VersionLabel);
            Controls.Add(ProgramNameLabel);
            Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            Name = "AboutForm";
            Text = "AboutForm";
            ResumeLayout(false);
        }

        #endregion // AboutForm - Utilities

        #region AboutForm - Members

        private IContainer components;
        private Label ProgramNameLabel;
        private Label VersionLabel;
        private Label CustomerNameLabel;
        private LinkLabel CustomerURL;

        #endregion // AboutForm - Members
    }

    #endregion // AboutForm
}
