/*
 * Shows a dialog for picking a loop device type and, optionally, a compatible remote device type.
 * The left list is filled from the loop product catalog. Selecting a loop product fills the right
 * list with its compatible remote types and shows the product's details in the grid below. Add
 * stays disabled until a loop product is selected. Both buttons close the form, and the caller
 * then reads LoopDeviceType and RemoteDeviceType; a null loop type means nothing is to be added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using VirtualLoopStruct;
using VirtualLoopStruct.Devices.Products;

namespace IntelligentLoopCalculator.ProductsSelection
{
    public class DeviceSelectionForm  : Form
    {
        /// <summary>
        /// Holds the selected loop product only while its row is selected, otherwise null; Add is
        /// enabled exactly when this is non-null.
        /// </summary>
        Type? _loopDeviceType;
        /// <summary>
        /// Holds the selected remote product, or null when no remote row is selected; choosing a
        /// remote product is optional.
        /// </summary>
        Type? _remoteDeviceType;
        DevicesListView _loopDevicesListView;
        DevicesListView _remoteDevicesListView;
        DeviceDetailGrid _loopDeviceDetailGrid;
        DeviceDetailGrid _remoteDeviceDetailGrid;


        public DeviceSelectionForm()
        {
            InitializeComponent();

            // The path resolves against the program's folder. This icon replaces the one loaded
            // from resources in InitializeComponent.
            this.Icon = new Icon(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Icons\Advanced.ico"));

            _loopDevicesListView = new DevicesListView();
            _remoteDevicesListView = new DevicesListView();
            _loopDeviceDetailGrid = new DeviceDetailGrid();
            _remoteDeviceDetailGrid = new DeviceDetailGrid();

            _loopDevicesListView.DeviceListViewSelectionChanged += LoopDevicesListView_DeviceListViewSelectionChanged;
            _remoteDevicesListView.DeviceListViewSelectionChanged += RemoteDevicesListView_DeviceListViewSelectionChanged;

            // Only the loop list gets catalog data here; the remote list gets its contents from
            // the loop selection handler.
            _loopDevicesListView.InsertData(new LoopProductsCatalog());

            this.PanelLoopDevices.Controls.Add(_loopDevicesListView);
            this.PanelRemoteDevices.Controls.Add(_remoteDevicesListView);
            this.PanelLoopDeviceDetail.Controls.Add(_loopDeviceDetailGrid);
            this.PanelRemoteDeviceDetail.Controls.Add(_remoteDeviceDetailGrid);
          
            CustomerStyles.StyleFactory.Build().Apply(this);
            CustomerStyles.StyleFactory.Build().Apply(_loopDevicesListView);
            CustomerStyles.StyleFactory.Build().Apply(_remoteDevicesListView);
            CustomerStyles.StyleFactory.Build().Apply(_loopDeviceDetailGrid);
            CustomerStyles.StyleFactory.Build().Apply(_remoteDeviceDetailGrid);

            //LOCALIZZAZIONE

            Localization.CaptionsLocalizer localizer = new Localization.CaptionsLocalizer(Application.CurrentCulture);


            // These runtime captions replace the designer texts "Add" and "Cancel".
            this.Text = localizer.Localize("ProductsSelection_DeviceSelectionForm_Text");
            AddTypeButton.Text = localizer.Localize("ProductsSelection_DeviceSelectionForm_AddTypeButton_Text");
            CancelTypeSelectionButton.Text = localizer.Localize("ProductsSelection_DeviceSelectionForm_CancelTypeSelectionButton_Text");
            GetMessage();
        }
        /// <summary>
        /// Picks the warning language from the thread's UI culture rather than the culture given to
        /// the localizer: a two-letter code of "it" gives the Italian text, and any other language
        /// gives the English one.
        /// </summary>
        public void GetMessage()
        {
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName=="it")
            {
                DeviceWarning.Text = "ATTENZIONE!" + Environment.NewLine + "Per le basi-sirena slave è necessario selezionare un sensore";
            }
            else { DeviceWarning.Text = "WARNING!" + Environment.NewLine + "For slave base-sounder it is necessary select a detector"; }
           
        }

        /// <summary>
        /// Both detail grids are cleared first, so a previous remote product's details never stay
        /// beside a new loop product. For example, selecting a loop product with two compatible
        /// remote types fills the right list with those two. A null or empty list, or a
        /// deselection, empties the right list instead.
        /// </summary>
        void LoopDevicesListView_DeviceListViewSelectionChanged(Type productType, List<Type> remoteOutputCompatibleTypes, bool IsSelected)
        {
            _loopDeviceDetailGrid.InsertData(null);
            _remoteDeviceDetailGrid.InsertData(null);

            if (IsSelected == true)
            {
                if(remoteOutputCompatibleTypes!=null &&
                   remoteOutputCompatibleTypes.Count>0)
                {
                    _remoteDevicesListView.InsertData(remoteOutputCompatibleTypes);
                }
                else { _remoteDevicesListView.InsertData(null); }

                
            }
            else
            {
                _remoteDevicesListView.InsertData(null);
            }

            // The detail grid, the stored type and the Add button all follow IsSelected, so
            // deselecting a row leaves no loop choice behind.
            if (IsSelected == true) { _loopDeviceDetailGrid.InsertData(productType); } else { _loopDeviceDetailGrid.InsertData(null); }

            if (IsSelected == true)
            {
                _loopDeviceType = productType;
            }
            else
            {
                _loopDeviceType = null;
            }

            // Only the loop type controls Add; the remote choice never enables or disables it.
            if (_loopDeviceType != null)
            {
                AddTypeButton.Enabled = true;
            }
            else
            {
                AddTypeButton.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors the loop handler for the right list: the remote detail grid and
        /// _remoteDeviceType follow IsSelected, and a deselection leaves the remote type null.
        /// </summary>
        void RemoteDevicesListView_DeviceListViewSelectionChanged(Type productType, List<Type> remoteOutputCompatibleTypes, bool IsSelected)
        {
            _remoteDeviceType = productType;

            if (IsSelected == true) { _remoteDeviceDetailGrid.InsertData(productType); } else { _remoteDeviceDetailGrid.InsertData(null); }

            if (IsSelected == true)
            {
                _remoteDeviceType = productType;
            }
            else
            {
                _remoteDeviceType = null;
            }
        }

        /// <summary>
        /// Closes without clearing anything, so the current selections stay readable through the
        /// properties.
        /// </summary>
        private void AddTypeButton_Click(object sender, EventArgs e)
        {   
            this.Close();
        }

        private void CancelTypeSelectionButton_Click(object sender, EventArgs e)
        {
            // Cancelling drops the selection, so the caller adds nothing.
            _loopDeviceType = null;
            this.Close();
        }

        /// <summary>
        /// Is null when nothing is selected or after Cancel.
        /// </summary>
        public Type? LoopDeviceType
        {
            get { return _loopDeviceType; }
        }

        public Type? RemoteDeviceType
        {
            get { return _remoteDeviceType; }
        }

        #region Windows Form Designer generated code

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

        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelMain;
        private System.Windows.Forms.Panel PanelLoopDevices;
        private System.Windows.Forms.Panel PanelRemoteDevices;
        private System.Windows.Forms.Panel PanelLoopDeviceDetail;
        private System.Windows.Forms.Panel PanelRemoteDeviceDetail;
        private System.Windows.Forms.Panel PanelSelectedProducts;
        private System.Windows.Forms.Button CancelTypeSelectionButton;
        private System.Windows.Forms.Button AddTypeButton;
        private Label DeviceWarning;

        /// <summary>
        /// Builds a three-row table: the lists share 60 percent of the height and the detail grids
        /// 40 percent. A fixed 60-pixel bottom row spans both columns and holds the warning label
        /// and the buttons. Add starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSelectionForm));
            this.TableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.PanelLoopDevices = new System.Windows.Forms.Panel();
            this.PanelRemoteDevices = new System.Windows.Forms.Panel();
            this.PanelLoopDeviceDetail = new System.Windows.Forms.Panel();
            this.PanelRemoteDeviceDetail = new System.Windows.Forms.Panel();
            this.PanelSelectedProducts = new System.Windows.Forms.Panel();
            this.DeviceWarning = new System.Windows.Forms.Label();
            this.CancelTypeSelectionButton = new System.Windows.Forms.Button();
            this.AddTypeButton = new System.Windows.Forms.Button();
            this.TableLayoutPanelMain.SuspendLayout();
            this.PanelSelectedProducts.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanelMain
            // 
            this.TableLayoutPanelMain.ColumnCount = 2;
            this.TableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelMain.Controls.Add(this.PanelLoopDevices, 0, 0);
            this.TableLayoutPanelMain.Controls.Add(this.PanelRemoteDevices, 1, 0);
            this.TableLayoutPanelMain.Controls.Add(this.PanelLoopDeviceDetail, 0, 1);
            this.TableLayoutPanelMain.Controls.Add(this.PanelRemoteDeviceDetail, 1, 1);
            this.TableLayoutPanelMain.Controls.Add(this.PanelSelectedProducts, 0, 2);
            this.TableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanelMain.Name = "TableLayoutPanelMain";
            this.TableLayoutPanelMain.RowCount = 3;
            this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TableLayoutPanelMain.Size = new System.Drawing.Size(834, 523);
            this.TableLayoutPanelMain.TabIndex = 0;
            // 
            // PanelLoopDevices
            // 
            this.PanelLoopDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelLoopDevices.Location = new System.Drawing.Point(3, 3);
            this.PanelLoopDevices.Name = "PanelLoopDevices";
            this.PanelLoopDevices.Size = new System.Drawing.Size(411, 271);
            this.PanelLoopDevices.TabIndex = 0;
            // 
            // PanelRemoteDevices
            // 
            this.PanelRemoteDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelRemoteDevices.Location = new System.Drawing.Point(420, 3);
            this.PanelRemoteDevices.Name = "PanelRemoteDevices";
            this.PanelRemoteDevices.Size = new System.Drawing.Size(411, 271);
            this.PanelRemoteDevices.TabIndex = 1;
            // 
            // PanelLoopDeviceDetail
            // 
            this.PanelLoopDeviceDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelLoopDeviceDetail.Location = new System.Drawing.Point(3, 280);
            this.PanelLoopDeviceDetail.Name = "PanelLoopDeviceDetail";
            this.PanelLoopDeviceDetail.Size = new System.Drawing.Size(411, 179);
            this.PanelLoopDeviceDetail.TabIndex = 2;
            // 
            // PanelRemoteDeviceDetail
            // 
            this.PanelRemoteDeviceDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelRemoteDeviceDetail.Location = new System.Drawing.Point(420, 280);
            this.PanelRemoteDeviceDetail.Name = "PanelRemoteDeviceDetail";
            this.PanelRemoteDeviceDetail.Size = new System.Drawing.Size(411, 179);
            this.PanelRemoteDeviceDetail.TabIndex = 3;
            // 
            // PanelSelectedProducts
            // 
            this.PanelSelectedProducts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TableLayoutPanelMain.SetColumnSpan(this.PanelSelectedProducts, 2);
            this.PanelSelectedProducts.Controls.Add(this.DeviceWarning);
            this.PanelSelectedProducts.Controls.Add(this.CancelTypeSelectionButton);
            this.PanelSelectedProducts.Controls.Add(this.AddTypeButton);
            this.PanelSelectedProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelSelectedProducts.Location = new System.Drawing.Point(3, 465);
            this.PanelSelectedProducts.Name = "PanelSelectedProducts";
            this.PanelSelectedProducts.Size = new System.Drawing.Size(828, 55);
            this.PanelSelectedProducts.TabIndex = 4;
            // 
            // DeviceWarning
            // 
            this.DeviceWarning.AutoSize = true;
            this.DeviceWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DeviceWarning.Location = new System.Drawing.Point(3, 6);
            this.DeviceWarning.Name = "DeviceWarning";
            this.DeviceWarning.Size = new System.Drawing.Size(60, 24);
            this.DeviceWarning.TabIndex = 0;
            this.DeviceWarning.Text = "label1";
            // 
            // CancelTypeSelectionButton
            // 
            this.CancelTypeSelectionButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.CancelTypeSelectionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelTypeSelectionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.CancelTypeSelectionButton.Location = new System.Drawing.Point(577, 6);
            this.CancelTypeSelectionButton.Name = "CancelTypeSelectionButton";
            this.CancelTypeSelectionButton.Size = new System.Drawing.Size(120, 44);
            this.CancelTypeSelectionButton.TabIndex = 1;
            this.CancelTypeSelectionButton.Text = "Cancel";
            this.CancelTypeSelectionButton.UseVisualStyleBackColor = true;
            this.CancelTypeSelectionButton.Click += new System.EventHandler(this.CancelTypeSelectionButton_Click);
            // 
            // AddTypeButton
            // 
            this.AddTypeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.AddTypeButton.Enabled = false;
            this.AddTypeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddTypeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.AddTypeButton.Location = new System.Drawing.Point(703, 6);
            this.AddTypeButton.Name = "AddTypeButton";
            this.AddTypeButton.Size = new System.Drawing.Size(120, 44);
            this.AddTypeButton.TabIndex = 0;
            this.AddTypeButton.Text = "Add";
            this.AddTypeButton.UseVisualStyleBackColor = true;
            this.AddTypeButton.Click += new System.EventHandler(this.AddTypeButton_Click);
            // 
            // DeviceSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 523);
            this.Controls.Add(this.TableLayoutPanelMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeviceSelectionForm";
            this.Text = "DeviceSelectionForm";
            this.TableLayoutPanelMain.ResumeLayout(false);
            this.PanelSelectedProducts.ResumeLayout(false);
            this.PanelSelectedProducts.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
