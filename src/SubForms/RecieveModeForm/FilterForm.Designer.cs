namespace CanEditor.Src.SubForms.RecieveModeForm
{
    partial class FilterForm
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
            this.checkBoxFilter = new System.Windows.Forms.CheckBox();
            this.labelMsg = new System.Windows.Forms.Label();
            this.textBoxMsg = new System.Windows.Forms.TextBox();
            this.labelSig = new System.Windows.Forms.Label();
            this.textBoxSig = new System.Windows.Forms.TextBox();
            this.labelCond = new System.Windows.Forms.Label();
            this.radioOr = new System.Windows.Forms.RadioButton();
            this.radioAnd = new System.Windows.Forms.RadioButton();
            this.checkBoxDistinction = new System.Windows.Forms.CheckBox();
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
            this.label5.Size = new System.Drawing.Size(420, 5);
            this.label5.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(2, 6);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Tag = "DBCFilterSettings";
            this.titleLabel.Text = "Filter settings";
            // 
            // checkBoxFilter
            // 
            this.checkBoxFilter.Font = new System.Drawing.Font(g_StandardFont, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFilter.Location = new System.Drawing.Point(30, 45);
            this.checkBoxFilter.Name = "checkBoxFilter";
            this.checkBoxFilter.Size = new System.Drawing.Size(360, 26);
            this.checkBoxFilter.TabIndex = 2;
            this.checkBoxFilter.Tag = "DBCFilter";
            this.checkBoxFilter.Text = "Filter";
            // 
            // labelMsg
            // 
            this.labelMsg.Font = new System.Drawing.Font(g_StandardFont, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMsg.Location = new System.Drawing.Point(30, 82);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(100, 26);
            this.labelMsg.TabIndex = 3;
            this.labelMsg.Tag = "DbcMsg";
            this.labelMsg.Text = "Message";
            // 
            // textBoxMsg
            // 
            this.textBoxMsg.Font = new System.Drawing.Font(g_StandardFont, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMsg.Location = new System.Drawing.Point(140, 80);
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.Size = new System.Drawing.Size(250, 26);
            this.textBoxMsg.TabIndex = 4;
            // 
            // labelSig
            // 
            this.labelSig.Font = new System.Drawing.Font(g_StandardFont, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSig.Location = new System.Drawing.Point(30, 116);
            this.labelSig.Name = "labelSig";
            this.labelSig.Size = new System.Drawing.Size(100, 26);
            this.labelSig.TabIndex = 5;
            this.labelSig.Tag = "DbcSignalNum";
            this.labelSig.Text = "Signal";
            // 
            // textBoxSig
            // 
            this.textBoxSig.Font = new System.Drawing.Font(g_StandardFont, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSig.Location = new System.Drawing.Point(140, 114);
            this.textBoxSig.Name = "textBoxSig";
            this.textBoxSig.Size = new System.Drawing.Size(250, 26);
            this.textBoxSig.TabIndex = 6;
            // 
            // labelCond
            // 
            this.labelCond.Font = new System.Drawing.Font(g_StandardFont, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCond.Location = new System.Drawing.Point(30, 150);
            this.labelCond.Name = "labelCond";
            this.labelCond.Size = new System.Drawing.Size(100, 26);
            this.labelCond.TabIndex = 7;
            this.labelCond.Tag = "DBCFilterCond";
            this.labelCond.Text = "Condition";
            // 
            // radioOr
            // 
            this.radioOr.Font = new System.Drawing.Font(g_StandardFont, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioOr.Location = new System.Drawing.Point(140, 150);
            this.radioOr.Name = "radioOr";
            this.radioOr.Size = new System.Drawing.Size(80, 26);
            this.radioOr.TabIndex = 8;
            this.radioOr.Tag = "DBCFilterOR";
            this.radioOr.Text = "OR";
            // 
            // radioAnd
            // 
            this.radioAnd.Font = new System.Drawing.Font(g_StandardFont, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioAnd.Location = new System.Drawing.Point(230, 150);
            this.radioAnd.Name = "radioAnd";
            this.radioAnd.Size = new System.Drawing.Size(80, 26);
            this.radioAnd.TabIndex = 9;
            this.radioAnd.Tag = "DBCFilterAND";
            this.radioAnd.Text = "AND";
            // 
            // checkBoxDistinction
            // 
            this.checkBoxDistinction.Font = new System.Drawing.Font(g_StandardFont, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDistinction.Location = new System.Drawing.Point(30, 184);
            this.checkBoxDistinction.Name = "checkBoxDistinction";
            this.checkBoxDistinction.Size = new System.Drawing.Size(360, 26);
            this.checkBoxDistinction.TabIndex = 10;
            this.checkBoxDistinction.Tag = "DBCDistinction";
            this.checkBoxDistinction.Text = "Distinction";
            // 
            // OkBtn
            // 
            this.OkBtn.ActiveControl = null;
            this.OkBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OkBtn.BackColor = System.Drawing.Color.FromArgb(74, 130, 213);
            this.OkBtn.ForeColor = System.Drawing.Color.White;
            this.OkBtn.Location = new System.Drawing.Point(98, 236);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(92, 40);
            this.OkBtn.TabIndex = 11;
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
            this.CancelBtn.Location = new System.Drawing.Point(230, 236);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(92, 40);
            this.CancelBtn.TabIndex = 12;
            this.CancelBtn.Tag = "Cancel";
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CancelBtn.UseCustomBackColor = true;
            this.CancelBtn.UseCustomForeColor = true;
            this.CancelBtn.UseSelectable = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // FilterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 296);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.checkBoxDistinction);
            this.Controls.Add(this.radioAnd);
            this.Controls.Add(this.radioOr);
            this.Controls.Add(this.labelCond);
            this.Controls.Add(this.textBoxSig);
            this.Controls.Add(this.labelSig);
            this.Controls.Add(this.textBoxMsg);
            this.Controls.Add(this.labelMsg);
            this.Controls.Add(this.checkBoxFilter);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.CheckBox checkBoxFilter;
        private System.Windows.Forms.Label labelMsg;
        private System.Windows.Forms.TextBox textBoxMsg;
        private System.Windows.Forms.Label labelSig;
        private System.Windows.Forms.TextBox textBoxSig;
        private System.Windows.Forms.Label labelCond;
        private System.Windows.Forms.RadioButton radioOr;
        private System.Windows.Forms.RadioButton radioAnd;
        private System.Windows.Forms.CheckBox checkBoxDistinction;
        private CanEditor.Src.CustomTool.BlueTileCutom OkBtn;
        private CanEditor.Src.CustomTool.GrayTileCustom CancelBtn;
    }
}
