namespace IntelligentLoopCalculator.LoopVisualization.DetailControls
{
    public partial class DetailDeviceSingle : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelCode = new System.Windows.Forms.Label();
            this.LabelDescription = new System.Windows.Forms.Label();
            this.BoxPowerSupply = new System.Windows.Forms.GroupBox();
            this.PicPowerSupply = new System.Windows.Forms.PictureBox();
            this.BoxInputLed = new System.Windows.Forms.GroupBox();
            this.PicInputLed = new System.Windows.Forms.PictureBox();
            this.BoxOutputLed = new System.Windows.Forms.GroupBox();
            this.PicOutputLed = new System.Windows.Forms.PictureBox();
            this.BoxInputRedLed = new System.Windows.Forms.GroupBox();
            this.PicInputRedLed = new System.Windows.Forms.PictureBox();
            this.BoxInputGreenLed = new System.Windows.Forms.GroupBox();
            this.PicInputGreenLed = new System.Windows.Forms.PictureBox();
            this.BoxInputAmberLed = new System.Windows.Forms.GroupBox();
            this.PicInputAmberLed = new System.Windows.Forms.PictureBox();
            this.BoxOutputRedLed = new System.Windows.Forms.GroupBox();
            this.PicOutputRedLed = new System.Windows.Forms.PictureBox();
            this.BoxOutputGreenLed = new System.Windows.Forms.GroupBox();
            this.PicOutputGreenLed = new System.Windows.Forms.PictureBox();
            this.BoxOutputAmberLed = new System.Windows.Forms.GroupBox();
            this.PicOutputAmberLed = new System.Windows.Forms.PictureBox();
            this.BoxRemotePowerSupply = new System.Windows.Forms.GroupBox();
            this.PicRemotePowerSupply = new System.Windows.Forms.PictureBox();
            this.BoxOutput = new System.Windows.Forms.GroupBox();
            this.PicOutput = new System.Windows.Forms.PictureBox();
            this.BoxCurrentLoad = new System.Windows.Forms.GroupBox();
            this.LabelCurrentLoad = new System.Windows.Forms.Label();
            this.ConstrolsFlowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.PanelCodeDescription = new System.Windows.Forms.Panel();
            this.BoxRemoteOutput = new System.Windows.Forms.GroupBox();
            this.PicRemoteOutput = new System.Windows.Forms.PictureBox();
            this.BoxPowerSupply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicPowerSupply)).BeginInit();
            this.BoxInputLed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicInputLed)).BeginInit();
            this.BoxOutputLed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicOutputLed)).BeginInit();
            this.BoxInputRedLed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicInputRedLed)).BeginInit();
            this.BoxInputGreenLed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicInputGreenLed)).BeginInit();
            this.BoxInputAmberLed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicInputAmberLed)).BeginInit();
            this.BoxOutputRedLed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicOutputRedLed)).BeginInit();
            this.BoxOutputGreenLed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicOutputGreenLed)).BeginInit();
            this.BoxOutputAmberLed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicOutputAmberLed)).BeginInit();
            this.BoxRemotePowerSupply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicRemotePowerSupply)).BeginInit();
            this.BoxOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicOutput)).BeginInit();
            this.BoxCurrentLoad.SuspendLayout();
            this.ConstrolsFlowLayout.SuspendLayout();
            this.PanelCodeDescription.SuspendLayout();
            this.BoxRemoteOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicRemoteOutput)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelCode
            // 
            this.LabelCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCode.Location = new System.Drawing.Point(4, 4);
            this.LabelCode.Name = "LabelCode";
            this.LabelCode.Size = new System.Drawing.Size(233, 32);
            this.LabelCode.TabIndex = 0;
            this.LabelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelCode.Visible = false;
            // 
            // LabelDescription
            // 
            this.LabelDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDescription.Location = new System.Drawing.Point(4, 40);
            this.LabelDescription.Name = "LabelDescription";
            this.LabelDescription.Size = new System.Drawing.Size(233, 32);
            this.LabelDescription.TabIndex = 1;
            this.LabelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDescription.Visible = false;
            // 
            // BoxPowerSupply
            // 
            this.BoxPowerSupply.Controls.Add(this.PicPowerSupply);
            this.BoxPowerSupply.Location = new System.Drawing.Point(250, 3);
            this.BoxPowerSupply.Name = "BoxPowerSupply";
            this.BoxPowerSupply.Size = new System.Drawing.Size(99, 69);
            this.BoxPowerSupply.TabIndex = 2;
            this.BoxPowerSupply.TabStop = false;
            this.BoxPowerSupply.Text = "Power supply";
            this.BoxPowerSupply.Visible = false;
            // 
            // PicPowerSupply
            // 
            this.PicPowerSupply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicPowerSupply.Location = new System.Drawing.Point(3, 16);
            this.PicPowerSupply.Name = "PicPowerSupply";
            this.PicPowerSupply.Size = new System.Drawing.Size(93, 50);
            this.PicPowerSupply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicPowerSupply.TabIndex = 0;
            this.PicPowerSupply.TabStop = false;
            // 
            // BoxInputLed
            // 
            this.BoxInputLed.Controls.Add(this.PicInputLed);
            this.BoxInputLed.Location = new System.Drawing.Point(355, 3);
            this.BoxInputLed.Name = "BoxInputLed";
            this.BoxInputLed.Size = new System.Drawing.Size(99, 69);
            this.BoxInputLed.TabIndex = 3;
            this.BoxInputLed.TabStop = false;
            this.BoxInputLed.Text = "In LED";
            this.BoxInputLed.Visible = false;
            // 
            // PicInputLed
            // 
            this.PicInputLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicInputLed.Location = new System.Drawing.Point(3, 16);
            this.PicInputLed.Name = "PicInputLed";
            this.PicInputLed.Size = new System.Drawing.Size(93, 50);
            this.PicInputLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicInputLed.TabIndex = 0;
            this.PicInputLed.TabStop = false;
            // 
            // BoxOutputLed
            // 
            this.BoxOutputLed.Controls.Add(this.PicOutputLed);
            this.BoxOutputLed.Location = new System.Drawing.Point(460, 3);
            this.BoxOutputLed.Name = "BoxOutputLed";
            this.BoxOutputLed.Size = new System.Drawing.Size(99, 69);
            this.BoxOutputLed.TabIndex = 4;
            this.BoxOutputLed.TabStop = false;
            this.BoxOutputLed.Text = "Out LED";
            this.BoxOutputLed.Visible = false;
            // 
            // PicOutputLed
            // 
            this.PicOutputLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicOutputLed.Location = new System.Drawing.Point(3, 16);
            this.PicOutputLed.Name = "PicOutputLed";
            this.PicOutputLed.Size = new System.Drawing.Size(93, 50);
            this.PicOutputLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicOutputLed.TabIndex = 0;
            this.PicOutputLed.TabStop = false;
            // 
            // BoxInputRedLed
            // 
            this.BoxInputRedLed.Controls.Add(this.PicInputRedLed);
            this.BoxInputRedLed.Location = new System.Drawing.Point(565, 3);
            this.BoxInputRedLed.Name = "BoxInputRedLed";
            this.BoxInputRedLed.Size = new System.Drawing.Size(99, 69);
            this.BoxInputRedLed.TabIndex = 5;
            this.BoxInputRedLed.TabStop = false;
            this.BoxInputRedLed.Text = "In red LED";
            this.BoxInputRedLed.Visible = false;
            // 
            // PicInputRedLed
            // 
            this.PicInputRedLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicInputRedLed.Location = new System.Drawing.Point(3, 16);
            this.PicInputRedLed.Name = "PicInputRedLed";
            this.PicInputRedLed.Size = new System.Drawing.Size(93, 50);
            this.PicInputRedLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicInputRedLed.TabIndex = 0;
            this.PicInputRedLed.TabStop = false;
            // 
            // BoxInputGreenLed
            // 
            this.BoxInputGreenLed.Controls.Add(this.PicInputGreenLed);
            this.BoxInputGreenLed.Location = new System.Drawing.Point(670, 3);
            this.BoxInputGreenLed.Name = "BoxInputGreenLed";
            this.BoxInputGreenLed.Size = new System.Drawing.Size(99, 69);
            this.BoxInputGreenLed.TabIndex = 6;
            this.BoxInputGreenLed.TabStop = false;
            this.BoxInputGreenLed.Text = "In green LED";
            this.BoxInputGreenLed.Visible = false;
            // 
            // PicInputGreenLed
            // 
            this.PicInputGreenLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicInputGreenLed.Location = new System.Drawing.Point(3, 16);
            this.PicInputGreenLed.Name = "PicInputGreenLed";
            this.PicInputGreenLed.Size = new System.Drawing.Size(93, 50);
            this.PicInputGreenLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicInputGreenLed.TabIndex = 0;
            this.PicInputGreenLed.TabStop = false;
            // 
            // BoxInputAmberLed
            // 
            this.BoxInputAmberLed.Controls.Add(this.PicInputAmberLed);
            this.BoxInputAmberLed.Location = new System.Drawing.Point(3, 85);
            this.BoxInputAmberLed.Name = "BoxInputAmberLed";
            this.BoxInputAmberLed.Size = new System.Drawing.Size(99, 69);
            this.BoxInputAmberLed.TabIndex = 7;
            this.BoxInputAmberLed.TabStop = false;
            this.BoxInputAmberLed.Text = "In amber LED";
            this.BoxInputAmberLed.Visible = false;
            // 
            // PicInputAmberLed
            // 
            this.PicInputAmberLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicInputAmberLed.Location = new System.Drawing.Point(3, 16);
            this.PicInputAmberLed.Name = "PicInputAmberLed";
            this.PicInputAmberLed.Size = new System.Drawing.Size(93, 50);
            this.PicInputAmberLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicInputAmberLed.TabIndex = 0;
            this.PicInputAmberLed.TabStop = false;
            // 
            // BoxOutputRedLed
            // 
            this.BoxOutputRedLed.Controls.Add(this.PicOutputRedLed);
            this.BoxOutputRedLed.Location = new System.Drawing.Point(108, 85);
            this.BoxOutputRedLed.Name = "BoxOutputRedLed";
            this.BoxOutputRedLed.Size = new System.Drawing.Size(99, 69);
            this.BoxOutputRedLed.TabIndex = 8;
            this.BoxOutputRedLed.TabStop = false;
            this.BoxOutputRedLed.Text = "Out red LED";
            this.BoxOutputRedLed.Visible = false;
            // 
            // PicOutputRedLed
            // 
            this.PicOutputRedLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicOutputRedLed.Location = new System.Drawing.Point(3, 16);
            this.PicOutputRedLed.Name = "PicOutputRedLed";
            this.PicOutputRedLed.Size = new System.Drawing.Size(93, 50);
            this.PicOutputRedLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicOutputRedLed.TabIndex = 0;
            this.PicOutputRedLed.TabStop = false;
            // 
            // BoxOutputGreenLed
            // 
            this.BoxOutputGreenLed.Controls.Add(this.PicOutputGreenLed);
            this.BoxOutputGreenLed.Location = new System.Drawing.Point(213, 85);
            this.BoxOutputGreenLed.Name = "BoxOutputGreenLed";
            this.BoxOutputGreenLed.Size = new System.Drawing.Size(99, 69);
            this.BoxOutputGreenLed.TabIndex = 9;
            this.BoxOutputGreenLed.TabStop = false;
            this.BoxOutputGreenLed.Text = "Out green LED";
            this.BoxOutputGreenLed.Visible = false;
            // 
            // PicOutputGreenLed
            // 
            this.PicOutputGreenLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicOutputGreenLed.Location = new System.Drawing.Point(3, 16);
            this.PicOutputGreenLed.Name = "PicOutputGreenLed";
            this.PicOutputGreenLed.Size = new System.Drawing.Size(93, 50);
            this.PicOutputGreenLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicOutputGreenLed.TabIndex = 0;
            this.PicOutputGreenLed.TabStop = false;
            // 
            // BoxOutputAmberLed
            // 
            this.BoxOutputAmberLed.Controls.Add(this.PicOutputAmberLed);
            this.BoxOutputAmberLed.Location = new System.Drawing.Point(318, 85);
            this.BoxOutputAmberLed.Name = "BoxOutputAmberLed";
            this.BoxOutputAmberLed.Size = new System.Drawing.Size(99, 69);
            this.BoxOutputAmberLed.TabIndex = 10;
            this.BoxOutputAmberLed.TabStop = false;
            this.BoxOutputAmberLed.Text = "Out amber LED";
            this.BoxOutputAmberLed.Visible = false;
            // 
            // PicOutputAmberLed
            // 
            this.PicOutputAmberLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicOutputAmberLed.Location = new System.Drawing.Point(3, 16);
            this.PicOutputAmberLed.Name = "PicOutputAmberLed";
            this.PicOutputAmberLed.Size = new System.Drawing.Size(93, 50);
            this.PicOutputAmberLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicOutputAmberLed.TabIndex = 0;
            this.PicOutputAmberLed.TabStop = false;
            // 
            // BoxRemotePowerSupply
            // 
            this.BoxRemotePowerSupply.Controls.Add(this.PicRemotePowerSupply);
            this.BoxRemotePowerSupply.Location = new System.Drawing.Point(423, 85);
            this.BoxRemotePowerSupply.Name = "BoxRemotePowerSupply";
            this.BoxRemotePowerSupply.Size = new System.Drawing.Size(99, 69);
            this.BoxRemotePowerSupply.TabIndex = 11;
            this.BoxRemotePowerSupply.TabStop = false;
            this.BoxRemotePowerSupply.Text = "Remote PWR";
            this.BoxRemotePowerSupply.Visible = false;
            // 
            // PicRemotePowerSupply
            // 
            this.PicRemotePowerSupply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicRemotePowerSupply.Location = new System.Drawing.Point(3, 16);
            this.PicRemotePowerSupply.Name = "PicRemotePowerSupply";
            this.PicRemotePowerSupply.Size = new System.Drawing.Size(93, 50);
            this.PicRemotePowerSupply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicRemotePowerSupply.TabIndex = 0;
            this.PicRemotePowerSupply.TabStop = false;
            // 
            // BoxOutput
            // 
            this.BoxOutput.Controls.Add(this.PicOutput);
            this.BoxOutput.Location = new System.Drawing.Point(633, 85);
            this.BoxOutput.Name = "BoxOutput";
            this.BoxOutput.Size = new System.Drawing.Size(99, 69);
            this.BoxOutput.TabIndex = 12;
            this.BoxOutput.TabStop = false;
            this.BoxOutput.Text = "Output";
            this.BoxOutput.Visible = false;
            // 
            // PicOutput
            // 
            this.PicOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicOutput.Location = new System.Drawing.Point(3, 16);
            this.PicOutput.Name = "PicOutput";
            this.PicOutput.Size = new System.Drawing.Size(93, 50);
            this.PicOutput.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicOutput.TabIndex = 0;
            this.PicOutput.TabStop = false;
            // 
            // BoxCurrentLoad
            // 
            this.BoxCurrentLoad.Controls.Add(this.LabelCurrentLoad);
            this.BoxCurrentLoad.Location = new System.Drawing.Point(3, 160);
            this.BoxCurrentLoad.Name = "BoxCurrentLoad";
            this.BoxCurrentLoad.Size = new System.Drawing.Size(99, 69);
            this.BoxCurrentLoad.TabIndex = 13;
            this.BoxCurrentLoad.TabStop = false;
            this.BoxCurrentLoad.Text = "Current load";
            this.BoxCurrentLoad.Visible = false;
            // 
            // LabelCurrentLoad
            // 
            this.LabelCurrentLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelCurrentLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.LabelCurrentLoad.Location = new System.Drawing.Point(3, 16);
            this.LabelCurrentLoad.Name = "LabelCurrentLoad";
            this.LabelCurrentLoad.Size = new System.Drawing.Size(93, 50);
            this.LabelCurrentLoad.TabIndex = 0;
            this.LabelCurrentLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ConstrolsFlowLayout
            // 
            this.ConstrolsFlowLayout.Controls.Add(this.PanelCodeDescription);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxPowerSupply);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxInputLed);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxOutputLed);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxInputRedLed);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxInputGreenLed);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxInputAmberLed);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxOutputRedLed);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxOutputGreenLed);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxOutputAmberLed);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxRemotePowerSupply);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxRemoteOutput);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxOutput);
            this.ConstrolsFlowLayout.Controls.Add(this.BoxCurrentLoad);
            this.ConstrolsFlowLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConstrolsFlowLayout.Location = new System.Drawing.Point(0, 0);
            this.ConstrolsFlowLayout.Name = "ConstrolsFlowLayout";
            this.ConstrolsFlowLayout.Size = new System.Drawing.Size(783, 234);
            this.ConstrolsFlowLayout.TabIndex = 14;
            // 
            // PanelCodeDescription
            // 
            this.PanelCodeDescription.Controls.Add(this.LabelCode);
            this.PanelCodeDescription.Controls.Add(this.LabelDescription);
            this.PanelCodeDescription.Location = new System.Drawing.Point(3, 3);
            this.PanelCodeDescription.Name = "PanelCodeDescription";
            this.PanelCodeDescription.Size = new System.Drawing.Size(241, 76);
            this.PanelCodeDescription.TabIndex = 15;
            // 
            // BoxRemoteOutput
            // 
            this.BoxRemoteOutput.Controls.Add(this.PicRemoteOutput);
            this.BoxRemoteOutput.Location = new System.Drawing.Point(528, 85);
            this.BoxRemoteOutput.Name = "BoxRemoteOutput";
            this.BoxRemoteOutput.Size = new System.Drawing.Size(99, 69);
            this.BoxRemoteOutput.TabIndex = 16;
            this.BoxRemoteOutput.TabStop = false;
            this.BoxRemoteOutput.Text = "Remote output";
            this.BoxRemoteOutput.Visible = false;
            // 
            // PicRemoteOutput
            // 
            this.PicRemoteOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicRemoteOutput.Location = new System.Drawing.Point(3, 16);
            this.PicRemoteOutput.Name = "PicRemoteOutput";
            this.PicRemoteOutput.Size = new System.Drawing.Size(93, 50);
            this.PicRemoteOutput.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicRemoteOutput.TabIndex = 0;
            this.PicRemoteOutput.TabStop = false;
            // 
            // DetailDeviceSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ConstrolsFlowLayout);
            this.Name = "DetailDeviceSingle";
            this.Size = new System.Drawing.Size(783, 234);
            this.BoxPowerSupply.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicPowerSupply)).EndInit();
            this.BoxInputLed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicInputLed)).EndInit();
            this.BoxOutputLed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicOutputLed)).EndInit();
            this.BoxInputRedLed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicInputRedLed)).EndInit();
            this.BoxInputGreenLed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicInputGreenLed)).EndInit();
            this.BoxInputAmberLed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicInputAmberLed)).EndInit();
            this.BoxOutputRedLed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicOutputRedLed)).EndInit();
            this.BoxOutputGreenLed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicOutputGreenLed)).EndInit();
            this.BoxOutputAmberLed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicOutputAmberLed)).EndInit();
            this.BoxRemotePowerSupply.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicRemotePowerSupply)).EndInit();
            this.BoxOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicOutput)).EndInit();
            this.BoxCurrentLoad.ResumeLayout(false);
            this.ConstrolsFlowLayout.ResumeLayout(false);
            this.PanelCodeDescription.ResumeLayout(false);
            this.BoxRemoteOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicRemoteOutput)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LabelCode;
        private System.Windows.Forms.Label LabelDescription;
        private System.Windows.Forms.GroupBox BoxPowerSupply;
        private System.Windows.Forms.GroupBox BoxInputLed;
        private System.Windows.Forms.GroupBox BoxOutputLed;
        private System.Windows.Forms.GroupBox BoxInputRedLed;
        private System.Windows.Forms.GroupBox BoxInputGreenLed;
        private System.Windows.Forms.GroupBox BoxInputAmberLed;
        private System.Windows.Forms.GroupBox BoxOutputRedLed;
        private System.Windows.Forms.GroupBox BoxOutputGreenLed;
        private System.Windows.Forms.GroupBox BoxOutputAmberLed;
        private System.Windows.Forms.GroupBox BoxRemotePowerSupply;
        private System.Windows.Forms.GroupBox BoxOutput;
        private System.Windows.Forms.GroupBox BoxCurrentLoad;
        private System.Windows.Forms.PictureBox PicPowerSupply;
        private System.Windows.Forms.PictureBox PicInputLed;
        private System.Windows.Forms.PictureBox PicOutputLed;
        private System.Windows.Forms.PictureBox PicInputRedLed;
        private System.Windows.Forms.PictureBox PicInputGreenLed;
        private System.Windows.Forms.PictureBox PicInputAmberLed;
        private System.Windows.Forms.PictureBox PicOutputRedLed;
        private System.Windows.Forms.PictureBox PicOutputGreenLed;
        private System.Windows.Forms.PictureBox PicOutputAmberLed;
        private System.Windows.Forms.PictureBox PicRemotePowerSupply;
        private System.Windows.Forms.PictureBox PicOutput;
        private System.Windows.Forms.Label LabelCurrentLoad;
        private System.Windows.Forms.FlowLayoutPanel ConstrolsFlowLayout;
        private System.Windows.Forms.Panel PanelCodeDescription;
        private System.Windows.Forms.GroupBox BoxRemoteOutput;
        private System.Windows.Forms.PictureBox PicRemoteOutput;
    }
}
