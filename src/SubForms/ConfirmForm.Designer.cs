namespace CanEditor.Src.SubForms
{
    partial class ConfirmForm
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
            this.messageLabel = new System.Windows.Forms.Label();
            this.Button1 = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.Button2 = new CanEditor.Src.CustomTool.GrayTileCustom();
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
            // messageLabel
            // 
            this.messageLabel.Font = new System.Drawing.Font(g_StandardFont, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageLabel.Location = new System.Drawing.Point(20, 25);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(380, 100);
            this.messageLabel.TabIndex = 1;
            this.messageLabel.Text = "message";
            // 
            // Button1
            // 
            this.Button1.ActiveControl = null;
            this.Button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Button1.BackColor = System.Drawing.Color.FromArgb(74, 130, 213);
            this.Button1.ForeColor = System.Drawing.Color.White;
            this.Button1.Location = new System.Drawing.Point(110, 140);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(92, 40);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "button1";
            this.Button1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Button1.UseCustomBackColor = true;
            this.Button1.UseSelectable = true;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button2
            // 
            this.Button2.ActiveControl = null;
            this.Button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Button2.BackColor = System.Drawing.Color.FromArgb(229, 229, 235);
            this.Button2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button2.Location = new System.Drawing.Point(218, 140);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(92, 40);
            this.Button2.TabIndex = 3;
            this.Button2.Text = "button2";
            this.Button2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Button2.UseCustomBackColor = true;
            this.Button2.UseCustomForeColor = true;
            this.Button2.UseSelectable = true;
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // ConfirmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfirmForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label messageLabel;
        private CanEditor.Src.CustomTool.BlueTileCutom Button1;
        private CanEditor.Src.CustomTool.GrayTileCustom Button2;
    }
}
