namespace CanEditor.Src.Controls.ReciveMode
{
    partial class EventOutFrameControl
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroContextMenu1 = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.grayTileDIAG = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.dataGrid1 = new CanEditor.Src.CustomTool.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // metroContextMenu1
            // 
            this.metroContextMenu1.Name = "metroContextMenu1";
            this.metroContextMenu1.Size = new System.Drawing.Size(61, 4);
            // 
            // grayTileDIAG
            // 
            this.grayTileDIAG.ActiveControl = null;
            this.grayTileDIAG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.grayTileDIAG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileDIAG.Location = new System.Drawing.Point(202, 2);
            this.grayTileDIAG.Name = "grayTileDIAG";
            this.grayTileDIAG.Size = new System.Drawing.Size(96, 32);
            this.grayTileDIAG.TabIndex = 199;
            this.grayTileDIAG.Tag = "DIAGSetting";
            this.grayTileDIAG.Text = "DIAG Setting";
            this.grayTileDIAG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileDIAG.UseCustomBackColor = true;
            this.grayTileDIAG.UseCustomForeColor = true;
            this.grayTileDIAG.UseSelectable = true;
            this.grayTileDIAG.Click += new System.EventHandler(this.grayTileDIAG_Click);
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowUserToResizeRows = false;
            this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid1.ContextMenuStrip = this.metroContextMenu1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid1.EnableHeadersVisualStyles = false;
            this.dataGrid1.Location = new System.Drawing.Point(0, 40);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.RowTemplate.Height = 21;
            this.dataGrid1.Size = new System.Drawing.Size(628, 231);
            this.dataGrid1.TabIndex = 198;
            this.dataGrid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid1_CellContentClick);
            this.dataGrid1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid1_CellFormatting);
            this.dataGrid1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGrid1_RowPrePaint);
            // 
            // EventOutFrameControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.grayTileDIAG);
            this.Controls.Add(this.dataGrid1);
            this.Name = "EventOutFrameControl";
            this.Size = new System.Drawing.Size(733, 347);
            this.Load += new System.EventHandler(this.EventOutFrameControl_Load);
            this.VisibleChanged += new System.EventHandler(this.EventOutFrameControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        private CanEditor.Src.CustomTool.CustomGrid dataGrid1;
        private MetroFramework.Controls.MetroContextMenu metroContextMenu1;
        private CanEditor.Src.CustomTool.GrayTileCustom grayTileDIAG;
    }
}
