namespace CanEditor.Src.SubForms
{
    partial class SettingForm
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
            this.languageLabel = new System.Windows.Forms.Label();
            this.languageComboBox = new System.Windows.Forms.ComboBox();
            this.appIniLabel = new System.Windows.Forms.Label();
            this.IniBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.OkBtn = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.CancelBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(75, 130, 213);
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(460, 5);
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
            this.titleLabel.Tag = "GlobalSetting";
            this.titleLabel.Text = "title";
            // 
            // languageLabel
            // 
            this.languageLabel.AutoSize = true;
            this.languageLabel.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.languageLabel.Location = new System.Drawing.Point(20, 58);
            this.languageLabel.Name = "languageLabel";
            this.languageLabel.Size = new System.Drawing.Size(70, 20);
            this.languageLabel.TabIndex = 2;
            this.languageLabel.Tag = "Language";
            this.languageLabel.Text = "Language";
            // 
            // languageComboBox
            // 
            this.languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageComboBox.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.languageComboBox.FormattingEnabled = true;
            this.languageComboBox.Location = new System.Drawing.Point(250, 55);
            this.languageComboBox.Name = "languageComboBox";
            this.languageComboBox.Size = new System.Drawing.Size(180, 28);
            this.languageComboBox.TabIndex = 3;
            // 
            // appIniLabel
            // 
            this.appIniLabel.AutoSize = true;
            this.appIniLabel.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appIniLabel.Location = new System.Drawing.Point(20, 110);
            this.appIniLabel.Name = "appIniLabel";
            this.appIniLabel.Size = new System.Drawing.Size(70, 20);
            this.appIniLabel.TabIndex = 4;
            this.appIniLabel.Tag = "AppIni";
            this.appIniLabel.Text = "AppIni";
            // 
            // IniBtn
            // 
            this.IniBtn.ActiveControl = null;
            this.IniBtn.BackColor = System.Drawing.Color.FromArgb(229, 229, 235);
            this.IniBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IniBtn.Location = new System.Drawing.Point(250, 100);
            this.IniBtn.Name = "IniBtn";
            this.IniBtn.Size = new System.Drawing.Size(180, 40);
            this.IniBtn.TabIndex = 5;
            this.IniBtn.Tag = "InitializeSettings";
            this.IniBtn.Text = "grayTileCustom1";
            this.IniBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.IniBtn.UseCustomBackColor = true;
            this.IniBtn.UseCustomForeColor = true;
            this.IniBtn.UseSelectable = true;
            this.IniBtn.Click += new System.EventHandler(this.IniBtn_Click);
            // 
            // OkBtn
            // 
            this.OkBtn.ActiveControl = null;
            this.OkBtn.BackColor = System.Drawing.Color.FromArgb(74, 130, 213);
            this.OkBtn.ForeColor = System.Drawing.Color.White;
            this.OkBtn.Location = new System.Drawing.Point(130, 170);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(92, 40);
            this.OkBtn.TabIndex = 6;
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
            this.CancelBtn.Location = new System.Drawing.Point(238, 170);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(92, 40);
            this.CancelBtn.TabIndex = 7;
            this.CancelBtn.Tag = "Cancel";
            this.CancelBtn.Text = "grayTileCustom1";
            this.CancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CancelBtn.UseCustomBackColor = true;
            this.CancelBtn.UseCustomForeColor = true;
            this.CancelBtn.UseSelectable = true;
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(460, 230);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.IniBtn);
            this.Controls.Add(this.appIniLabel);
            this.Controls.Add(this.languageComboBox);
            this.Controls.Add(this.languageLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label languageLabel;
        private System.Windows.Forms.ComboBox languageComboBox;
        private System.Windows.Forms.Label appIniLabel;
        private CanEditor.Src.CustomTool.GrayTileCustom IniBtn;
        private CanEditor.Src.CustomTool.BlueTileCutom OkBtn;
        private CanEditor.Src.CustomTool.GrayTileCustom CancelBtn;
    }
}
