namespace CanEditor.Src.Controls.RecieveModeItem
{
    partial class InputItemControl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を、コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.ComboBoxChType = new System.Windows.Forms.ComboBox();
            this.DataLenTextBox = new System.Windows.Forms.TextBox();
            this.OffsetTextBox = new System.Windows.Forms.TextBox();
            this.RateTextBox = new System.Windows.Forms.TextBox();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.OrderComboBox = new System.Windows.Forms.ComboBox();
            this.UnitTextBox = new System.Windows.Forms.TextBox();
            this.StartBitTextBox = new System.Windows.Forms.TextBox();
            this.IDTextBox = new System.Windows.Forms.TextBox();
            this.comboBoxFormat = new System.Windows.Forms.ComboBox();
            this.LabelChType = new System.Windows.Forms.Label();
            this.labelFormat = new System.Windows.Forms.Label();
            this.IDLabel = new System.Windows.Forms.Label();
            this.ByteOrderLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.LenLabel = new System.Windows.Forms.Label();
            this.StartBitLabel = new System.Windows.Forms.Label();
            this.UnitLabel = new System.Windows.Forms.Label();
            this.BitLateLabel = new System.Windows.Forms.Label();
            this.OffsetLabel = new System.Windows.Forms.Label();
            this.labelIdRange = new System.Windows.Forms.Label();
            this.labelBitLenRange = new System.Windows.Forms.Label();
            this.labelStartBitRange = new System.Windows.Forms.Label();
            this.labelErr = new System.Windows.Forms.Label();
            this.LabelComment = new System.Windows.Forms.Label();
            this.LabelTextBox = new System.Windows.Forms.TextBox();
            this.groupBoxCustom1 = new CanEditor.Src.CustomTool.GroupBoxCustom();
            this.SuspendLayout();
            // 
            // ComboBoxChType
            // 
            this.ComboBoxChType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxChType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxChType.FormattingEnabled = true;
            this.ComboBoxChType.Location = new System.Drawing.Point(118, 98);
            this.ComboBoxChType.Name = "ComboBoxChType";
            this.ComboBoxChType.Size = new System.Drawing.Size(132, 25);
            this.ComboBoxChType.TabIndex = 30;
            this.ComboBoxChType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChType_SelectedIndexChanged);
            // 
            // DataLenTextBox
            // 
            this.DataLenTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataLenTextBox.Location = new System.Drawing.Point(118, 238);
            this.DataLenTextBox.Name = "DataLenTextBox";
            this.DataLenTextBox.Size = new System.Drawing.Size(132, 25);
            this.DataLenTextBox.TabIndex = 35;
            this.DataLenTextBox.TextChanged += new System.EventHandler(this.DataLenTextBox_TextChanged);
            // 
            // OffsetTextBox
            // 
            this.OffsetTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffsetTextBox.Location = new System.Drawing.Point(347, 312);
            this.OffsetTextBox.Name = "OffsetTextBox";
            this.OffsetTextBox.Size = new System.Drawing.Size(132, 25);
            this.OffsetTextBox.TabIndex = 41;
            this.OffsetTextBox.TextChanged += new System.EventHandler(this.OffsetTextBox_TextChanged);
            this.OffsetTextBox.Enter += new System.EventHandler(this.OffsetTextBox_Enter);
            this.OffsetTextBox.Leave += new System.EventHandler(this.OffsetTextBox_Leave);
            // 
            // RateTextBox
            // 
            this.RateTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RateTextBox.Location = new System.Drawing.Point(118, 312);
            this.RateTextBox.Name = "RateTextBox";
            this.RateTextBox.Size = new System.Drawing.Size(132, 25);
            this.RateTextBox.TabIndex = 40;
            this.RateTextBox.TextChanged += new System.EventHandler(this.RateTextBox_TextChanged);
            this.RateTextBox.Enter += new System.EventHandler(this.RateTextBox_Enter);
            this.RateTextBox.Leave += new System.EventHandler(this.RateTextBox_Leave);
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeComboBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Location = new System.Drawing.Point(118, 210);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(132, 25);
            this.TypeComboBox.TabIndex = 34;
            this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(this.TypeComboBox_SelectedIndexChanged);
            // 
            // OrderComboBox
            // 
            this.OrderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OrderComboBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrderComboBox.FormattingEnabled = true;
            this.OrderComboBox.Location = new System.Drawing.Point(118, 182);
            this.OrderComboBox.Name = "OrderComboBox";
            this.OrderComboBox.Size = new System.Drawing.Size(132, 25);
            this.OrderComboBox.TabIndex = 33;
            this.OrderComboBox.SelectedValueChanged += new System.EventHandler(this.OrderComboBox_SelectedValueChanged);
            // 
            // UnitTextBox
            // 
            this.UnitTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnitTextBox.Location = new System.Drawing.Point(118, 65);
            this.UnitTextBox.Name = "UnitTextBox";
            this.UnitTextBox.Size = new System.Drawing.Size(132, 25);
            this.UnitTextBox.TabIndex = 21;
            this.UnitTextBox.TextChanged += new System.EventHandler(this.UnitTextBox_TextChanged);
            // 
            // StartBitTextBox
            // 
            this.StartBitTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartBitTextBox.Location = new System.Drawing.Point(118, 266);
            this.StartBitTextBox.Name = "StartBitTextBox";
            this.StartBitTextBox.Size = new System.Drawing.Size(132, 25);
            this.StartBitTextBox.TabIndex = 36;
            this.StartBitTextBox.TextChanged += new System.EventHandler(this.StartBitTextBox_TextChanged);
            // 
            // IDTextBox
            // 
            this.IDTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDTextBox.Location = new System.Drawing.Point(118, 154);
            this.IDTextBox.Name = "IDTextBox";
            this.IDTextBox.Size = new System.Drawing.Size(132, 25);
            this.IDTextBox.TabIndex = 32;
            this.IDTextBox.TextChanged += new System.EventHandler(this.IDTextBox_TextChanged);
            this.IDTextBox.Enter += new System.EventHandler(this.IDTextBox_Enter);
            this.IDTextBox.Leave += new System.EventHandler(this.IDTextBox_Leave);
            // 
            // comboBoxFormat
            // 
            this.comboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFormat.FormattingEnabled = true;
            this.comboBoxFormat.Location = new System.Drawing.Point(118, 126);
            this.comboBoxFormat.Name = "comboBoxFormat";
            this.comboBoxFormat.Size = new System.Drawing.Size(132, 25);
            this.comboBoxFormat.TabIndex = 31;
            this.comboBoxFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFormat_SelectedIndexChanged);
            // 
            // LabelChType
            // 
            this.LabelChType.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChType.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LabelChType.Location = new System.Drawing.Point(6, 98);
            this.LabelChType.Name = "LabelChType";
            this.LabelChType.Size = new System.Drawing.Size(110, 23);
            this.LabelChType.TabIndex = 72;
            this.LabelChType.Tag = "ChKind";
            this.LabelChType.Text = "Ch Type";
            this.LabelChType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFormat
            // 
            this.labelFormat.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFormat.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelFormat.Location = new System.Drawing.Point(18, 126);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(98, 23);
            this.labelFormat.TabIndex = 73;
            this.labelFormat.Tag = "ChFormat";
            this.labelFormat.Text = "Format";
            this.labelFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IDLabel
            // 
            this.IDLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.IDLabel.Location = new System.Drawing.Point(18, 154);
            this.IDLabel.Name = "IDLabel";
            this.IDLabel.Size = new System.Drawing.Size(98, 23);
            this.IDLabel.TabIndex = 74;
            this.IDLabel.Tag = "ChID";
            this.IDLabel.Text = "ID";
            this.IDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ByteOrderLabel
            // 
            this.ByteOrderLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ByteOrderLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ByteOrderLabel.Location = new System.Drawing.Point(6, 182);
            this.ByteOrderLabel.Name = "ByteOrderLabel";
            this.ByteOrderLabel.Size = new System.Drawing.Size(110, 23);
            this.ByteOrderLabel.TabIndex = 75;
            this.ByteOrderLabel.Tag = "ChByteOrder";
            this.ByteOrderLabel.Text = "ByteOrder";
            this.ByteOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TypeLabel
            // 
            this.TypeLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.TypeLabel.Location = new System.Drawing.Point(18, 210);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(98, 23);
            this.TypeLabel.TabIndex = 76;
            this.TypeLabel.Tag = "ChSign";
            this.TypeLabel.Text = "Value";
            this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LenLabel
            // 
            this.LenLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LenLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LenLabel.Location = new System.Drawing.Point(18, 238);
            this.LenLabel.Name = "LenLabel";
            this.LenLabel.Size = new System.Drawing.Size(98, 23);
            this.LenLabel.TabIndex = 77;
            this.LenLabel.Tag = "ChBitLength";
            this.LenLabel.Text = "Length[bit]";
            this.LenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StartBitLabel
            // 
            this.StartBitLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartBitLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.StartBitLabel.Location = new System.Drawing.Point(18, 266);
            this.StartBitLabel.Name = "StartBitLabel";
            this.StartBitLabel.Size = new System.Drawing.Size(98, 23);
            this.StartBitLabel.TabIndex = 78;
            this.StartBitLabel.Tag = "ChStartBit";
            this.StartBitLabel.Text = "StartBit";
            this.StartBitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UnitLabel
            // 
            this.UnitLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnitLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.UnitLabel.Location = new System.Drawing.Point(18, 64);
            this.UnitLabel.Name = "UnitLabel";
            this.UnitLabel.Size = new System.Drawing.Size(98, 23);
            this.UnitLabel.TabIndex = 81;
            this.UnitLabel.Tag = "ChUnit";
            this.UnitLabel.Text = "Unit";
            this.UnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BitLateLabel
            // 
            this.BitLateLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BitLateLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.BitLateLabel.Location = new System.Drawing.Point(18, 312);
            this.BitLateLabel.Name = "BitLateLabel";
            this.BitLateLabel.Size = new System.Drawing.Size(98, 23);
            this.BitLateLabel.TabIndex = 82;
            this.BitLateLabel.Tag = "ChFactor";
            this.BitLateLabel.Text = "BitRate";
            this.BitLateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OffsetLabel
            // 
            this.OffsetLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffsetLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.OffsetLabel.Location = new System.Drawing.Point(248, 312);
            this.OffsetLabel.Name = "OffsetLabel";
            this.OffsetLabel.Size = new System.Drawing.Size(98, 23);
            this.OffsetLabel.TabIndex = 83;
            this.OffsetLabel.Tag = "ChOffset";
            this.OffsetLabel.Text = "Offset";
            this.OffsetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelIdRange
            // 
            this.labelIdRange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIdRange.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelIdRange.Location = new System.Drawing.Point(256, 154);
            this.labelIdRange.Name = "labelIdRange";
            this.labelIdRange.Size = new System.Drawing.Size(151, 23);
            this.labelIdRange.TabIndex = 88;
            this.labelIdRange.Tag = "";
            this.labelIdRange.Text = "(0h - 1FFFFFFFh)";
            this.labelIdRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBitLenRange
            // 
            this.labelBitLenRange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBitLenRange.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelBitLenRange.Location = new System.Drawing.Point(256, 237);
            this.labelBitLenRange.Name = "labelBitLenRange";
            this.labelBitLenRange.Size = new System.Drawing.Size(151, 23);
            this.labelBitLenRange.TabIndex = 92;
            this.labelBitLenRange.Tag = "DataLenRange";
            this.labelBitLenRange.Text = "(1 - 64)";
            this.labelBitLenRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStartBitRange
            // 
            this.labelStartBitRange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStartBitRange.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelStartBitRange.Location = new System.Drawing.Point(256, 265);
            this.labelStartBitRange.Name = "labelStartBitRange";
            this.labelStartBitRange.Size = new System.Drawing.Size(218, 23);
            this.labelStartBitRange.TabIndex = 93;
            this.labelStartBitRange.Tag = "";
            this.labelStartBitRange.Text = "(0 - 5119)";
            this.labelStartBitRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErr
            // 
            this.labelErr.BackColor = System.Drawing.SystemColors.Control;
            this.labelErr.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErr.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelErr.Location = new System.Drawing.Point(3, 480);
            this.labelErr.Name = "labelErr";
            this.labelErr.Size = new System.Drawing.Size(652, 23);
            this.labelErr.TabIndex = 98;
            this.labelErr.Tag = "";
            this.labelErr.Text = "Err : ";
            this.labelErr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelComment
            // 
            this.LabelComment.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelComment.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LabelComment.Location = new System.Drawing.Point(18, 37);
            this.LabelComment.Name = "LabelComment";
            this.LabelComment.Size = new System.Drawing.Size(98, 23);
            this.LabelComment.TabIndex = 80;
            this.LabelComment.Tag = "ChComment";
            this.LabelComment.Text = "Name";
            this.LabelComment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelTextBox
            // 
            this.LabelTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTextBox.Location = new System.Drawing.Point(118, 37);
            this.LabelTextBox.Name = "LabelTextBox";
            this.LabelTextBox.Size = new System.Drawing.Size(356, 25);
            this.LabelTextBox.TabIndex = 20;
            this.LabelTextBox.TextChanged += new System.EventHandler(this.LabelTextBox_TextChanged);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxCustom1.Location = new System.Drawing.Point(14, 303);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Size = new System.Drawing.Size(628, 42);
            this.groupBoxCustom1.TabIndex = 91;
            this.groupBoxCustom1.TabStop = false;
            // 
            // InputItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(this.labelErr);
            this.Controls.Add(this.labelStartBitRange);
            this.Controls.Add(this.labelBitLenRange);
            this.Controls.Add(this.labelIdRange);
            this.Controls.Add(this.UnitLabel);
            this.Controls.Add(this.LabelComment);
            this.Controls.Add(this.StartBitLabel);
            this.Controls.Add(this.LenLabel);
            this.Controls.Add(this.TypeLabel);
            this.Controls.Add(this.ByteOrderLabel);
            this.Controls.Add(this.IDLabel);
            this.Controls.Add(this.labelFormat);
            this.Controls.Add(this.LabelChType);
            this.Controls.Add(this.comboBoxFormat);
            this.Controls.Add(this.ComboBoxChType);
            this.Controls.Add(this.DataLenTextBox);
            this.Controls.Add(this.OffsetTextBox);
            this.Controls.Add(this.RateTextBox);
            this.Controls.Add(this.TypeComboBox);
            this.Controls.Add(this.OrderComboBox);
            this.Controls.Add(this.UnitTextBox);
            this.Controls.Add(this.LabelTextBox);
            this.Controls.Add(this.StartBitTextBox);
            this.Controls.Add(this.IDTextBox);
            this.Controls.Add(this.BitLateLabel);
            this.Controls.Add(this.OffsetLabel);
            this.Controls.Add(this.groupBoxCustom1);

            this.Name = "InputItemControl";
            this.Size = new System.Drawing.Size(658, 509);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox ComboBoxChType;
        private System.Windows.Forms.TextBox DataLenTextBox;
        private System.Windows.Forms.TextBox OffsetTextBox;
        private System.Windows.Forms.TextBox RateTextBox;
        private System.Windows.Forms.ComboBox TypeComboBox;
        private System.Windows.Forms.ComboBox OrderComboBox;
        private System.Windows.Forms.TextBox UnitTextBox;
        private System.Windows.Forms.TextBox StartBitTextBox;
        private System.Windows.Forms.TextBox IDTextBox;
        private System.Windows.Forms.ComboBox comboBoxFormat;
        private System.Windows.Forms.Label LabelChType;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.Label IDLabel;
        private System.Windows.Forms.Label ByteOrderLabel;
        private System.Windows.Forms.Label TypeLabel;
        private System.Windows.Forms.Label LenLabel;
        private System.Windows.Forms.Label StartBitLabel;
        private System.Windows.Forms.Label UnitLabel;
        private System.Windows.Forms.Label BitLateLabel;
        private System.Windows.Forms.Label OffsetLabel;
        private System.Windows.Forms.Label labelIdRange;
        private System.Windows.Forms.Label labelBitLenRange;
        private System.Windows.Forms.Label labelStartBitRange;
        private CanEditor.Src.CustomTool.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.Label labelErr;
        private System.Windows.Forms.Label LabelComment;
        private System.Windows.Forms.TextBox LabelTextBox;
    }
}
