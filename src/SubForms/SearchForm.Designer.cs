namespace CanEditor.Src.SubForms
{
    partial class SearchForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label5 = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.searchingLabel = new System.Windows.Forms.Label();
            this.searchGrid = new CanEditor.Src.CustomTool.CustomGrid();
            this.researchBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.registBtn = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.lanRadio = new System.Windows.Forms.RadioButton();
            this.addressLabel = new System.Windows.Forms.Label();
            this.ipTextBox = new System.Windows.Forms.TextBox();
            this.lanPortLabel = new System.Windows.Forms.Label();
            this.lanPortTextBox = new System.Windows.Forms.TextBox();
            this.correctIdLabel = new System.Windows.Forms.Label();
            this.usbRadio = new System.Windows.Forms.RadioButton();
            this.comPortLabel = new System.Windows.Forms.Label();
            this.usbPortTextBox = new System.Windows.Forms.TextBox();
            this.manualBtn = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.backBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.searchTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.searchGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(75, 130, 213);
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(720, 5);
            this.label5.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(2, 6);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Tag = "Search";
            this.titleLabel.Text = "Search";
            // 
            // searchingLabel
            // 
            this.searchingLabel.AutoSize = true;
            this.searchingLabel.Location = new System.Drawing.Point(200, 14);
            this.searchingLabel.Name = "searchingLabel";
            this.searchingLabel.TabIndex = 2;
            this.searchingLabel.Tag = "Processing";
            this.searchingLabel.Text = "Processing";
            // 
            // searchGrid
            // 
            this.searchGrid.AllowUserToAddRows = false;
            this.searchGrid.AllowUserToDeleteRows = false;
            this.searchGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.searchGrid.Location = new System.Drawing.Point(12, 44);
            this.searchGrid.MultiSelect = false;
            this.searchGrid.Name = "searchGrid";
            this.searchGrid.RowHeadersVisible = false;
            this.searchGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.searchGrid.Size = new System.Drawing.Size(696, 200);
            this.searchGrid.TabIndex = 3;
            // 
            // researchBtn
            // 
            this.researchBtn.ActiveControl = null;
            this.researchBtn.BackColor = System.Drawing.Color.FromArgb(229, 229, 235);
            this.researchBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.researchBtn.Location = new System.Drawing.Point(12, 254);
            this.researchBtn.Name = "researchBtn";
            this.researchBtn.Size = new System.Drawing.Size(92, 40);
            this.researchBtn.TabIndex = 4;
            this.researchBtn.Tag = "Sresearch";
            this.researchBtn.Text = "Sresearch";
            this.researchBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.researchBtn.UseCustomBackColor = true;
            this.researchBtn.UseCustomForeColor = true;
            this.researchBtn.UseSelectable = true;
            this.researchBtn.Click += new System.EventHandler(this.researchBtn_Click);
            // 
            // registBtn
            // 
            this.registBtn.ActiveControl = null;
            this.registBtn.BackColor = System.Drawing.Color.FromArgb(74, 130, 213);
            this.registBtn.ForeColor = System.Drawing.Color.White;
            this.registBtn.Location = new System.Drawing.Point(616, 254);
            this.registBtn.Name = "registBtn";
            this.registBtn.Size = new System.Drawing.Size(92, 40);
            this.registBtn.TabIndex = 5;
            this.registBtn.Tag = "Sregist";
            this.registBtn.Text = "Sregist";
            this.registBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.registBtn.UseCustomBackColor = true;
            this.registBtn.UseSelectable = true;
            this.registBtn.Click += new System.EventHandler(this.registBtn_Click);
            // 
            // lanRadio
            // 
            this.lanRadio.AutoSize = true;
            this.lanRadio.Location = new System.Drawing.Point(12, 314);
            this.lanRadio.Name = "lanRadio";
            this.lanRadio.TabIndex = 6;
            this.lanRadio.Tag = "ComIfLan";
            this.lanRadio.Text = "ComIfLan";
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(100, 316);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.TabIndex = 7;
            this.addressLabel.Tag = "Saddress";
            this.addressLabel.Text = "Saddress";
            // 
            // ipTextBox
            // 
            this.ipTextBox.Location = new System.Drawing.Point(200, 312);
            this.ipTextBox.Name = "ipTextBox";
            this.ipTextBox.Size = new System.Drawing.Size(140, 19);
            this.ipTextBox.TabIndex = 8;
            // 
            // lanPortLabel
            // 
            this.lanPortLabel.AutoSize = true;
            this.lanPortLabel.Location = new System.Drawing.Point(360, 316);
            this.lanPortLabel.Name = "lanPortLabel";
            this.lanPortLabel.TabIndex = 9;
            this.lanPortLabel.Tag = "Slanport";
            this.lanPortLabel.Text = "Slanport";
            // 
            // lanPortTextBox
            // 
            this.lanPortTextBox.Location = new System.Drawing.Point(460, 312);
            this.lanPortTextBox.Name = "lanPortTextBox";
            this.lanPortTextBox.Size = new System.Drawing.Size(70, 19);
            this.lanPortTextBox.TabIndex = 10;
            // 
            // correctIdLabel
            // 
            this.correctIdLabel.AutoSize = true;
            this.correctIdLabel.Location = new System.Drawing.Point(540, 316);
            this.correctIdLabel.Name = "correctIdLabel";
            this.correctIdLabel.TabIndex = 11;
            this.correctIdLabel.Tag = "correctID";
            this.correctIdLabel.Text = "correctID";
            // 
            // usbRadio
            // 
            this.usbRadio.AutoSize = true;
            this.usbRadio.Location = new System.Drawing.Point(12, 348);
            this.usbRadio.Name = "usbRadio";
            this.usbRadio.TabIndex = 12;
            this.usbRadio.Tag = "ComIfUsb";
            this.usbRadio.Text = "ComIfUsb";
            // 
            // comPortLabel
            // 
            this.comPortLabel.AutoSize = true;
            this.comPortLabel.Location = new System.Drawing.Point(100, 350);
            this.comPortLabel.Name = "comPortLabel";
            this.comPortLabel.TabIndex = 13;
            this.comPortLabel.Tag = "ComPort";
            this.comPortLabel.Text = "ComPort";
            // 
            // usbPortTextBox
            // 
            this.usbPortTextBox.Location = new System.Drawing.Point(200, 346);
            this.usbPortTextBox.Name = "usbPortTextBox";
            this.usbPortTextBox.Size = new System.Drawing.Size(70, 19);
            this.usbPortTextBox.TabIndex = 14;
            // 
            // manualBtn
            // 
            this.manualBtn.ActiveControl = null;
            this.manualBtn.BackColor = System.Drawing.Color.FromArgb(74, 130, 213);
            this.manualBtn.ForeColor = System.Drawing.Color.White;
            this.manualBtn.Location = new System.Drawing.Point(616, 320);
            this.manualBtn.Name = "manualBtn";
            this.manualBtn.Size = new System.Drawing.Size(92, 40);
            this.manualBtn.TabIndex = 15;
            this.manualBtn.Tag = "Sself";
            this.manualBtn.Text = "Sself";
            this.manualBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.manualBtn.UseCustomBackColor = true;
            this.manualBtn.UseSelectable = true;
            this.manualBtn.Click += new System.EventHandler(this.manualBtn_Click);
            // 
            // backBtn
            // 
            this.backBtn.ActiveControl = null;
            this.backBtn.BackColor = System.Drawing.Color.FromArgb(229, 229, 235);
            this.backBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.backBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.backBtn.Location = new System.Drawing.Point(314, 410);
            this.backBtn.Name = "backBtn";
            this.backBtn.Size = new System.Drawing.Size(92, 40);
            this.backBtn.TabIndex = 16;
            this.backBtn.Tag = "Sback";
            this.backBtn.Text = "Sback";
            this.backBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.backBtn.UseCustomBackColor = true;
            this.backBtn.UseCustomForeColor = true;
            this.backBtn.UseSelectable = true;
            // 
            // searchTimer
            // 
            this.searchTimer.Tick += new System.EventHandler(this.searchTimer_Tick);
            // 
            // SearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.backBtn;
            this.ClientSize = new System.Drawing.Size(720, 470);
            this.Controls.Add(this.backBtn);
            this.Controls.Add(this.manualBtn);
            this.Controls.Add(this.usbPortTextBox);
            this.Controls.Add(this.comPortLabel);
            this.Controls.Add(this.usbRadio);
            this.Controls.Add(this.correctIdLabel);
            this.Controls.Add(this.lanPortTextBox);
            this.Controls.Add(this.lanPortLabel);
            this.Controls.Add(this.ipTextBox);
            this.Controls.Add(this.addressLabel);
            this.Controls.Add(this.lanRadio);
            this.Controls.Add(this.registBtn);
            this.Controls.Add(this.researchBtn);
            this.Controls.Add(this.searchGrid);
            this.Controls.Add(this.searchingLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(720, 470);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(720, 470);
            this.Name = "SearchForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.SearchForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.searchGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label searchingLabel;
        private CanEditor.Src.CustomTool.CustomGrid searchGrid;
        private CanEditor.Src.CustomTool.GrayTileCustom researchBtn;
        private CanEditor.Src.CustomTool.BlueTileCutom registBtn;
        private System.Windows.Forms.RadioButton lanRadio;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.TextBox ipTextBox;
        private System.Windows.Forms.Label lanPortLabel;
        private System.Windows.Forms.TextBox lanPortTextBox;
        private System.Windows.Forms.Label correctIdLabel;
        private System.Windows.Forms.RadioButton usbRadio;
        private System.Windows.Forms.Label comPortLabel;
        private System.Windows.Forms.TextBox usbPortTextBox;
        private CanEditor.Src.CustomTool.BlueTileCutom manualBtn;
        private CanEditor.Src.CustomTool.GrayTileCustom backBtn;
        private System.Windows.Forms.Timer searchTimer;
    }
}
