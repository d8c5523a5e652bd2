/*
 * Shows a read-only disclaimer in the program's style and the current culture's language. The
 * constructor builds the controls, applies the style and replaces the designer's placeholder
 * captions with localized ones. Pressing Read opens the main window modally, and the disclaimer
 * closes itself only after that window is gone.
 */
using System;
using System.Windows.Forms;

namespace IntelligentLoopCalculator
{
    #region DisclaimerForm

    /// <summary>
    /// First window of the program. Its Read button opens the main window; when that closes, the
    /// disclaimer closes too, which ends the program.
    /// </summary>
    public class DisclaimerForm : Form
    {
        #region DisclaimerForm - Constructors

        public DisclaimerForm()
        {
            // Must run first, because the styling and localization below write to controls that
            // only exist once this has created them.
            InitializeComponent();

            // Stage 1, style the form.

            var styler = CustomerStyles.StyleFactory.Build();
            styler.Apply(this);

            // Stage 2, localize the form.

            var captionsLocalizer = new Localization.CaptionsLocalizer(Application.CurrentCulture);
            var messagesLocalizer = new Localization.MessagesLocalizer(Application.CurrentCulture);

            // Replaces the "DisclaimerForm" and "Read" placeholders set in InitializeComponent.
            Text = captionsLocalizer.Localize("DisclaimerForm_Text");
            ButtonRead.Text = captionsLocalizer.Localize("DisclaimerForm_ButtonRead_Text");
            DisclaimerText.Text = messagesLocalizer.Localize("DisclaimerForm_DisclaimerText");

            // Resolved against the application's base directory, so the icon is found whatever the
            // working directory is.
            Icon = new System.Drawing.Icon(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Icons\Advanced.ico"));
        }

        #endregion // DisclaimerForm - Constructors
        #region DisclaimerForm - Event handlers

        private void ButtonRead_Click(object sender, EventArgs e)
        {
            var mainForm = new MainForm();
            // ShowDialog blocks until the main window closes, so Close below runs only after that.
            mainForm.ShowDialog();

            Close();
        }

        #endregion // DisclaimerForm - Event handlers
        #region DisclaimerForm - Utilities

        private void InitializeComponent()
        {
            DisclaimerText = new TextBox();
            ButtonRead = new Button();
            SuspendLayout();
            // 
            // DisclaimerText
            // 
            DisclaimerText.Location = new System.Drawing.Point(12, 12);
            DisclaimerText.Multiline = true;
            DisclaimerText.Name = "DisclaimerText";
            DisclaimerText.ReadOnly = true;
            DisclaimerText.ScrollBars = ScrollBars.Vertical;
            DisclaimerText.Size = new System.Drawing.Size(399, 150);
            DisclaimerText.TabIndex = 1;
            // 
            // ButtonRead
            // 
            ButtonRead.FlatStyle = FlatStyle.Flat;
            ButtonRead.Location = new System.Drawing.Point(291, 172);
            ButtonRead.Name = "ButtonRead";
            ButtonRead.Size = new System.Drawing.Size(120, 30);
            ButtonRead.TabIndex = 0;
            ButtonRead.Text = "Read";
            ButtonRead.UseVisualStyleBackColor = true;
            ButtonRead.Click += ButtonRead_Click;
            // 
            // DisclaimerForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(423, 214);
            Controls.Add(ButtonRead);
            Controls.Add(DisclaimerText);
            Name = "DisclaimerForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DisclaimerForm";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion // DisclaimerForm - Utilities

        #region DisclaimerForm - Members

        private TextBox DisclaimerText;
        private Button ButtonRead;

        #endregion // DisclaimerForm - Members
    }

    #endregion // DisclaimerForm
}
