namespace CanEditor.Src.SubForms
{
    partial class UnitIfaceSetting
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
            this.CancelBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.OkBtn = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.titleLabel = new System.Windows.Forms.Label();
            this.labelMode = new System.Windows.Forms.Label();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.labelIso = new System.Windows.Forms.Label();
            this.comboBoxIso = new System.Windows.Forms.ComboBox();
            this.labelTerm = new System.Windows.Forms.Label();
            this.comboBoxTerm = new System.Windows.Forms.ComboBox();
            this.labelBitrate = new System.Windows.Forms.Label();
            this.comboBoxBitrate = new System.Windows.Forms.ComboBox();
            this.labelPoint = new System.Windows.Forms.Label();
            this.numericUpDownPoint = new System.Windows.Forms.NumericUpDown();
            this.labelDBitrate = new System.Windows.Forms.Label();
            this.comboBoxDBitrate = new System.Windows.Forms.ComboBox();
            this.labelDPoint = new System.Windows.Forms.Label();
            this.numericUpDownDPoint = new System.Windows.Forms.NumericUpDown();
            this.labelPointUnit = new System.Windows.Forms.Label();
            this.labelDPointUnit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDPoint)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(75, 130, 213);
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(420, 5);
            this.label5.TabIndex = 34;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(2, 6);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(44, 25);
            this.titleLabel.TabIndex = 98;
            this.titleLabel.Tag = "Setting";
            this.titleLabel.Text = "Settings";
            // 
            // labelMode
            // 
            this.labelMode.Location = new System.Drawing.Point(12, 42);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(200, 25);
            this.labelMode.TabIndex = 20;
            this.labelMode.Tag = "PortIf";
            this.labelMode.Text = "Mode";
            this.labelMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Location = new System.Drawing.Point(220, 45);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(150, 25);
            this.comboBoxMode.TabIndex = 0;
            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            // 
            // labelIso
            // 
            this.labelIso.Location = new System.Drawing.Point(12, 76);
            this.labelIso.Name = "labelIso";
            this.labelIso.Size = new System.Drawing.Size(200, 25);
            this.labelIso.TabIndex = 21;
            this.labelIso.Tag = "PortISO15765";
            this.labelIso.Text = "ISO15765-2";
            this.labelIso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxIso
            // 
            this.comboBoxIso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIso.FormattingEnabled = true;
            this.comboBoxIso.Location = new System.Drawing.Point(220, 79);
            this.comboBoxIso.Name = "comboBoxIso";
            this.comboBoxIso.Size = new System.Drawing.Size(150, 25);
            this.comboBoxIso.TabIndex = 1;
            // 
            // labelTerm
            // 
            this.labelTerm.Location = new System.Drawing.Point(12, 110);
            this.labelTerm.Name = "labelTerm";
            this.labelTerm.Size = new System.Drawing.Size(200, 25);
            this.labelTerm.TabIndex = 22;
            this.labelTerm.Tag = "PortTerminator";
            this.labelTerm.Text = "Terminator";
            this.labelTerm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxTerm
            // 
            this.comboBoxTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTerm.FormattingEnabled = true;
            this.comboBoxTerm.Location = new System.Drawing.Point(220, 113);
            this.comboBoxTerm.Name = "comboBoxTerm";
            this.comboBoxTerm.Size = new System.Drawing.Size(150, 25);
            this.comboBoxTerm.TabIndex = 2;
            // 
            // labelBitrate
            // 
            this.labelBitrate.Location = new System.Drawing.Point(12, 144);
            this.labelBitrate.Name = "labelBitrate";
            this.labelBitrate.Size = new System.Drawing.Size(200, 25);
            this.labelBitrate.TabIndex = 23;
            this.labelBitrate.Tag = "PorBitRate";
            this.labelBitrate.Text = "Speed";
            this.labelBitrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxBitrate
            // 
            this.comboBoxBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBitrate.FormattingEnabled = true;
            this.comboBoxBitrate.Location = new System.Drawing.Point(220, 147);
            this.comboBoxBitrate.Name = "comboBoxBitrate";
            this.comboBoxBitrate.Size = new System.Drawing.Size(150, 25);
            this.comboBoxBitrate.TabIndex = 3;
            // 
            // labelPoint
            // 
            this.labelPoint.Location = new System.Drawing.Point(12, 178);
            this.labelPoint.Name = "labelPoint";
            this.labelPoint.Size = new System.Drawing.Size(200, 25);
            this.labelPoint.TabIndex = 24;
            this.labelPoint.Tag = "PortPoint";
            this.labelPoint.Text = "Sampling point";
            this.labelPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownPoint
            // 
            this.numericUpDownPoint.DecimalPlaces = 1;
            this.numericUpDownPoint.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownPoint.Location = new System.Drawing.Point(220, 181);
            this.numericUpDownPoint.Name = "numericUpDownPoint";
            this.numericUpDownPoint.Size = new System.Drawing.Size(80, 25);
            this.numericUpDownPoint.TabIndex = 4;
            // 
            // labelPointUnit
            // 
            this.labelPointUnit.Location = new System.Drawing.Point(302, 178);
            this.labelPointUnit.Name = "labelPointUnit";
            this.labelPointUnit.Size = new System.Drawing.Size(24, 23);
            this.labelPointUnit.TabIndex = 34;
            this.labelPointUnit.Text = "%";
            this.labelPointUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDBitrate
            // 
            this.labelDBitrate.Location = new System.Drawing.Point(12, 212);
            this.labelDBitrate.Name = "labelDBitrate";
            this.labelDBitrate.Size = new System.Drawing.Size(200, 25);
            this.labelDBitrate.TabIndex = 25;
            this.labelDBitrate.Tag = "PortDBitRate";
            this.labelDBitrate.Text = "Data speed";
            this.labelDBitrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxDBitrate
            // 
            this.comboBoxDBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDBitrate.FormattingEnabled = true;
            this.comboBoxDBitrate.Location = new System.Drawing.Point(220, 215);
            this.comboBoxDBitrate.Name = "comboBoxDBitrate";
            this.comboBoxDBitrate.Size = new System.Drawing.Size(150, 25);
            this.comboBoxDBitrate.TabIndex = 5;
            // 
            // labelDPoint
            // 
            this.labelDPoint.Location = new System.Drawing.Point(12, 246);
            this.labelDPoint.Name = "labelDPoint";
            this.labelDPoint.Size = new System.Drawing.Size(200, 25);
            this.labelDPoint.TabIndex = 26;
            this.labelDPoint.Tag = "PortDPoint";
            this.labelDPoint.Text = "Data sampling point";
            this.labelDPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownDPoint
            // 
            this.numericUpDownDPoint.DecimalPlaces = 1;
            this.numericUpDownDPoint.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownDPoint.Location = new System.Drawing.Point(220, 249);
            this.numericUpDownDPoint.Name = "numericUpDownDPoint";
            this.numericUpDownDPoint.Size = new System.Drawing.Size(80, 25);
            this.numericUpDownDPoint.TabIndex = 6;
            // 
            // labelDPointUnit
            // 
            this.labelDPointUnit.Location = new System.Drawing.Point(302, 246);
            this.labelDPointUnit.Name = "labelDPointUnit";
            this.labelDPointUnit.Size = new System.Drawing.Size(24, 23);
            this.labelDPointUnit.TabIndex = 36;
            this.labelDPointUnit.Text = "%";
            this.labelDPointUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OkBtn
            // 
            this.OkBtn.ActiveControl = null;
            this.OkBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OkBtn.BackColor = System.Drawing.Color.FromArgb(74, 130, 213);
            this.OkBtn.ForeColor = System.Drawing.Color.White;
            this.OkBtn.Location = new System.Drawing.Point(103, 296);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(92, 40);
            this.OkBtn.TabIndex = 10;
            this.OkBtn.Tag = "Ok";
            this.OkBtn.Text = "OK";
            this.OkBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.OkBtn.UseCustomBackColor = true;
            this.OkBtn.UseSelectable = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.ActiveControl = null;
            this.CancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CancelBtn.BackColor = System.Drawing.Color.FromArgb(229, 229, 235);
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CancelBtn.Location = new System.Drawing.Point(225, 296);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(92, 40);
            this.CancelBtn.TabIndex = 11;
            this.CancelBtn.Tag = "Cancel";
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CancelBtn.UseCustomBackColor = true;
            this.CancelBtn.UseCustomForeColor = true;
            this.CancelBtn.UseSelectable = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // UnitIfaceSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 350);
            this.Controls.Add(this.comboBoxMode);
            this.Controls.Add(this.labelMode);
            this.Controls.Add(this.comboBoxIso);
            this.Controls.Add(this.labelIso);
            this.Controls.Add(this.comboBoxTerm);
            this.Controls.Add(this.labelTerm);
            this.Controls.Add(this.comboBoxBitrate);
            this.Controls.Add(this.labelBitrate);
            this.Controls.Add(this.numericUpDownPoint);
            this.Controls.Add(this.labelPoint);
            this.Controls.Add(this.comboBoxDBitrate);
            this.Controls.Add(this.labelDBitrate);
            this.Controls.Add(this.numericUpDownDPoint);
            this.Controls.Add(this.labelDPoint);
            this.Controls.Add(this.labelPointUnit);
            this.Controls.Add(this.labelDPointUnit);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.label5);
            this.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnitIfaceSetting";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDPoint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label5;
        private CanEditor.Src.CustomTool.GrayTileCustom CancelBtn;
        private CanEditor.Src.CustomTool.BlueTileCutom OkBtn;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private System.Windows.Forms.Label labelIso;
        private System.Windows.Forms.ComboBox comboBoxIso;
        private System.Windows.Forms.Label labelTerm;
        private System.Windows.Forms.ComboBox comboBoxTerm;
        private System.Windows.Forms.Label labelBitrate;
        private System.Windows.Forms.ComboBox comboBoxBitrate;
        private System.Windows.Forms.Label labelPoint;
        private System.Windows.Forms.NumericUpDown numericUpDownPoint;
        private System.Windows.Forms.Label labelDBitrate;
        private System.Windows.Forms.ComboBox comboBoxDBitrate;
        private System.Windows.Forms.Label labelDPoint;
        private System.Windows.Forms.NumericUpDown numericUpDownDPoint;
        private System.Windows.Forms.Label labelPointUnit;
        private System.Windows.Forms.Label labelDPointUnit;
    }
}
