namespace CanEditor.Src.Controls.RecieveModeItem
{
    partial class SortControl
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.comboBoxItem = new System.Windows.Forms.ComboBox();
            this.comboBoxOrder = new System.Windows.Forms.ComboBox();
            this.labelFormat = new System.Windows.Forms.Label();
            this.labelExplanation = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxItem
            // 
            this.comboBoxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxItem.FormattingEnabled = true;
            this.comboBoxItem.Location = new System.Drawing.Point(11, 43);
            this.comboBoxItem.Name = "comboBoxItem";
            this.comboBoxItem.Size = new System.Drawing.Size(237, 25);
            this.comboBoxItem.TabIndex = 96;
            this.comboBoxItem.SelectedIndexChanged += new System.EventHandler(this.comboBoxItem_SelectedIndexChanged);
            // 
            // comboBoxOrder
            // 
            this.comboBoxOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOrder.FormattingEnabled = true;
            this.comboBoxOrder.Location = new System.Drawing.Point(263, 43);
            this.comboBoxOrder.Name = "comboBoxOrder";
            this.comboBoxOrder.Size = new System.Drawing.Size(160, 25);
            this.comboBoxOrder.TabIndex = 97;
            this.comboBoxOrder.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrder_SelectedIndexChanged);
            // 
            // labelFormat
            // 
            this.labelFormat.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFormat.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelFormat.Location = new System.Drawing.Point(9, 18);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(201, 23);
            this.labelFormat.TabIndex = 98;
            this.labelFormat.Tag = "RelocationCond";
            this.labelFormat.Text = "Conditions for relocation";
            this.labelFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExplanation
            // 
            this.labelExplanation.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExplanation.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelExplanation.Location = new System.Drawing.Point(5, 80);
            this.labelExplanation.Name = "labelExplanation";
            this.labelExplanation.Size = new System.Drawing.Size(423, 50);
            this.labelExplanation.TabIndex = 103;
            this.labelExplanation.Tag = "";
            this.labelExplanation.Text = "explanation ";
            this.labelExplanation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SortControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelExplanation);
            this.Controls.Add(this.labelFormat);
            this.Controls.Add(this.comboBoxOrder);
            this.Controls.Add(this.comboBoxItem);
            this.Name = "SortControl";
            this.Size = new System.Drawing.Size(431, 139);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ComboBox comboBoxItem;
        private System.Windows.Forms.ComboBox comboBoxOrder;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.Label labelExplanation;
    }
}
