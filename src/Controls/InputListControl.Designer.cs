namespace CanEditor.Src.Controls
{
    partial class InputListControl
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
            this.LabelSize = new System.Windows.Forms.Label();
            this.dataGrid1 = new CanEditor.Src.CustomTool.CustomGrid();
            this.metroContextMenu1 = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.grayTileCustom1 = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.grayTileCustom2 = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.grayTileCustom3 = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.grayTileDIAG = new CanEditor.Src.CustomTool.GrayTileCustom();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelSize
            // 
            this.LabelSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelSize.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSize.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LabelSize.Location = new System.Drawing.Point(649, 3);
            this.LabelSize.Name = "LabelSize";
            this.LabelSize.Size = new System.Drawing.Size(172, 40);
            this.LabelSize.TabIndex = 73;
            this.LabelSize.Tag = "";
            this.LabelSize.Text = "Recieve Size";
            this.LabelSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.dataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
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
            this.dataGrid1.Location = new System.Drawing.Point(0, 49);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.RowTemplate.Height = 21;
            this.dataGrid1.Size = new System.Drawing.Size(942, 362);
            this.dataGrid1.TabIndex = 16;
            this.dataGrid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid1_CellContentClick);
            this.dataGrid1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid1_CellFormatting);
            this.dataGrid1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGrid1_RowPostPaint);
            this.dataGrid1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGrid1_RowsAdded);
            this.dataGrid1.EnabledChanged += new System.EventHandler(this.dataGrid1_EnabledChanged);
            // 
            // metroContextMenu1
            // 
            this.metroContextMenu1.Name = "metroContextMenu1";
            this.metroContextMenu1.Size = new System.Drawing.Size(61, 4);
            // 
            // grayTileCustom1
            // 
            this.grayTileCustom1.ActiveControl = null;
            this.grayTileCustom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.grayTileCustom1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileCustom1.Location = new System.Drawing.Point(829, 3);
            this.grayTileCustom1.Name = "grayTileCustom1";
            this.grayTileCustom1.Size = new System.Drawing.Size(110, 40);
            this.grayTileCustom1.TabIndex = 14;
            this.grayTileCustom1.Tag = "Delete";
            this.grayTileCustom1.Text = "Delete";
            this.grayTileCustom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileCustom1.UseCustomBackColor = true;
            this.grayTileCustom1.UseCustomForeColor = true;
            this.grayTileCustom1.UseSelectable = true;
            this.grayTileCustom1.Click += new System.EventHandler(this.DelTile_Click_1);
            // 
            // grayTileCustom2
            // 
            this.grayTileCustom2.ActiveControl = null;
            this.grayTileCustom2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.grayTileCustom2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileCustom2.Location = new System.Drawing.Point(119, 3);
            this.grayTileCustom2.Name = "grayTileCustom2";
            this.grayTileCustom2.Size = new System.Drawing.Size(110, 40);
            this.grayTileCustom2.TabIndex = 74;
            this.grayTileCustom2.Tag = "Import";
            this.grayTileCustom2.Text = "Import";
            this.grayTileCustom2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileCustom2.UseCustomBackColor = true;
            this.grayTileCustom2.UseCustomForeColor = true;
            this.grayTileCustom2.UseSelectable = true;
            this.grayTileCustom2.Click += new System.EventHandler(this.ImportTile_Click);
            // 
            // grayTileCustom3
            // 
            this.grayTileCustom3.ActiveControl = null;
            this.grayTileCustom3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.grayTileCustom3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileCustom3.Location = new System.Drawing.Point(3, 3);
            this.grayTileCustom3.Name = "grayTileCustom3";
            this.grayTileCustom3.Size = new System.Drawing.Size(110, 40);
            this.grayTileCustom3.TabIndex = 75;
            this.grayTileCustom3.Tag = "Add";
            this.grayTileCustom3.Text = "Add";
            this.grayTileCustom3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileCustom3.UseCustomBackColor = true;
            this.grayTileCustom3.UseCustomForeColor = true;
            this.grayTileCustom3.UseSelectable = true;
            this.grayTileCustom3.Click += new System.EventHandler(this.AddTile_Click);
            // 
            // grayTileDIAG
            // 
            this.grayTileDIAG.ActiveControl = null;
            this.grayTileDIAG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.grayTileDIAG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileDIAG.Location = new System.Drawing.Point(235, 3);
            this.grayTileDIAG.Name = "grayTileDIAG";
            this.grayTileDIAG.Size = new System.Drawing.Size(112, 40);
            this.grayTileDIAG.TabIndex = 200;
            this.grayTileDIAG.Tag = "DIAGSetting";
            this.grayTileDIAG.Text = "DIAG Setting";
            this.grayTileDIAG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileDIAG.UseCustomBackColor = true;
            this.grayTileDIAG.UseCustomForeColor = true;
            this.grayTileDIAG.UseSelectable = true;
            this.grayTileDIAG.Click += new System.EventHandler(this.grayTileDIAG_Click);
            // 
            // InputListControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.grayTileDIAG);
            this.Controls.Add(this.grayTileCustom3);
            this.Controls.Add(this.grayTileCustom2);
            this.Controls.Add(this.grayTileCustom1);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.LabelSize);
            this.Name = "InputListControl";
            this.Size = new System.Drawing.Size(942, 414);
            this.Load += new System.EventHandler(this.InputListControl_Load);
            this.VisibleChanged += new System.EventHandler(this.InputListControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        private CanEditor.Src.CustomTool.CustomGrid dataGrid1;
        private System.Windows.Forms.Label LabelSize;
        private CanEditor.Src.CustomTool.GrayTileCustom grayTileCustom1;
        private CanEditor.Src.CustomTool.GrayTileCustom grayTileCustom2;
        private CanEditor.Src.CustomTool.GrayTileCustom grayTileCustom3;
        private MetroFramework.Controls.MetroContextMenu metroContextMenu1;
        private CanEditor.Src.CustomTool.GrayTileCustom grayTileDIAG;
    }
}
