/*
 * Shows a loop in a debug window with two tabs: the first hosts a LoopControl that draws the
 * supplied loop, and the second holds a grid of command buttons. The constructor attaches the loop
 * to that control and draws it. The buttons are enabled only when a loop is given and simulation
 * mode is on. Every button handler walks all devices in the loop, builds one command object per
 * device and executes it, then calls ResetUserSelection on the control. Handlers do nothing when
 * no loop was supplied.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


namespace IntelligentLoopCalculator
{
	/// <summary>
	/// Keeps the loop and its visualization control for the lifetime of the window so that the
	/// button handlers can act on the same devices that are drawn.
	/// </summary>
	public class DebugForm : System.Windows.Forms.Form
    {
		#region Windows Form Designer generated code

        /// <summary>
        /// May be null; the constructor and every handler test it before touching Devices.
        /// </summary>
        private VirtualLoopStruct.Loop _loop;

        /// <summary>
        /// Created in the constructor rather than in InitializeComponent, so the designer layout
        /// does not include it.
        /// </summary>
        private IntelligentLoopCalculator.LoopVisualization.LoopControl _loopControl;

        public DebugForm(VirtualLoopStruct.Loop loop, bool simulationMode)
        {
			// Must run first, because TabPage1 and TabPage2 are only created inside
			// InitializeComponent and stay null until then.
			InitializeComponent();

            _loop = loop;

            _loopControl = new IntelligentLoopCalculator.LoopVisualization.LoopControl();

            // Adding the control to the first tab before docking means Fill sizes it to that tab
            // page's client area inside its 3-pixel padding.
            TabPage1.Controls.Add(_loopControl);

            _loopControl.Dock = DockStyle.Fill;

            // With a null loop nothing is drawn and the buttons stay disabled even when
            // simulationMode is true.
            if (_loop is not null)
            {
                // The loop reference is set before DrawLoop so the control has something to draw.
                _loopControl.SetLoopReference(_loop);
                _loopControl.DrawLoop();

                if (simulationMode)
                {
                    // The loop variable is typed Button, so every control on TabPage2 must be a
                    // Button; any other control type added there would throw InvalidCastException
                    // here.
                    foreach (Button b in TabPage2.Controls)
                    {
                        b.Enabled = true;
                    }
                }
            }
        }

		/// <summary>
		/// Releases the designer container when disposing, then lets the base Form dispose its
		/// child controls, which include the tabs and the loop control.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
			if (disposing && components is not null)
            {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Windows 窗体设计器所必需的
		private IContainer components;

		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改它。
		//不要使用代码编辑器修改它。
        private System.Windows.Forms.TabControl TabControl;

        /// <summary>
        /// Receives the loop control at run time.
        /// </summary>
        private System.Windows.Forms.TabPage TabPage1;

        /// <summary>
        /// Holds all 20 command buttons.
        /// </summary>
        private System.Windows.Forms.TabPage TabPage2;

        private System.Windows.Forms.Button ButtonPwrOnLoop;

        private System.Windows.Forms.Button ButtonDeactivateOutRems;

        private System.Windows.Forms.Button ButtonPwrOffRems;

        private System.Windows.Forms.Button ButtonDeactivateOaLeds;

        private System.Windows.Forms.Button ButtonDeactivateOgLeds;

        private System.Windows.Forms.Button ButtonDeactivateOrLeds;

        private System.Windows.Forms.Button ButtonDeactivateOuts;

        private System.Windows.Forms.Button ButtonDeactivateIaLeds;

        private System.Windows.Forms.Button ButtonDeactivateIgLeds;

        private System.Windows.Forms.Button ButtonActivateOutRems;

        private System.Windows.Forms.Button ButtonPwrOnRems;

        private System.Windows.Forms.Button ButtonActivateOaLeds;

        private System.Windows.Forms.Button ButtonActivateOgLeds;

        private System.Windows.Forms.Button ButtonActivateOrLeds;

        private System.Windows.Forms.Button ButtonActivateOuts;

        private System.Windows.Forms.Button ButtonActivateIaLeds;

        private System.Windows.Forms.Button ButtonActivateIgLeds;

        private System.Windows.Forms.Button ButtonDeactivateIrLeds;

        private System.Windows.Forms.Button ButtonActivateIrLeds;

        private System.Windows.Forms.Button ButtonPwrOffLoop;

        /// <summary>
        /// Lays the buttons out in two columns, activate commands at x = 8 and their opposites at x
        /// = 120. The rows are 42 pixels apart (36 high plus 6 gap), running from y = 6 to y = 384.
        /// Each button starts disabled and is wired to its own Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.ButtonDeactivateOutRems = new System.Windows.Forms.Button();
            this.ButtonPwrOffRems = new System.Windows.Forms.Button();
            this.ButtonDeactivateOaLeds = new System.Windows.Forms.Button();
            this.ButtonDeactivateOgLeds = new System.Windows.Forms.Button();
            this.ButtonDeactivateOrLeds = new System.Windows.Forms.Button();
            this.ButtonDeactivateOuts = new System.Windows.Forms.Button();
            this.ButtonDeactivateIaLeds = new System.Windows.Forms.Button();
            this.ButtonDeactivateIgLeds = new System.Windows.Forms.Button();
            this.ButtonActivateOutRems = new System.Windows.Forms.Button();
            this.ButtonPwrOnRems = new System.Windows.Forms.Button();
            this.ButtonActivateOaLeds = new System.Windows.Forms.Button();
            this.ButtonActivateOgLeds = new System.Windows.Forms.Button();
            this.ButtonActivateOrLeds = new System.Windows.Forms.Button();
            this.ButtonActivateOuts = new System.Windows.Forms.Button();
            this.ButtonActivateIaLeds = new System.Windows.Forms.Button();
            this.ButtonActivateIgLeds = new System.Windows.Forms.Button();
            this.ButtonDeactivateIrLeds = new System.Windows.Forms.Button();
            this.ButtonActivateIrLeds = new System.Windows.Forms.Button();
            this.ButtonPwrOffLoop = new System.Windows.Forms.Button();
            this.ButtonPwrOnLoop = new System.Windows.Forms.Button();
            this.TabControl.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(800, 450);
            this.TabControl.TabIndex = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(792, 424);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Loop visualization";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.ButtonDeactivateOutRems);
            this.TabPage2.Controls.Add(this.ButtonPwrOffRems);
            this.TabPage2.Controls.Add(this.ButtonDeactivateOaLeds);
            this.TabPage2.Controls.Add(this.ButtonDeactivateOgLeds);
            this.TabPage2.Controls.Add(this.ButtonDeactivateOrLeds);
            this.TabPage2.Controls.Add(this.ButtonDeactivateOuts);
            this.TabPage2.Controls.Add(this.ButtonDeactivateIaLeds);
            this.TabPage2.Controls.Add(this.ButtonDeactivateIgLeds);
            this.TabPage2.Controls.Add(this.ButtonActivateOutRems);
            this.TabPage2.Controls.Add(this.ButtonPwrOnRems);
            this.TabPage2.Controls.Add(this.ButtonActivateOaLeds);
            this.TabPage2.Controls.Add(this.ButtonActivateOgLeds);
            this.TabPage2.Controls.Add(this.ButtonActivateOrLeds);
            this.TabPage2.Controls.Add(this.ButtonActivateOuts);
            this.TabPage2.Controls.Add(this.ButtonActivateIaLeds);
            this.TabPage2.Controls.Add(this.ButtonActivateIgLeds);
            this.TabPage2.Controls.Add(this.ButtonDeactivateIrLeds);
            this.TabPage2.Controls.Add(this.ButtonActivateIrLeds);
            this.TabPage2.Controls.Add(this.ButtonPwrOffLoop);
            this.TabPage2.Controls.Add(this.ButtonPwrOnLoop);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(792, 424);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Loop commands";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // ButtonDeactivateOutRems
            // 
            this.ButtonDeactivateOutRems.Enabled = false;
            this.ButtonDeactivateOutRems.Location = new System.Drawing.Point(120, 384);
            this.ButtonDeactivateOutRems.Name = "ButtonDeactivateOutRems";
            this.ButtonDeactivateOutRems.Size = new System.Drawing.Size(106, 36);
            this.ButtonDeactivateOutRems.TabIndex = 19;
            this.ButtonDeactivateOutRems.Text = "Deactivate all remote outputs";
            this.ButtonDeactivateOutRems.UseVisualStyleBackColor = true;
            this.ButtonDeactivateOutRems.Click += new System.EventHandler(this.ButtonDeactivateOutRems_Click);
            // 
            // ButtonPwrOffRems
            // 
            this.ButtonPwrOffRems.Enabled = false;
            this.ButtonPwrOffRems.Location = new System.Drawing.Point(120, 342);
            this.ButtonPwrOffRems.Name = "ButtonPwrOffRems";
            this.ButtonPwrOffRems.Size = new System.Drawing.Size(106, 36);
            this.ButtonPwrOffRems.TabIndex = 18;
            this.ButtonPwrOffRems.Text = "Deactivate all remote cores";
            this.ButtonPwrOffRems.UseVisualStyleBackColor = true;
            this.ButtonPwrOffRems.Click += new System.EventHandler(this.ButtonPwrOffRems_Click);
            // 
            // ButtonDeactivateOaLeds
            // 
            this.ButtonDeactivateOaLeds.Enabled = false;
            this.ButtonDeactivateOaLeds.Location = new System.Drawing.Point(120, 300);
            this.ButtonDeactivateOaLeds.Name = "ButtonDeactivateOaLeds";
            this.ButtonDeactivateOaLeds.Size = new System.Drawing.Size(106, 36);
            this.ButtonDeactivateOaLeds.TabIndex = 17;
            this.ButtonDeactivateOaLeds.Text = "Deactivate all output amber Leds";
            this.ButtonDeactivateOaLeds.UseVisualStyleBackColor = true;
            this.ButtonDeactivateOaLeds.Click += new System.EventHandler(this.ButtonDeactivateOaLeds_Click);
            // 
            // ButtonDeactivateOgLeds
            // 
            this.ButtonDeactivateOgLeds.Enabled = false;
            this.ButtonDeactivateOgLeds.Location = new System.Drawing.Point(120, 258);
            this.ButtonDeactivateOgLeds.Name = "ButtonDeactivateOgLeds";
            this.ButtonDeactivateOgLeds.Size = new System.Drawing.Size(106, 36);
            this.ButtonDeactivateOgLeds.TabIndex = 16;
            this.ButtonDeactivateOgLeds.Text = "Deactivate all output green Leds";
            this.ButtonDeactivateOgLeds.UseVisualStyleBackColor = true;
            this.ButtonDeactivateOgLeds.Click += new System.EventHandler(this.ButtonDeactivateOgLeds_Click);
            // 
            // ButtonDeactivateOrLeds
            // 
            this.ButtonDeactivateOrLeds.Enabled = false;
            this.ButtonDeactivateOrLeds.Location = new System.Drawing.Point(120, 216);
            this.ButtonDeactivateOrLeds.Name = "ButtonDeactivateOrLeds";
            this.ButtonDeactivateOrLeds.Size = new System.Drawing.Size(106, 36);
            this.ButtonDeactivateOrLeds.TabIndex = 15;
            this.ButtonDeactivateOrLeds.Text = "Deactivate all output red Leds";
            this.ButtonDeactivateOrLeds.UseVisualStyleBackColor = true;
            this.ButtonDeactivateOrLeds.Click += new System.EventHandler(this.ButtonDeactivateOrLeds_Click);
            // 
            // ButtonDeactivateOuts
            // 
            this.ButtonDeactivateOuts.Enabled = false;
            this.ButtonDeactivateOuts.Location = new System.Drawing.Point(120, 174);
            this.ButtonDeactivateOuts.Name = "ButtonDeactivateOuts";
            this.ButtonDeactivateOuts.Size = new System.Drawing.Size(106, 36);
            this.ButtonDeactivateOuts.TabIndex = 14;
            this.ButtonDeactivateOuts.Text = "Deactivate all outputs";
            this.ButtonDeactivateOuts.UseVisualStyleBackColor = true;
            this.ButtonDeactivateOuts.Click += new System.EventHandler(this.ButtonDeactivateOuts_Click);
            // 
            // ButtonDeactivateIaLeds
            // 
            this.ButtonDeactivateIaLeds.Enabled = false;
            this.ButtonDeactivateIaLeds.Location = new System.Drawing.Point(120, 132);
            this.ButtonDeactivateIaLeds.Name = "ButtonDeactivateIaLeds";
            this.ButtonDeactivateIaLeds.Size = new System.Drawing.Size(106, 36);
            this.ButtonDeactivateIaLeds.TabIndex = 13;
            this.ButtonDeactivateIaLeds.Text = "Deactivate all input amber Leds";
            this.ButtonDeactivateIaLeds.UseVisualStyleBackColor = true;
            this.ButtonDeactivateIaLeds.Click += new System.EventHandler(this.ButtonDeactivateIaLeds_Click);
            // 
            // ButtonDeactivateIgLeds
            // 
            this.ButtonDeactivateIgLeds.Enabled = false;
            this.ButtonDeactivateIgLeds.Location = new System.Drawing.Point(120, 90);
            this.ButtonDeactivateIgLeds.Name = "ButtonDeactivateIgLeds";
            this.ButtonDeactivateIgLeds.Size = new System.Drawing.Size(106, 36);
            this.ButtonDeactivateIgLeds.TabIndex = 12;
            this.ButtonDeactivateIgLeds.Text = "Deactivate all input green Leds";
            this.ButtonDeactivateIgLeds.UseVisualStyleBackColor = true;
            this.ButtonDeactivateIgLeds.Click += new System.EventHandler(this.ButtonDeactivateIgLeds_Click);
            // 
            // ButtonActivateOutRems
            // 
            this.ButtonActivateOutRems.Enabled = false;
            this.ButtonActivateOutRems.Location = new System.Drawing.Point(8, 384);
            this.ButtonActivateOutRems.Name = "ButtonActivateOutRems";
            this.ButtonActivateOutRems.Size = new System.Drawing.Size(106, 36);
            this.ButtonActivateOutRems.TabIndex = 11;
            this.ButtonActivateOutRems.Text = "Activate all remote outputs";
            this.ButtonActivateOutRems.UseVisualStyleBackColor = true;
            this.ButtonActivateOutRems.Click += new System.EventHandler(this.ButtonActivateOutRems_Click);
            // 
            // ButtonPwrOnRems
            // 
            this.ButtonPwrOnRems.Enabled = false;
            this.ButtonPwrOnRems.Location = new System.Drawing.Point(8, 342);
            this.ButtonPwrOnRems.Name = "ButtonPwrOnRems";
            this.ButtonPwrOnRems.Size = new System.Drawing.Size(106, 36);
            this.ButtonPwrOnRems.TabIndex = 10;
            this.ButtonPwrOnRems.Text = "Activate all remote cores";
            this.ButtonPwrOnRems.UseVisualStyleBackColor = true;
            this.ButtonPwrOnRems.Click += new System.EventHandler(this.ButtonPwrOnRems_Click);
            // 
            // ButtonActivateOaLeds
            // 
            this.ButtonActivateOaLeds.Enabled = false;
            this.ButtonActivateOaLeds.Location = new System.Drawing.Point(8, 300);
            this.ButtonActivateOaLeds.Name = "ButtonActivateOaLeds";
            this.ButtonActivateOaLeds.Size = new System.Drawing.Size(106, 36);
            this.ButtonActivateOaLeds.TabIndex = 9;
            this.ButtonActivateOaLeds.Text = "Activate all output amber Led";
            this.ButtonActivateOaLeds.UseVisualStyleBackColor = true;
            this.ButtonActivateOaLeds.Click += new System.EventHandler(this.ButtonActivateOaLeds_Click);
            // 
            // ButtonActivateOgLeds
            // 
            this.ButtonActivateOgLeds.Enabled = false;
            this.ButtonActivateOgLeds.Location = new System.Drawing.Point(8, 258);
            this.ButtonActivateOgLeds.Name = "ButtonActivateOgLeds";
            this.ButtonActivateOgLeds.Size = new System.Drawing.Size(106, 36);
            this.ButtonActivateOgLeds.TabIndex = 8;
            this.ButtonActivateOgLeds.Text = "Activate all output green Leds";
            this.ButtonActivateOgLeds.UseVisualStyleBackColor = true;
            this.ButtonActivateOgLeds.Click += new System.EventHandler(this.ButtonActivateOgLeds_Click);
            // 
            // ButtonActivateOrLeds
            // 
            this.ButtonActivateOrLeds.Enabled = false;
            this.ButtonActivateOrLeds.Location = new System.Drawing.Point(8, 216);
            this.ButtonActivateOrLeds.Name = "ButtonActivateOrLeds";
            this.ButtonActivateOrLeds.Size = new System.Drawing.Size(106, 36);
            this.ButtonActivateOrLeds.TabIndex = 7;
            this.ButtonActivateOrLeds.Text = "Activate all output red Leds";
            this.ButtonActivateOrLeds.UseVisualStyleBackColor = true;
            this.ButtonActivateOrLeds.Click += new System.EventHandler(this.ButtonActivateOrLeds_Click);
            // 
            // ButtonActivateOuts
            // 
            this.ButtonActivateOuts.Enabled = false;
            this.ButtonActivateOuts.Location = new System.Drawing.Point(8, 174);
            this.ButtonActivateOuts.Name = "ButtonActivateOuts";
            this.ButtonActivateOuts.Size = new System.Drawing.Size(106, 36);
            this.ButtonActivateOuts.TabIndex = 6;
            this.ButtonActivateOuts.Text = "Activate all outputs";
            this.ButtonActivateOuts.UseVisualStyleBackColor = true;
            this.ButtonActivateOuts.Click += new System.EventHandler(this.ButtonActivateOuts_Click);
            // 
            // ButtonActivateIaLeds
            // 
            this.ButtonActivateIaLeds.Enabled = false;
            this.ButtonActivateIaLeds.Location = new System.Drawing.Point(8, 132);
            this.ButtonActivateIaLeds.Name = "ButtonActivateIaLeds";
            this.ButtonActivateIaLeds.Size = new System.Drawing.Size(106, 36);
            this.ButtonActivateIaLeds.TabIndex = 5;
            this.ButtonActivateIaLeds.Text = "Activate all input amber Leds";
            this.ButtonActivateIaLeds.UseVisualStyleBackColor = true;
            this.ButtonActivateIaLeds.Click += new System.EventHandler(this.ButtonActivateIaLeds_Click);
            // 
            // ButtonActivateIgLeds
            // 
            this.ButtonActivateIgLeds.Enabled = false;
            this.ButtonActivateIgLeds.Location = new System.Drawing.Point(8, 90);
            this.ButtonActivateIgLeds.Name = "ButtonActivateIgLeds";
            this.ButtonActivateIgLeds.Size = new System.Drawing.Size(106, 36);
            this.ButtonActivateIgLeds.TabIndex = 4;
            this.ButtonActivateIgLeds.Text = "Activate all input green Leds";
            this.ButtonActivateIgLeds.UseVisualStyleBackColor = true;
            this.ButtonActivateIgLeds.Click += new System.EventHandler(this.ButtonActivateIgLeds_Click);
            // 
            // ButtonDeactivateIrLeds
            // 
            this.ButtonDeactivateIrLeds.Enabled = false;
            this.ButtonDeactivateIrLeds.Location = new System.Drawing.Point(120, 48);
            this.ButtonDeactivateIrLeds.Name = "ButtonDeactivateIrLeds";
            this.ButtonDeactivateIrLeds.Size = new System.Drawing.Size(106, 36);
            this.ButtonDeactivateIrLeds.TabIndex = 3;
            this.ButtonDeactivateIrLeds.Text = "Deactivate all input red Leds";
            this.ButtonDeactivateIrLeds.UseVisualStyleBackColor = true;
            this.ButtonDeactivateIrLeds.Click += new System.EventHandler(this.ButtonDeactivateIrLeds_Click);
            // 
            // ButtonActivateIrLeds
            // 
            this.ButtonActivateIrLeds.Enabled = false;
            this.ButtonActivateIrLeds.Location = new System.Drawing.Point(8, 48);
            this.ButtonActivateIrLeds.Name = "ButtonActivateIrLeds";
            this.ButtonActivateIrLeds.Size = new System.Drawing.Size(106, 36);
            this.ButtonActivateIrLeds.TabIndex = 2;
            this.ButtonActivateIrLeds.Text = "Activate all input red Leds";
            this.ButtonActivateIrLeds.UseVisualStyleBackColor = true;
            this.ButtonActivateIrLeds.Click += new System.EventHandler(this.ButtonActivateIrLeds_Click);
            // 
            // ButtonPwrOffLoop
            // 
            this.ButtonPwrOffLoop.Enabled = false;
            this.ButtonPwrOffLoop.Location = new System.Drawing.Point(120, 6);
            this.ButtonPwrOffLoop.Name = "ButtonPwrOffLoop";
            this.ButtonPwrOffLoop.Size = new System.Drawing.Size(106, 36);
            this.ButtonPwrOffLoop.TabIndex = 1;
            this.ButtonPwrOffLoop.Text = "Power off all loop devices";
            this.ButtonPwrOffLoop.UseVisualStyleBackColor = true;
            this.ButtonPwrOffLoop.Click += new System.EventHandler(this.ButtonPwrOffLoop_Click);
            // 
            // ButtonPwrOnLoop
            // 
            this.ButtonPwrOnLoop.Enabled = false;
            this.ButtonPwrOnLoop.Location = new System.Drawing.Point(8, 6);
            this.ButtonPwrOnLoop.Name = "ButtonPwrOnLoop";
            this.ButtonPwrOnLoop.Size = new System.Drawing.Size(106, 36);
            this.ButtonPwrOnLoop.TabIndex = 0;
            this.ButtonPwrOnLoop.Text = "Power on all loop devices";
            this.ButtonPwrOnLoop.UseVisualStyleBackColor = true;
            this.ButtonPwrOnLoop.Click += new System.EventHandler(this.ButtonPwrOnLoop_Click);
            // 
            // DebugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.TabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "DebugForm";
            this.Text = "Debug window";
            this.TabControl.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Powers up every device in two steps: its own core, then its remote core for the loop
        /// supply type.
        /// </summary>
        private void ButtonPwrOnLoop_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.ActivateDeviceCore(d).Execute();
                    // Only the LoopType dependency is activated here; remote cores that depend on
                    // the RemoteType supply are switched on separately by ButtonPwrOnRems.
                    new VirtualLoopStruct.Commands.ActivateRemoteCore(d).Execute(typeof(VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes.LoopType));
                }

                // Runs once after all devices have been updated, not per device.
                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Shuts down each device's core, then both its loop-type and remote-type remote cores.
        /// This reaches further than power-on, which leaves RemoteType untouched.
        /// </summary>
        private void ButtonPwrOffLoop_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.DeactivateDeviceCore(d).Execute();
                    new VirtualLoopStruct.Commands.DeactivateRemoteCore(d).Execute(typeof(VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes.LoopType));
                    // A fresh command object is built for the second dependency type instead of
                    // reusing the one from the previous line.
                    new VirtualLoopStruct.Commands.DeactivateRemoteCore(d).Execute(typeof(VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes.RemoteType));
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Turns on the input red LED of every device.
        /// </summary>
        private void ButtonActivateIrLeds_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.ActivateInputRedLed(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Turns off the input red LED of every device.
        /// </summary>
        private void ButtonDeactivateIrLeds_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.DeactivateInputRedLed(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Turns on the input green LED of every device.
        /// </summary>
        private void ButtonActivateIgLeds_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.ActivateInputGreenLed(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Turns off the input green LED of every device.
        /// </summary>
        private void ButtonDeactivateIgLeds_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.DeactivateInputGreenLed(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Turns on the input amber LED of every device.
        /// </summary>
        private void ButtonActivateIaLeds_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.ActivateInputAmberLed(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Turns off the input amber LED of every device.
        /// </summary>
        private void ButtonDeactivateIaLeds_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.DeactivateInputAmberLed(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Activates the output of every device.
        /// </summary>
        private void ButtonActivateOuts_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.ActivateOutput(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Deactivates the output of every device.
        /// </summary>
        private void ButtonDeactivateOuts_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.DeactivateOutput(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Turns on the output red LED of every device.
        /// </summary>
        private void ButtonActivateOrLeds_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.ActivateOutputRedLed(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Turns off the output red LED of every device.
        /// </summary>
        private void ButtonDeactivateOrLeds_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.DeactivateOutputRedLed(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Turns on the output green LED of every device.
        /// </summary>
        private void ButtonActivateOgLeds_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.ActivateOutputGreenLed(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Turns off the output green LED of every device.
        /// </summary>
        private void ButtonDeactivateOgLeds_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.DeactivateOutputGreenLed(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Turns on the output amber LED of every device.
        /// </summary>
        private void ButtonActivateOaLeds_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.ActivateOutputAmberLed(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Turns off the output amber LED of every device.
        /// </summary>
        private void ButtonDeactivateOaLeds_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.DeactivateOutputAmberLed(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Activates only the RemoteType dependency of each device's remote core; device cores and
        /// LoopType remote cores are not touched.
        /// </summary>
        private void ButtonPwrOnRems_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.ActivateRemoteCore(d).Execute(typeof(VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes.RemoteType));
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Deactivates only the RemoteType remote cores. ButtonPwrOffLoop also clears these, along
        /// with the cores and the LoopType remote cores.
        /// </summary>
        private void ButtonPwrOffRems_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.DeactivateRemoteCore(d).Execute(typeof(VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes.RemoteType));
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Activates the remote output of every device.
        /// </summary>
        private void ButtonActivateOutRems_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.ActivateRemoteOutput(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }

        /// <summary>
        /// Deactivates the remote output of every device.
        /// </summary>
        private void ButtonDeactivateOutRems_Click(object sender, EventArgs e)
        {
            if (_loop is not null)
            {
                foreach (VirtualLoopStruct.Devices.Device d in _loop.Devices)
                {
                    new VirtualLoopStruct.Commands.DeactivateRemoteOutput(d).Execute();
                }

                _loopControl.ResetUserSelection();
            }
        }
        #endregion
    }
}
