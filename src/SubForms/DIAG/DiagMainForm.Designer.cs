namespace CanEditor.Src.SubForms.DIAG
{
    partial class DiagMainForm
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
            this.label5 = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.labelPolling = new System.Windows.Forms.Label();
            this.labelMeasType = new System.Windows.Forms.Label();
            this.comboBoxMeasType = new System.Windows.Forms.ComboBox();
            this.labelInterval = new System.Windows.Forms.Label();
            this.comboBoxInterval = new System.Windows.Forms.ComboBox();
            this.labelEcu = new System.Windows.Forms.Label();
            this.labelItem = new System.Windows.Forms.Label();
            this.dataGridDiag = new System.Windows.Forms.DataGridView();
            this.OkBtn = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.CancelBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDiag)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(75, 130, 213);
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1240, 5);
            this.label5.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(2, 6);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(44, 25);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Tag = "DIAGSetting";
            this.titleLabel.Text = "Diagnostic";
            // 
            // labelPolling
            // 
            this.labelPolling.AutoSize = true;
            this.labelPolling.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPolling.Location = new System.Drawing.Point(18, 44);
            this.labelPolling.Name = "labelPolling";
            this.labelPolling.Size = new System.Drawing.Size(160, 21);
            this.labelPolling.TabIndex = 2;
            this.labelPolling.Tag = "DIAGMeasPolling";
            this.labelPolling.Text = "Measurement Polling";
            // 
            // labelMeasType
            // 
            this.labelMeasType.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeasType.Location = new System.Drawing.Point(30, 74);
            this.labelMeasType.Name = "labelMeasType";
            this.labelMeasType.Size = new System.Drawing.Size(160, 23);
            this.labelMeasType.TabIndex = 3;
            this.labelMeasType.Tag = "DIAGMeasType";
            this.labelMeasType.Text = "Measurement type";
            this.labelMeasType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxMeasType
            // 
            this.comboBoxMeasType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMeasType.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxMeasType.Location = new System.Drawing.Point(196, 73);
            this.comboBoxMeasType.Name = "comboBoxMeasType";
            this.comboBoxMeasType.Size = new System.Drawing.Size(150, 25);
            this.comboBoxMeasType.TabIndex = 4;
            this.comboBoxMeasType.SelectedIndexChanged += new System.EventHandler(this.comboBoxMeasType_SelectedIndexChanged);
            // 
            // labelInterval
            // 
            this.labelInterval.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInterval.Location = new System.Drawing.Point(370, 74);
            this.labelInterval.Name = "labelInterval";
            this.labelInterval.Size = new System.Drawing.Size(100, 23);
            this.labelInterval.TabIndex = 5;
            this.labelInterval.Tag = "DIAGInterval";
            this.labelInterval.Text = "Interval";
            this.labelInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxInterval
            // 
            this.comboBoxInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInterval.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxInterval.Location = new System.Drawing.Point(476, 73);
            this.comboBoxInterval.Name = "comboBoxInterval";
            this.comboBoxInterval.Size = new System.Drawing.Size(100, 25);
            this.comboBoxInterval.TabIndex = 6;
            // 
            // labelEcu
            // 
            this.labelEcu.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEcu.Location = new System.Drawing.Point(164, 116);
            this.labelEcu.Name = "labelEcu";
            this.labelEcu.Size = new System.Drawing.Size(265, 23);
            this.labelEcu.TabIndex = 7;
            this.labelEcu.Tag = "DIAGMeasEcu";
            this.labelEcu.Text = "Measurement ECU";
            this.labelEcu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelItem
            // 
            this.labelItem.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem.Location = new System.Drawing.Point(429, 116);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(790, 23);
            this.labelItem.TabIndex = 8;
            this.labelItem.Tag = "DIAGMeasItem";
            this.labelItem.Text = "Measurement Item";
            this.labelItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridDiag
            // 
            this.dataGridDiag.AllowUserToAddRows = false;
            this.dataGridDiag.AllowUserToDeleteRows = false;
            this.dataGridDiag.AllowUserToResizeRows = false;
            this.dataGridDiag.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridDiag.BackgroundColor = System.Drawing.Color.White;
            this.dataGridDiag.ColumnHeadersHeight = 44;
            this.dataGridDiag.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridDiag.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridDiag.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridDiag.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridDiag.Font = new System.Drawing.Font(g_StandardFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridDiag.Location = new System.Drawing.Point(18, 140);
            this.dataGridDiag.MultiSelect = false;
            this.dataGridDiag.Name = "dataGridDiag";
            this.dataGridDiag.ReadOnly = true;
            this.dataGridDiag.RowHeadersVisible = false;
            this.dataGridDiag.RowTemplate.Height = 26;
            this.dataGridDiag.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridDiag.Size = new System.Drawing.Size(1204, 206);
            this.dataGridDiag.TabIndex = 9;
            this.dataGridDiag.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridDiag_CellContentClick);
            // 
            // OkBtn
            // 
            this.OkBtn.ActiveControl = null;
            this.OkBtn.BackColor = System.Drawing.Color.FromArgb(74, 130, 213);
            this.OkBtn.ForeColor = System.Drawing.Color.White;
            this.OkBtn.Location = new System.Drawing.Point(516, 366);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(92, 40);
            this.OkBtn.TabIndex = 10;
            this.OkBtn.Tag = "Ok";
            this.OkBtn.Text = "blueTileCutom1";
            this.OkBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.OkBtn.UseCustomBackColor = true;
            this.OkBtn.UseSelectable = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.ActiveControl = null;
            this.CancelBtn.BackColor = System.Drawing.Color.FromArgb(229, 229, 235);
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CancelBtn.Location = new System.Drawing.Point(632, 366);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(92, 40);
            this.CancelBtn.TabIndex = 11;
            this.CancelBtn.Tag = "Cancel";
            this.CancelBtn.Text = "grayTileCustom1";
            this.CancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CancelBtn.UseCustomBackColor = true;
            this.CancelBtn.UseCustomForeColor = true;
            this.CancelBtn.UseSelectable = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // DiagMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 426);
            this.Controls.Add(this.dataGridDiag);
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.labelEcu);
            this.Controls.Add(this.comboBoxInterval);
            this.Controls.Add(this.labelInterval);
            this.Controls.Add(this.comboBoxMeasType);
            this.Controls.Add(this.labelMeasType);
            this.Controls.Add(this.labelPolling);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1240, 426);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1240, 426);
            this.Name = "DiagMainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDiag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label labelPolling;
        private System.Windows.Forms.Label labelMeasType;
        private System.Windows.Forms.ComboBox comboBoxMeasType;
        private System.Windows.Forms.Label labelInterval;
        private System.Windows.Forms.ComboBox comboBoxInterval;
        private System.Windows.Forms.Label labelEcu;
        private System.Windows.Forms.Label labelItem;
        private System.Windows.Forms.DataGridView dataGridDiag;
        private CanEditor.Src.CustomTool.BlueTileCutom OkBtn;
        private CanEditor.Src.CustomTool.GrayTileCustom CancelBtn;
    }
}
