namespace CanEditor.Src.SubForms.OutputFormPw
{
    partial class OutputFormPw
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
            this.labelManu = new System.Windows.Forms.Label();
            this.labelSendSettings = new System.Windows.Forms.Label();
            this.labelFormat = new System.Windows.Forms.Label();
            this.labelStartId = new System.Windows.Forms.Label();
            this.labelIDRange = new System.Windows.Forms.Label();
            this.labelInterval = new System.Windows.Forms.Label();
            this.labelSendNumTitle = new System.Windows.Forms.Label();
            this.labelSendNum = new System.Windows.Forms.Label();
            this.labelByteOrder = new System.Windows.Forms.Label();
            this.labelIntel = new System.Windows.Forms.Label();
            this.labelPreview = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelMessageNum = new System.Windows.Forms.Label();
            this.labelSignal = new System.Windows.Forms.Label();
            this.labelSignalNum = new System.Windows.Forms.Label();
            this.labelOver = new System.Windows.Forms.Label();
            this.outputItemAll1 = new CanEditor.Src.SubForms.OutputFormPw.OutputItemAll();
            this.comboBoxFormat = new System.Windows.Forms.ComboBox();
            this.startIDBox = new System.Windows.Forms.TextBox();
            this.comboBoxSendInterval = new System.Windows.Forms.ComboBox();
            this.textBoxSendNum = new System.Windows.Forms.TextBox();
            this.CancelBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.OkBtn = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(75, 130, 213);
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1000, 5);
            this.label5.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font(g_StandardFont, 14.25F);
            this.titleLabel.Location = new System.Drawing.Point(2, 6);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(300, 30);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Tag = "SendItemSetting";
            this.titleLabel.Text = "Setting send items";
            // 
            // labelManu
            // 
            this.labelManu.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelManu.Location = new System.Drawing.Point(14, 40);
            this.labelManu.Name = "labelManu";
            this.labelManu.Size = new System.Drawing.Size(690, 20);
            this.labelManu.TabIndex = 2;
            this.labelManu.Tag = "SendItemSettingManu";
            this.labelManu.Text = "Assign ID and item for output the selected items.";
            // 
            // labelSendSettings
            // 
            this.labelSendSettings.Font = new System.Drawing.Font(g_StandardFont, 12F);
            this.labelSendSettings.Location = new System.Drawing.Point(725, 62);
            this.labelSendSettings.Name = "labelSendSettings";
            this.labelSendSettings.Size = new System.Drawing.Size(265, 23);
            this.labelSendSettings.TabIndex = 3;
            this.labelSendSettings.Tag = "SendItemSendSettings";
            this.labelSendSettings.Text = "Transmission settings";
            // 
            // labelFormat
            // 
            this.labelFormat.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelFormat.Location = new System.Drawing.Point(725, 100);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(115, 23);
            this.labelFormat.TabIndex = 4;
            this.labelFormat.Tag = "ChFormat";
            this.labelFormat.Text = "Format";
            // 
            // labelStartId
            // 
            this.labelStartId.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelStartId.Location = new System.Drawing.Point(725, 140);
            this.labelStartId.Name = "labelStartId";
            this.labelStartId.Size = new System.Drawing.Size(115, 23);
            this.labelStartId.TabIndex = 5;
            this.labelStartId.Tag = "StartID";
            this.labelStartId.Text = "Start ID";
            // 
            // labelIDRange
            // 
            this.labelIDRange.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelIDRange.Location = new System.Drawing.Point(845, 163);
            this.labelIDRange.Name = "labelIDRange";
            this.labelIDRange.Size = new System.Drawing.Size(140, 20);
            this.labelIDRange.TabIndex = 6;
            this.labelIDRange.Tag = "";
            this.labelIDRange.Text = "(0d)";
            // 
            // labelInterval
            // 
            this.labelInterval.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelInterval.Location = new System.Drawing.Point(725, 195);
            this.labelInterval.Name = "labelInterval";
            this.labelInterval.Size = new System.Drawing.Size(115, 23);
            this.labelInterval.TabIndex = 7;
            this.labelInterval.Tag = "CycleTime";
            this.labelInterval.Text = "Interval";
            // 
            // labelSendNumTitle
            // 
            this.labelSendNumTitle.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelSendNumTitle.Location = new System.Drawing.Point(725, 235);
            this.labelSendNumTitle.Name = "labelSendNumTitle";
            this.labelSendNumTitle.Size = new System.Drawing.Size(115, 23);
            this.labelSendNumTitle.TabIndex = 8;
            this.labelSendNumTitle.Tag = "SendItemSendNum";
            this.labelSendNumTitle.Text = "Number of times";
            // 
            // labelSendNum
            // 
            this.labelSendNum.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelSendNum.Location = new System.Drawing.Point(845, 258);
            this.labelSendNum.Name = "labelSendNum";
            this.labelSendNum.Size = new System.Drawing.Size(140, 20);
            this.labelSendNum.TabIndex = 9;
            this.labelSendNum.Tag = "SendItemSendNumInf";
            this.labelSendNum.Text = "(0 = Infinity)";
            // 
            // labelByteOrder
            // 
            this.labelByteOrder.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelByteOrder.Location = new System.Drawing.Point(725, 290);
            this.labelByteOrder.Name = "labelByteOrder";
            this.labelByteOrder.Size = new System.Drawing.Size(115, 23);
            this.labelByteOrder.TabIndex = 10;
            this.labelByteOrder.Tag = "ChByteOrder";
            this.labelByteOrder.Text = "Byte order";
            // 
            // labelIntel
            // 
            this.labelIntel.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelIntel.Location = new System.Drawing.Point(845, 290);
            this.labelIntel.Name = "labelIntel";
            this.labelIntel.Size = new System.Drawing.Size(140, 23);
            this.labelIntel.TabIndex = 11;
            this.labelIntel.Tag = "Intel";
            this.labelIntel.Text = "Intel";
            // 
            // labelPreview
            // 
            this.labelPreview.Font = new System.Drawing.Font(g_StandardFont, 12F);
            this.labelPreview.Location = new System.Drawing.Point(725, 340);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Size = new System.Drawing.Size(265, 23);
            this.labelPreview.TabIndex = 12;
            this.labelPreview.Tag = "SendItemPreview";
            this.labelPreview.Text = "Item count preview";
            // 
            // labelMessage
            // 
            this.labelMessage.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelMessage.Location = new System.Drawing.Point(725, 370);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(185, 23);
            this.labelMessage.TabIndex = 13;
            this.labelMessage.Tag = "SendItemMessage";
            this.labelMessage.Text = "Messages:";
            // 
            // labelMessageNum
            // 
            this.labelMessageNum.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelMessageNum.Location = new System.Drawing.Point(910, 370);
            this.labelMessageNum.Name = "labelMessageNum";
            this.labelMessageNum.Size = new System.Drawing.Size(80, 23);
            this.labelMessageNum.TabIndex = 14;
            this.labelMessageNum.Tag = "";
            this.labelMessageNum.Text = "0";
            // 
            // labelSignal
            // 
            this.labelSignal.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelSignal.Location = new System.Drawing.Point(725, 400);
            this.labelSignal.Name = "labelSignal";
            this.labelSignal.Size = new System.Drawing.Size(185, 23);
            this.labelSignal.TabIndex = 15;
            this.labelSignal.Tag = "SendItemSignal";
            this.labelSignal.Text = "Send items(Signals):";
            // 
            // labelSignalNum
            // 
            this.labelSignalNum.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelSignalNum.Location = new System.Drawing.Point(910, 400);
            this.labelSignalNum.Name = "labelSignalNum";
            this.labelSignalNum.Size = new System.Drawing.Size(80, 23);
            this.labelSignalNum.TabIndex = 16;
            this.labelSignalNum.Tag = "";
            this.labelSignalNum.Text = "0 / 0";
            // 
            // labelOver
            // 
            this.labelOver.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.labelOver.ForeColor = System.Drawing.Color.Red;
            this.labelOver.Location = new System.Drawing.Point(725, 430);
            this.labelOver.Name = "labelOver";
            this.labelOver.Size = new System.Drawing.Size(265, 70);
            this.labelOver.TabIndex = 17;
            this.labelOver.Tag = "";
            this.labelOver.Text = "";
            // 
            // outputItemAll1
            // 
            this.outputItemAll1.Location = new System.Drawing.Point(10, 62);
            this.outputItemAll1.Name = "outputItemAll1";
            this.outputItemAll1.Size = new System.Drawing.Size(701, 440);
            this.outputItemAll1.TabIndex = 30;
            // 
            // comboBoxFormat
            // 
            this.comboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormat.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.comboBoxFormat.FormattingEnabled = true;
            this.comboBoxFormat.Location = new System.Drawing.Point(845, 98);
            this.comboBoxFormat.Name = "comboBoxFormat";
            this.comboBoxFormat.Size = new System.Drawing.Size(140, 25);
            this.comboBoxFormat.TabIndex = 31;
            this.comboBoxFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFormat_SelectedIndexChanged);
            // 
            // startIDBox
            // 
            this.startIDBox.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.startIDBox.Location = new System.Drawing.Point(845, 138);
            this.startIDBox.Name = "startIDBox";
            this.startIDBox.Size = new System.Drawing.Size(140, 25);
            this.startIDBox.TabIndex = 32;
            this.startIDBox.Text = "0h";
            this.startIDBox.TextChanged += new System.EventHandler(this.startIDBox_TextChanged);
            this.startIDBox.Enter += new System.EventHandler(this.startIDBox_Enter);
            this.startIDBox.Leave += new System.EventHandler(this.startIDBox_Leave);
            // 
            // comboBoxSendInterval
            // 
            this.comboBoxSendInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSendInterval.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.comboBoxSendInterval.FormattingEnabled = true;
            this.comboBoxSendInterval.Location = new System.Drawing.Point(845, 193);
            this.comboBoxSendInterval.Name = "comboBoxSendInterval";
            this.comboBoxSendInterval.Size = new System.Drawing.Size(140, 25);
            this.comboBoxSendInterval.TabIndex = 33;
            this.comboBoxSendInterval.SelectedIndexChanged += new System.EventHandler(this.comboBoxSendInterval_SelectedIndexChanged);
            // 
            // textBoxSendNum
            // 
            this.textBoxSendNum.Font = new System.Drawing.Font(g_StandardFont, 9.75F);
            this.textBoxSendNum.Location = new System.Drawing.Point(845, 233);
            this.textBoxSendNum.Name = "textBoxSendNum";
            this.textBoxSendNum.Size = new System.Drawing.Size(140, 25);
            this.textBoxSendNum.TabIndex = 34;
            this.textBoxSendNum.Text = "0";
            this.textBoxSendNum.TextChanged += new System.EventHandler(this.textBoxSendNum_TextChanged);
            this.textBoxSendNum.Leave += new System.EventHandler(this.textBoxSendNum_Leave);
            // 
            // CancelBtn
            // 
            this.CancelBtn.ActiveControl = null;
            this.CancelBtn.BackColor = System.Drawing.Color.FromArgb(229, 229, 235);
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CancelBtn.Location = new System.Drawing.Point(520, 520);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(92, 40);
            this.CancelBtn.TabIndex = 36;
            this.CancelBtn.Tag = "Cancel";
            this.CancelBtn.Text = "grayTileCustom1";
            this.CancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CancelBtn.UseCustomBackColor = true;
            this.CancelBtn.UseCustomForeColor = true;
            this.CancelBtn.UseSelectable = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // OkBtn
            // 
            this.OkBtn.ActiveControl = null;
            this.OkBtn.BackColor = System.Drawing.Color.FromArgb(74, 130, 213);
            this.OkBtn.ForeColor = System.Drawing.Color.White;
            this.OkBtn.Location = new System.Drawing.Point(300, 520);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(92, 40);
            this.OkBtn.TabIndex = 35;
            this.OkBtn.Tag = "Ok";
            this.OkBtn.Text = "blueTileCutom1";
            this.OkBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.OkBtn.UseCustomBackColor = true;
            this.OkBtn.UseSelectable = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // OutputFormPw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 575);
            this.Controls.Add(this.outputItemAll1);
            this.Controls.Add(this.comboBoxFormat);
            this.Controls.Add(this.startIDBox);
            this.Controls.Add(this.comboBoxSendInterval);
            this.Controls.Add(this.textBoxSendNum);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.labelManu);
            this.Controls.Add(this.labelSendSettings);
            this.Controls.Add(this.labelFormat);
            this.Controls.Add(this.labelStartId);
            this.Controls.Add(this.labelIDRange);
            this.Controls.Add(this.labelInterval);
            this.Controls.Add(this.labelSendNumTitle);
            this.Controls.Add(this.labelSendNum);
            this.Controls.Add(this.labelByteOrder);
            this.Controls.Add(this.labelIntel);
            this.Controls.Add(this.labelPreview);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelMessageNum);
            this.Controls.Add(this.labelSignal);
            this.Controls.Add(this.labelSignalNum);
            this.Controls.Add(this.labelOver);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OutputFormPw";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label labelManu;
        private System.Windows.Forms.Label labelSendSettings;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.Label labelStartId;
        private System.Windows.Forms.Label labelIDRange;
        private System.Windows.Forms.Label labelInterval;
        private System.Windows.Forms.Label labelSendNumTitle;
        private System.Windows.Forms.Label labelSendNum;
        private System.Windows.Forms.Label labelByteOrder;
        private System.Windows.Forms.Label labelIntel;
        private System.Windows.Forms.Label labelPreview;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Label labelMessageNum;
        private System.Windows.Forms.Label labelSignal;
        private System.Windows.Forms.Label labelSignalNum;
        private System.Windows.Forms.Label labelOver;
        private CanEditor.Src.SubForms.OutputFormPw.OutputItemAll outputItemAll1;
        private System.Windows.Forms.ComboBox comboBoxFormat;
        private System.Windows.Forms.TextBox startIDBox;
        private System.Windows.Forms.ComboBox comboBoxSendInterval;
        private System.Windows.Forms.TextBox textBoxSendNum;
        private CanEditor.Src.CustomTool.GrayTileCustom CancelBtn;
        private CanEditor.Src.CustomTool.BlueTileCutom OkBtn;
    }
}
