namespace CanEditor.Src.SubForms.OutputFormPw
{
    partial class OutputItemBase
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
            this.SuspendLayout();
            // 
            // OutputItemBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MaximumSize = new System.Drawing.Size(650, 340);
            this.MinimumSize = new System.Drawing.Size(650, 340);
            this.Name = "OutputItemBase";
            this.Size = new System.Drawing.Size(650, 340);
            this.Load += new System.EventHandler(this.OutputItemBase_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
