namespace CanEditor.Src.Controls.RecieveModeItem
{
    partial class CopyChControl
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelItem = new System.Windows.Forms.Label();
            this.ComboBoxType = new System.Windows.Forms.ComboBox();
            this.labelSource = new System.Windows.Forms.Label();
            this.groupBoxCustom1 = new CanEditor.Src.CustomTool.GroupBoxCustom();
            this.checkBoxId = new System.Windows.Forms.CheckBox();
            this.checkBoxOffset = new System.Windows.Forms.CheckBox();
            this.checkBoxBitRate = new System.Windows.Forms.CheckBox();
            this.checkBoxValueType = new System.Windows.Forms.CheckBox();
            this.checkBoxByteOrder = new System.Windows.Forms.CheckBox();
            this.checkBoxBitLen = new System.Windows.Forms.CheckBox();
            this.checkBoxName = new System.Windows.Forms.CheckBox();
            this.checkBoxStartBit = new System.Windows.Forms.CheckBox();
            this.checkBoxUnit = new System.Windows.Forms.CheckBox();
            this.checkBoxFormat = new System.Windows.Forms.CheckBox();
            this.groupBoxCustom1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelItem
            // 
            this.labelItem.AutoSize = true;
            this.labelItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelItem.Location = new System.Drawing.Point(294, 47);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(81, 21);
            this.labelItem.TabIndex = 100;
            this.labelItem.Tag = "CopyItem";
            this.labelItem.Text = "Copy Item";
            this.labelItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ComboBoxType
            // 
            this.ComboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxType.FormattingEnabled = true;
            this.ComboBoxType.Location = new System.Drawing.Point(8, 4);
            this.ComboBoxType.Name = "ComboBoxType";
            this.ComboBoxType.Size = new System.Drawing.Size(419, 25);
            this.ComboBoxType.TabIndex = 103;
            this.ComboBoxType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxType_SelectedIndexChanged);
            // 
            // labelSource
            // 
            this.labelSource.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSource.Location = new System.Drawing.Point(430, 4);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(188, 24);
            this.labelSource.TabIndex = 104;
            this.labelSource.Tag = "";
            this.labelSource.Text = "Copy Source:";
            this.labelSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxCustom1.Controls.Add(this.checkBoxId);
            this.groupBoxCustom1.Controls.Add(this.checkBoxOffset);
            this.groupBoxCustom1.Controls.Add(this.checkBoxBitRate);
            this.groupBoxCustom1.Controls.Add(this.checkBoxValueType);
            this.groupBoxCustom1.Controls.Add(this.checkBoxByteOrder);
            this.groupBoxCustom1.Controls.Add(this.checkBoxBitLen);
            this.groupBoxCustom1.Controls.Add(this.checkBoxName);
            this.groupBoxCustom1.Controls.Add(this.checkBoxStartBit);
            this.groupBoxCustom1.Controls.Add(this.checkBoxUnit);
            this.groupBoxCustom1.Controls.Add(this.checkBoxFormat);
            this.groupBoxCustom1.Location = new System.Drawing.Point(119, 59);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Size = new System.Drawing.Size(441, 224);
            this.groupBoxCustom1.TabIndex = 101;
            this.groupBoxCustom1.TabStop = false;
            // 
            // checkBoxId
            // 
            this.checkBoxId.AutoSize = true;
            this.checkBoxId.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxId.Location = new System.Drawing.Point(245, 16);
            this.checkBoxId.Name = "checkBoxId";
            this.checkBoxId.Size = new System.Drawing.Size(44, 25);
            this.checkBoxId.TabIndex = 19;
            this.checkBoxId.Tag = "ChId";
            this.checkBoxId.Text = "ID";
            this.checkBoxId.UseVisualStyleBackColor = true;
            // 
            // checkBoxOffset
            // 
            this.checkBoxOffset.AutoSize = true;
            this.checkBoxOffset.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxOffset.Location = new System.Drawing.Point(245, 191);
            this.checkBoxOffset.Name = "checkBoxOffset";
            this.checkBoxOffset.Size = new System.Drawing.Size(71, 25);
            this.checkBoxOffset.TabIndex = 12;
            this.checkBoxOffset.Tag = "ChOffset";
            this.checkBoxOffset.Text = "Offset";
            this.checkBoxOffset.UseVisualStyleBackColor = true;
            // 
            // checkBoxBitRate
            // 
            this.checkBoxBitRate.AutoSize = true;
            this.checkBoxBitRate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxBitRate.Location = new System.Drawing.Point(245, 166);
            this.checkBoxBitRate.Name = "checkBoxBitRate";
            this.checkBoxBitRate.Size = new System.Drawing.Size(71, 25);
            this.checkBoxBitRate.TabIndex = 11;
            this.checkBoxBitRate.Tag = "ChFactor";
            this.checkBoxBitRate.Text = "Factor";
            this.checkBoxBitRate.UseVisualStyleBackColor = true;
            // 
            // checkBoxValueType
            // 
            this.checkBoxValueType.AutoSize = true;
            this.checkBoxValueType.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxValueType.Location = new System.Drawing.Point(245, 141);
            this.checkBoxValueType.Name = "checkBoxValueType";
            this.checkBoxValueType.Size = new System.Drawing.Size(67, 25);
            this.checkBoxValueType.TabIndex = 10;
            this.checkBoxValueType.Tag = "ChSign";
            this.checkBoxValueType.Text = "Value";
            this.checkBoxValueType.UseVisualStyleBackColor = true;
            // 
            // checkBoxByteOrder
            // 
            this.checkBoxByteOrder.AutoSize = true;
            this.checkBoxByteOrder.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxByteOrder.Location = new System.Drawing.Point(245, 116);
            this.checkBoxByteOrder.Name = "checkBoxByteOrder";
            this.checkBoxByteOrder.Size = new System.Drawing.Size(100, 25);
            this.checkBoxByteOrder.TabIndex = 9;
            this.checkBoxByteOrder.Tag = "ChByteOrder";
            this.checkBoxByteOrder.Text = "ByteOrder";
            this.checkBoxByteOrder.UseVisualStyleBackColor = true;
            // 
            // checkBoxBitLen
            // 
            this.checkBoxBitLen.AutoSize = true;
            this.checkBoxBitLen.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxBitLen.Location = new System.Drawing.Point(245, 91);
            this.checkBoxBitLen.Name = "checkBoxBitLen";
            this.checkBoxBitLen.Size = new System.Drawing.Size(76, 25);
            this.checkBoxBitLen.TabIndex = 8;
            this.checkBoxBitLen.Tag = "ChBitLength";
            this.checkBoxBitLen.Text = "Bit Len";
            this.checkBoxBitLen.UseVisualStyleBackColor = true;
            // 
            // checkBoxName
            // 
            this.checkBoxName.AutoSize = true;
            this.checkBoxName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxName.Location = new System.Drawing.Point(125, 16);
            this.checkBoxName.Name = "checkBoxName";
            this.checkBoxName.Size = new System.Drawing.Size(71, 25);
            this.checkBoxName.TabIndex = 4;
            this.checkBoxName.Tag = "ChSignalName";
            this.checkBoxName.Text = "Name";
            this.checkBoxName.UseVisualStyleBackColor = true;
            // 
            // checkBoxStartBit
            // 
            this.checkBoxStartBit.AutoSize = true;
            this.checkBoxStartBit.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxStartBit.Location = new System.Drawing.Point(245, 66);
            this.checkBoxStartBit.Name = "checkBoxStartBit";
            this.checkBoxStartBit.Size = new System.Drawing.Size(83, 25);
            this.checkBoxStartBit.TabIndex = 7;
            this.checkBoxStartBit.Tag = "ChStartBit";
            this.checkBoxStartBit.Text = "Start Bit";
            this.checkBoxStartBit.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnit
            // 
            this.checkBoxUnit.AutoSize = true;
            this.checkBoxUnit.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxUnit.Location = new System.Drawing.Point(125, 41);
            this.checkBoxUnit.Name = "checkBoxUnit";
            this.checkBoxUnit.Size = new System.Drawing.Size(58, 25);
            this.checkBoxUnit.TabIndex = 5;
            this.checkBoxUnit.Tag = "ChUnit";
            this.checkBoxUnit.Text = "Unit";
            this.checkBoxUnit.UseVisualStyleBackColor = true;
            // 
            // checkBoxFormat
            // 
            this.checkBoxFormat.AutoSize = true;
            this.checkBoxFormat.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxFormat.Location = new System.Drawing.Point(245, 41);
            this.checkBoxFormat.Name = "checkBoxFormat";
            this.checkBoxFormat.Size = new System.Drawing.Size(79, 25);
            this.checkBoxFormat.TabIndex = 6;
            this.checkBoxFormat.Tag = "ChFormat";
            this.checkBoxFormat.Text = "Format";
            this.checkBoxFormat.UseVisualStyleBackColor = true;
            // 
            // CopyChControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.labelSource);
            this.Controls.Add(this.ComboBoxType);
            this.Controls.Add(this.groupBoxCustom1);
            this.Name = "CopyChControl";
            this.Size = new System.Drawing.Size(665, 306);
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxName;
        private System.Windows.Forms.CheckBox checkBoxUnit;
        private System.Windows.Forms.CheckBox checkBoxFormat;
        private System.Windows.Forms.CheckBox checkBoxStartBit;
        private System.Windows.Forms.CheckBox checkBoxBitLen;
        private System.Windows.Forms.CheckBox checkBoxByteOrder;
        private System.Windows.Forms.CheckBox checkBoxValueType;
        private System.Windows.Forms.CheckBox checkBoxBitRate;
        private System.Windows.Forms.CheckBox checkBoxOffset;
        private System.Windows.Forms.Label labelItem;
        private CanEditor.Src.CustomTool.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.ComboBox ComboBoxType;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.CheckBox checkBoxId;
    }
}
