using CanEditor.Src.Lib;
using MetroFramework.Controls;
using System;
using System.Windows.Forms;

namespace CanEditor.Src.Controls
{
    partial class OutputListControl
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.dataGridView1 = new CanEditor.Src.CustomTool.CustomGrid();
            this.metroContextMenu1 = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.ChAssignBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.CreateDbc = new CanEditor.Src.CustomTool.GrayTileCustom();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusLabel
            // 
            this.StatusLabel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabel.Location = new System.Drawing.Point(476, 1);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(474, 45);
            this.StatusLabel.TabIndex = 26;
            this.StatusLabel.Tag = "Scomment";
            this.StatusLabel.Text = "can output";
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ContextMenuStrip = this.metroContextMenu1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(3, 51);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(947, 509);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // metroContextMenu1
            // 
            this.metroContextMenu1.Name = "metroContextMenu1";
            this.metroContextMenu1.Size = new System.Drawing.Size(61, 4);
            // 
            // ChAssignBtn
            // 
            this.ChAssignBtn.ActiveControl = null;
            this.ChAssignBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.ChAssignBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChAssignBtn.Location = new System.Drawing.Point(3, 6);
            this.ChAssignBtn.Name = "ChAssignBtn";
            this.ChAssignBtn.Size = new System.Drawing.Size(106, 40);
            this.ChAssignBtn.TabIndex = 31;
            this.ChAssignBtn.Tag = "OutIDassign";
            this.ChAssignBtn.Text = "grayTileCustom1";
            this.ChAssignBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChAssignBtn.UseCustomBackColor = true;
            this.ChAssignBtn.UseCustomForeColor = true;
            this.ChAssignBtn.UseSelectable = true;
            this.ChAssignBtn.Click += new System.EventHandler(this.CHAssignButton_Click);
            // 
            // CreateDbc
            // 
            this.CreateDbc.ActiveControl = null;
            this.CreateDbc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.CreateDbc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CreateDbc.Location = new System.Drawing.Point(319, 6);
            this.CreateDbc.Name = "CreateDbc";
            this.CreateDbc.Size = new System.Drawing.Size(151, 40);
            this.CreateDbc.TabIndex = 32;
            this.CreateDbc.Tag = "CreateDBC";
            this.CreateDbc.Text = "grayTileCustom2";
            this.CreateDbc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CreateDbc.UseCustomBackColor = true;
            this.CreateDbc.UseCustomForeColor = true;
            this.CreateDbc.UseSelectable = true;
            this.CreateDbc.Click += new System.EventHandler(this.CreateDBC_Click_1);
            // 
            // OutputListControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.CreateDbc);
            this.Controls.Add(this.ChAssignBtn);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.StatusLabel);
            this.Name = "OutputListControl";
            this.Size = new System.Drawing.Size(950, 563);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CanEditor.Src.CustomTool.GrayTileCustom ChAssignBtn;
        private CanEditor.Src.CustomTool.CustomGrid dataGridView1;
        private CanEditor.Src.CustomTool.GrayTileCustom CreateDbc;
        private System.Windows.Forms.Label StatusLabel;
        private MetroContextMenu metroContextMenu1;
    }
}
