using MetroFramework.Controls;
using CanEditor.Src.Controls;
using CanEditor.Src.CustomTool;

namespace CanEditor
{
    partial class MainForm
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.saveSetFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openSetFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.labelIfInfo1 = new System.Windows.Forms.Label();
            this.labelInterface1 = new System.Windows.Forms.Label();
            this.labelSerial1 = new System.Windows.Forms.Label();
            this.labelLogger1 = new System.Windows.Forms.Label();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.FileTitleLabel = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.unitTabControl2 = new CanEditor.Src.Controls.UnitTabControl();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SetingTile = new CanEditor.Src.CustomTool.CustomTile();
            this.HelpTile = new CanEditor.Src.CustomTool.CustomTile();
            this.SaveTile = new CanEditor.Src.CustomTool.CustomTile();
            this.OpenTile = new CanEditor.Src.CustomTool.CustomTile();
            this.NewTile = new CanEditor.Src.CustomTool.CustomTile();
            this.SearchTile = new CanEditor.Src.CustomTool.CustomTile();
            this.ReceiveTile = new CanEditor.Src.CustomTool.CustomTile();
            this.SendTile = new CanEditor.Src.CustomTool.CustomTile();
            this.comboBoxSeries = new System.Windows.Forms.ComboBox();
            this.metroPanel1.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.InfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // openSetFileDialog
            // 
            this.openSetFileDialog.FileName = "openFileDialog1";
            // 
            // metroPanel1
            // 
            this.metroPanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.metroPanel1.Controls.Add(this.labelIfInfo1);
            this.metroPanel1.Controls.Add(this.labelInterface1);
            this.metroPanel1.Controls.Add(this.labelSerial1);
            this.metroPanel1.Controls.Add(this.labelLogger1);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(9, 89);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(125, 85);
            this.metroPanel1.TabIndex = 20;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.UseCustomForeColor = true;
            this.metroPanel1.UseStyleColors = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // labelIfInfo1
            // 
            this.labelIfInfo1.AutoSize = true;
            this.labelIfInfo1.Font = new System.Drawing.Font(MainForm.g_StandardFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIfInfo1.Location = new System.Drawing.Point(1, 64);
            this.labelIfInfo1.Name = "labelIfInfo1";
            this.labelIfInfo1.Size = new System.Drawing.Size(35, 15);
            this.labelIfInfo1.TabIndex = 9;
            this.labelIfInfo1.Text = "lfInfo";
            // 
            // labelInterface1
            // 
            this.labelInterface1.AutoSize = true;
            this.labelInterface1.Font = new System.Drawing.Font(MainForm.g_StandardFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInterface1.Location = new System.Drawing.Point(1, 44);
            this.labelInterface1.Name = "labelInterface1";
            this.labelInterface1.Size = new System.Drawing.Size(53, 15);
            this.labelInterface1.TabIndex = 8;
            this.labelInterface1.Text = "Interface";
            // 
            // labelSerial1
            // 
            this.labelSerial1.AutoSize = true;
            this.labelSerial1.Font = new System.Drawing.Font(MainForm.g_StandardFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSerial1.Location = new System.Drawing.Point(1, 24);
            this.labelSerial1.Name = "labelSerial1";
            this.labelSerial1.Size = new System.Drawing.Size(35, 15);
            this.labelSerial1.TabIndex = 7;
            this.labelSerial1.Text = "Serial";
            // 
            // labelLogger1
            // 
            this.labelLogger1.AutoSize = true;
            this.labelLogger1.Font = new System.Drawing.Font(MainForm.g_StandardFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLogger1.Location = new System.Drawing.Point(1, 3);
            this.labelLogger1.Name = "labelLogger1";
            this.labelLogger1.Size = new System.Drawing.Size(44, 15);
            this.labelLogger1.TabIndex = 6;
            this.labelLogger1.Text = "Logger";
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.FileTitleLabel);
            this.metroPanel2.Controls.Add(this.textBoxTitle);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(425, 73);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(300, 45);
            this.metroPanel2.TabIndex = 8;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // FileTitleLabel
            // 
            this.FileTitleLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.FileTitleLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FileTitleLabel.Font = new System.Drawing.Font(MainForm.g_StandardFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.FileTitleLabel.Name = "FileTitleLabel";
            this.FileTitleLabel.Size = new System.Drawing.Size(300, 21);
            this.FileTitleLabel.TabIndex = 3;
            this.FileTitleLabel.Tag = "Title";
            this.FileTitleLabel.Text = "Title";
            this.FileTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Font = new System.Drawing.Font(MainForm.g_StandardFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTitle.Location = new System.Drawing.Point(0, 21);
            this.textBoxTitle.Name = "textBox1";
            this.textBoxTitle.Size = new System.Drawing.Size(300, 23);
            this.textBoxTitle.TabIndex = 8;
            this.textBoxTitle.TabStop = false;
            this.textBoxTitle.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1130, 5);
            this.label2.TabIndex = 30;
            // 
            // unitTabControl2
            // 
            this.unitTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.unitTabControl2.BackColor = System.Drawing.Color.White;
            this.unitTabControl2.Enabled = false;
            this.unitTabControl2.Font = new System.Drawing.Font(MainForm.g_StandardFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitTabControl2.Location = new System.Drawing.Point(150, 56);
            this.unitTabControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.unitTabControl2.Name = "unitTabControl2";
            this.unitTabControl2.Size = new System.Drawing.Size(972, 585);
            this.unitTabControl2.TabIndex = 5;
            this.unitTabControl2.UseCustomBackColor = true;
            this.unitTabControl2.UseCustomForeColor = true;
            this.unitTabControl2.UseSelectable = true;
            // 
            // InfoLabel
            // 
            this.InfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.InfoLabel.Font = new System.Drawing.Font(MainForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoLabel.ForeColor = System.Drawing.Color.White;
            this.InfoLabel.Location = new System.Drawing.Point(0, 0);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(317, 45);
            this.InfoLabel.TabIndex = 31;
            this.InfoLabel.Text = "test";
            this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InfoPanel
            // 
            this.InfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoPanel.Controls.Add(this.CodeLabel);
            this.InfoPanel.Controls.Add(this.InfoLabel);
            this.InfoPanel.Location = new System.Drawing.Point(805, 608);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(317, 45);
            this.InfoPanel.TabIndex = 32;
            this.InfoPanel.Visible = false;
            // 
            // CodeLabel
            // 
            this.CodeLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.CodeLabel.Font = new System.Drawing.Font(MainForm.g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeLabel.ForeColor = System.Drawing.Color.White;
            this.CodeLabel.Location = new System.Drawing.Point(281, 0);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(33, 45);
            this.CodeLabel.TabIndex = 32;
            this.CodeLabel.Text = "999";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.CodeLabel.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(MainForm.g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 25);
            this.label1.TabIndex = 33;
            this.label1.Tag = "AppTitle";
            this.label1.Text = "CANEditor";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SetingTile
            // 
            this.SetingTile.ActiveControl = null;
            this.SetingTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.SetingTile.ForeColor = System.Drawing.Color.Black;
            this.SetingTile.Location = new System.Drawing.Point(621, 16);
            this.SetingTile.Name = "SetingTile";
            this.SetingTile.Size = new System.Drawing.Size(85, 40);
            this.SetingTile.TabIndex = 3;
            this.SetingTile.Tag = "Setting";
            this.SetingTile.Text = "Setting";
            this.SetingTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SetingTile.UseCustomBackColor = true;
            this.SetingTile.UseSelectable = true;
            this.SetingTile.Click += new System.EventHandler(this.Settings_Click);
            // 
            // HelpTile
            // 
            this.HelpTile.ActiveControl = null;
            this.HelpTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.HelpTile.ForeColor = System.Drawing.Color.Black;
            this.HelpTile.Location = new System.Drawing.Point(712, 16);
            this.HelpTile.Name = "HelpTile";
            this.HelpTile.Size = new System.Drawing.Size(85, 40);
            this.HelpTile.TabIndex = 4;
            this.HelpTile.Tag = "Help";
            this.HelpTile.Text = "Help";
            this.HelpTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpTile.UseCustomBackColor = true;
            this.HelpTile.UseSelectable = true;
            this.HelpTile.Click += new System.EventHandler(this.Help_Click);
            // 
            // SaveTile
            // 
            this.SaveTile.ActiveControl = null;
            this.SaveTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.SaveTile.ForeColor = System.Drawing.Color.Black;
            this.SaveTile.Location = new System.Drawing.Point(530, 16);
            this.SaveTile.Name = "SaveTile";
            this.SaveTile.Size = new System.Drawing.Size(85, 40);
            this.SaveTile.TabIndex = 2;
            this.SaveTile.Tag = "Save";
            this.SaveTile.Text = "Save";
            this.SaveTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SaveTile.UseCustomBackColor = true;
            this.SaveTile.UseSelectable = true;
            this.SaveTile.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // OpenTile
            // 
            this.OpenTile.ActiveControl = null;
            this.OpenTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.OpenTile.ForeColor = System.Drawing.Color.Black;
            this.OpenTile.Location = new System.Drawing.Point(439, 16);
            this.OpenTile.Name = "customTile2";
            this.OpenTile.Size = new System.Drawing.Size(85, 40);
            this.OpenTile.TabIndex = 1;
            this.OpenTile.Tag = "Open";
            this.OpenTile.Text = "Open";
            this.OpenTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.OpenTile.UseCustomBackColor = true;
            this.OpenTile.UseSelectable = true;
            this.OpenTile.Click += new System.EventHandler(this.Open_Click);
            // 
            // NewTile
            // 
            this.NewTile.ActiveControl = null;
            this.NewTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.NewTile.ForeColor = System.Drawing.Color.Black;
            this.NewTile.Location = new System.Drawing.Point(348, 16);
            this.NewTile.Name = "customTile1";
            this.NewTile.Size = new System.Drawing.Size(85, 40);
            this.NewTile.TabIndex = 0;
            this.NewTile.Tag = "New";
            this.NewTile.Text = "New";
            this.NewTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NewTile.UseCustomBackColor = true;
            this.NewTile.UseSelectable = true;
            this.NewTile.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // SearchTile
            // 
            this.SearchTile.ActiveControl = null;
            this.SearchTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.SearchTile.ForeColor = System.Drawing.Color.Black;
            this.SearchTile.Location = new System.Drawing.Point(9, 48);
            this.SearchTile.Name = "SearchTile";
            this.SearchTile.Size = new System.Drawing.Size(125, 40);
            this.SearchTile.TabIndex = 6;
            this.SearchTile.Tag = "Search";
            this.SearchTile.Text = "Search";
            this.SearchTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SearchTile.UseCustomBackColor = true;
            this.SearchTile.UseSelectable = true;
            this.SearchTile.Click += new System.EventHandler(this.Search_Click);
            // 
            // ReceiveTile
            // 
            this.ReceiveTile.ActiveControl = null;
            this.ReceiveTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.ReceiveTile.ForeColor = System.Drawing.Color.Black;
            this.ReceiveTile.Location = new System.Drawing.Point(9, 177);
            this.ReceiveTile.Name = "customTile3";
            this.ReceiveTile.Size = new System.Drawing.Size(125, 40);
            this.ReceiveTile.TabIndex = 7;
            this.ReceiveTile.Tag = "Receive";
            this.ReceiveTile.Text = "Recieve";
            this.ReceiveTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ReceiveTile.UseCustomBackColor = true;
            this.ReceiveTile.UseSelectable = true;
            this.ReceiveTile.Click += new System.EventHandler(this.RcvBtn_Click);
            // 
            // SendTile
            // 
            this.SendTile.ActiveControl = null;
            this.SendTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.SendTile.ForeColor = System.Drawing.Color.Black;
            this.SendTile.Location = new System.Drawing.Point(9, 611);
            this.SendTile.Name = "customTile4";
            this.SendTile.Size = new System.Drawing.Size(125, 40);
            this.SendTile.TabIndex = 8;
            this.SendTile.Tag = "Send";
            this.SendTile.Text = "Send";
            this.SendTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SendTile.UseCustomBackColor = true;
            this.SendTile.UseSelectable = true;
            this.SendTile.Click += new System.EventHandler(this.SendBtn_Click);
            // 
            // comboBoxSeries
            // 
            this.comboBoxSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSeries.Font = new System.Drawing.Font(MainForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSeries.FormattingEnabled = true;
            this.comboBoxSeries.Location = new System.Drawing.Point(857, 84);
            this.comboBoxSeries.Name = "comboBox1";
            this.comboBoxSeries.Size = new System.Drawing.Size(191, 29);
            this.comboBoxSeries.TabIndex = 36;
            this.comboBoxSeries.Visible = false;
            this.comboBoxSeries.SelectedIndexChanged += new System.EventHandler(this.comboBoxSeries_SelectedIndexChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 660);
            this.Controls.Add(this.comboBoxSeries);
            this.Controls.Add(this.SendTile);
            this.Controls.Add(this.ReceiveTile);
            this.Controls.Add(this.SearchTile);
            this.Controls.Add(this.NewTile);
            this.Controls.Add(this.OpenTile);
            this.Controls.Add(this.SaveTile);
            this.Controls.Add(this.HelpTile);
            this.Controls.Add(this.SetingTile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.InfoPanel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.unitTabControl2);
            this.Controls.Add(this.metroPanel1);
            this.DisplayHeader = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(5000, 5000);
            this.MinimumSize = new System.Drawing.Size(1130, 655);
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Text = "CANEditor";
            this.Theme = MetroFramework.MetroThemeStyle.Default;
            this.TransparencyKey = System.Drawing.SystemColors.ActiveBorder;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Move += new System.EventHandler(this.MainForm_Move);
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.InfoPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.SaveFileDialog saveSetFileDialog;
        private System.Windows.Forms.OpenFileDialog openSetFileDialog;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.Label labelLogger1;
        private System.Windows.Forms.Label labelIfInfo1;
        private System.Windows.Forms.Label labelInterface1;
        private System.Windows.Forms.Label labelSerial1;
        private System.Windows.Forms.Label FileTitleLabel;
        private UnitTabControl unitTabControl2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label InfoLabel;
        private System.Windows.Forms.Panel InfoPanel;
        private System.Windows.Forms.Label label1;
        private MetroPanel metroPanel2;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Label CodeLabel;
        private CustomTile SetingTile;
        private CustomTile ReceiveTile;
        private CustomTile SendTile;
        private CustomTile HelpTile;
        private CustomTile SaveTile;
        private CustomTile OpenTile;
        private CustomTile NewTile;
        private CustomTile SearchTile;
        private System.Windows.Forms.ComboBox comboBoxSeries;
    }
}
