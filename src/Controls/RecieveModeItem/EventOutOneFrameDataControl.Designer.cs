namespace CanEditor.Src.Controls.RecieveModeItem
{
    partial class EventOutOneFrameDataControl
    {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxData1 = new System.Windows.Forms.TextBox();
            this.textBoxData2 = new System.Windows.Forms.TextBox();
            this.textBoxData3 = new System.Windows.Forms.TextBox();
            this.textBoxData4 = new System.Windows.Forms.TextBox();
            this.textBoxData5 = new System.Windows.Forms.TextBox();
            this.textBoxData6 = new System.Windows.Forms.TextBox();
            this.textBoxData7 = new System.Windows.Forms.TextBox();
            this.textBoxData8 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxData1
            // 
            this.textBoxData1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxData1.Location = new System.Drawing.Point(10, 2);
            this.textBoxData1.MaxLength = 2;
            this.textBoxData1.Name = "textBoxData1";
            this.textBoxData1.Size = new System.Drawing.Size(30, 22);
            this.textBoxData1.TabIndex = 0;
            this.textBoxData1.Text = "00";
            this.textBoxData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData1.TextChanged += new System.EventHandler(this.textBoxData_TextChanged);
            // 
            // textBoxData2
            // 
            this.textBoxData2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxData2.Location = new System.Drawing.Point(47, 2);
            this.textBoxData2.MaxLength = 2;
            this.textBoxData2.Name = "textBoxData2";
            this.textBoxData2.Size = new System.Drawing.Size(30, 22);
            this.textBoxData2.TabIndex = 1;
            this.textBoxData2.Text = "00";
            this.textBoxData2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData2.TextChanged += new System.EventHandler(this.textBoxData_TextChanged);
            // 
            // textBoxData3
            // 
            this.textBoxData3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxData3.Location = new System.Drawing.Point(86, 2);
            this.textBoxData3.MaxLength = 2;
            this.textBoxData3.Name = "textBoxData3";
            this.textBoxData3.Size = new System.Drawing.Size(30, 22);
            this.textBoxData3.TabIndex = 2;
            this.textBoxData3.Text = "00";
            this.textBoxData3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData3.TextChanged += new System.EventHandler(this.textBoxData_TextChanged);
            // 
            // textBoxData4
            // 
            this.textBoxData4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxData4.Location = new System.Drawing.Point(124, 2);
            this.textBoxData4.MaxLength = 2;
            this.textBoxData4.Name = "textBoxData4";
            this.textBoxData4.Size = new System.Drawing.Size(30, 22);
            this.textBoxData4.TabIndex = 3;
            this.textBoxData4.Text = "00";
            this.textBoxData4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData4.TextChanged += new System.EventHandler(this.textBoxData_TextChanged);
            // 
            // textBoxData5
            // 
            this.textBoxData5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxData5.Location = new System.Drawing.Point(161, 2);
            this.textBoxData5.MaxLength = 2;
            this.textBoxData5.Name = "textBoxData5";
            this.textBoxData5.Size = new System.Drawing.Size(30, 22);
            this.textBoxData5.TabIndex = 4;
            this.textBoxData5.Text = "00";
            this.textBoxData5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData5.TextChanged += new System.EventHandler(this.textBoxData_TextChanged);
            // 
            // textBoxData6
            // 
            this.textBoxData6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxData6.Location = new System.Drawing.Point(199, 2);
            this.textBoxData6.MaxLength = 2;
            this.textBoxData6.Name = "textBoxData6";
            this.textBoxData6.Size = new System.Drawing.Size(30, 22);
            this.textBoxData6.TabIndex = 5;
            this.textBoxData6.Text = "00";
            this.textBoxData6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData6.TextChanged += new System.EventHandler(this.textBoxData_TextChanged);
            // 
            // textBoxData7
            // 
            this.textBoxData7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxData7.Location = new System.Drawing.Point(239, 2);
            this.textBoxData7.MaxLength = 2;
            this.textBoxData7.Name = "textBoxData7";
            this.textBoxData7.Size = new System.Drawing.Size(30, 22);
            this.textBoxData7.TabIndex = 6;
            this.textBoxData7.Text = "00";
            this.textBoxData7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData7.TextChanged += new System.EventHandler(this.textBoxData_TextChanged);
            // 
            // textBoxData8
            // 
            this.textBoxData8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxData8.Location = new System.Drawing.Point(276, 2);
            this.textBoxData8.MaxLength = 2;
            this.textBoxData8.Name = "textBoxData8";
            this.textBoxData8.Size = new System.Drawing.Size(30, 22);
            this.textBoxData8.TabIndex = 7;
            this.textBoxData8.Text = "00";
            this.textBoxData8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData8.TextChanged += new System.EventHandler(this.textBoxData_TextChanged);
            // 
            // EventOutOneFrameDataControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.textBoxData1);
            this.Controls.Add(this.textBoxData2);
            this.Controls.Add(this.textBoxData3);
            this.Controls.Add(this.textBoxData4);
            this.Controls.Add(this.textBoxData5);
            this.Controls.Add(this.textBoxData6);
            this.Controls.Add(this.textBoxData7);
            this.Controls.Add(this.textBoxData8);
            this.Name = "EventOutOneFrameDataControl";
            this.Size = new System.Drawing.Size(309, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxData1;
        private System.Windows.Forms.TextBox textBoxData2;
        private System.Windows.Forms.TextBox textBoxData3;
        private System.Windows.Forms.TextBox textBoxData4;
        private System.Windows.Forms.TextBox textBoxData5;
        private System.Windows.Forms.TextBox textBoxData6;
        private System.Windows.Forms.TextBox textBoxData7;
        private System.Windows.Forms.TextBox textBoxData8;
    }
}
