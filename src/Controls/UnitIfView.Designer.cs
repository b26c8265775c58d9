using CanEditor.Src.Config;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.Controls
{
    partial class UnitIfView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.InterfaceLabel = new System.Windows.Forms.Label();
            this.DPointLabel = new System.Windows.Forms.Label();
            this.DataBaudrateLabel = new System.Windows.Forms.Label();
            this.PointLabel = new System.Windows.Forms.Label();
            this.RetryLabel = new System.Windows.Forms.Label();
            this.Baudratelabel = new System.Windows.Forms.Label();
            this.TerminatorLabel = new System.Windows.Forms.Label();
            this.P1Iface = new System.Windows.Forms.Label();
            this.P2Iface = new System.Windows.Forms.Label();
            this.P1Retry = new System.Windows.Forms.Label();
            this.P2Retry = new System.Windows.Forms.Label();
            this.AckLabel = new System.Windows.Forms.Label();
            this.P1Iso = new System.Windows.Forms.Label();
            this.P2Ack = new System.Windows.Forms.Label();
            this.P2Term = new System.Windows.Forms.Label();
            this.P1Term = new System.Windows.Forms.Label();
            this.P1Baud = new System.Windows.Forms.Label();
            this.P2Baud = new System.Windows.Forms.Label();
            this.P1Point = new System.Windows.Forms.Label();
            this.P2Point = new System.Windows.Forms.Label();
            this.P1DBaud = new System.Windows.Forms.Label();
            this.P2DBaud = new System.Windows.Forms.Label();
            this.P1Dpoint = new System.Windows.Forms.Label();
            this.P2Dpoint = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // InterfaceLabel
            // 
            this.InterfaceLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.InterfaceLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InterfaceLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InterfaceLabel.Location = new System.Drawing.Point(0, 0);
            this.InterfaceLabel.Name = "InterfaceLabel";
            this.InterfaceLabel.Size = new System.Drawing.Size(110, 21);
            this.InterfaceLabel.TabIndex = 55;
            this.InterfaceLabel.Tag = "PortIf";
            this.InterfaceLabel.Text = "Interface";
            this.InterfaceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DPointLabel
            // 
            this.DPointLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.DPointLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DPointLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DPointLabel.Location = new System.Drawing.Point(556, 0);
            this.DPointLabel.Name = "DPointLabel";
            this.DPointLabel.Size = new System.Drawing.Size(140, 21);
            this.DPointLabel.TabIndex = 54;
            this.DPointLabel.Tag = "PortDPoint";
            this.DPointLabel.Text = "DPoint";
            this.DPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DataBaudrateLabel
            // 
            this.DataBaudrateLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.DataBaudrateLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DataBaudrateLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataBaudrateLabel.Location = new System.Drawing.Point(471, 0);
            this.DataBaudrateLabel.Name = "DataBaudrateLabel";
            this.DataBaudrateLabel.Size = new System.Drawing.Size(85, 21);
            this.DataBaudrateLabel.TabIndex = 50;
            this.DataBaudrateLabel.Tag = "PortDBitRate";
            this.DataBaudrateLabel.Text = "DBaudRate";
            this.DataBaudrateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PointLabel
            // 
            this.PointLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.PointLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PointLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PointLabel.Location = new System.Drawing.Point(361, 0);
            this.PointLabel.Name = "PointLabel";
            this.PointLabel.Size = new System.Drawing.Size(110, 21);
            this.PointLabel.TabIndex = 46;
            this.PointLabel.Tag = "PortPoint";
            this.PointLabel.Text = "Point";
            this.PointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RetryLabel
            // 
            this.RetryLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.RetryLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RetryLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RetryLabel.Location = new System.Drawing.Point(481, 0);
            this.RetryLabel.Name = "RetryLabel";
            this.RetryLabel.Size = new System.Drawing.Size(60, 21);
            this.RetryLabel.TabIndex = 43;
            this.RetryLabel.Text = "Retry";
            this.RetryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Baudratelabel
            // 
            this.Baudratelabel.BackColor = System.Drawing.Color.AliceBlue;
            this.Baudratelabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Baudratelabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Baudratelabel.Location = new System.Drawing.Point(276, 0);
            this.Baudratelabel.Name = "Baudratelabel";
            this.Baudratelabel.Size = new System.Drawing.Size(85, 21);
            this.Baudratelabel.TabIndex = 40;
            this.Baudratelabel.Tag = "PorBitRate";
            this.Baudratelabel.Text = "BaudRate";
            this.Baudratelabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TerminatorLabel
            // 
            this.TerminatorLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.TerminatorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TerminatorLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TerminatorLabel.Location = new System.Drawing.Point(206, 0);
            this.TerminatorLabel.Name = "TerminatorLabel";
            this.TerminatorLabel.Size = new System.Drawing.Size(70, 21);
            this.TerminatorLabel.TabIndex = 39;
            this.TerminatorLabel.Tag = "PortTerminator";
            this.TerminatorLabel.Text = "Term";
            this.TerminatorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P1Iface
            // 
            this.P1Iface.BackColor = System.Drawing.Color.White;
            this.P1Iface.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P1Iface.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P1Iface.Location = new System.Drawing.Point(0, 21);
            this.P1Iface.Name = "P1Iface";
            this.P1Iface.Size = new System.Drawing.Size(110, 23);
            this.P1Iface.TabIndex = 56;
            this.P1Iface.Text = "CAN FD(non ISO)";
            this.P1Iface.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P2Iface
            // 
            this.P2Iface.BackColor = System.Drawing.Color.White;
            this.P2Iface.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P2Iface.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P2Iface.Location = new System.Drawing.Point(0, 44);
            this.P2Iface.Name = "P2Iface";
            this.P2Iface.Size = new System.Drawing.Size(110, 23);
            this.P2Iface.TabIndex = 57;
            this.P2Iface.Text = "CAN FD(non ISO)";
            this.P2Iface.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P1Retry
            // 
            this.P1Retry.BackColor = System.Drawing.Color.White;
            this.P1Retry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P1Retry.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P1Retry.Location = new System.Drawing.Point(481, 21);
            this.P1Retry.Name = "P1Retry";
            this.P1Retry.Size = new System.Drawing.Size(60, 23);
            this.P1Retry.TabIndex = 58;
            this.P1Retry.Text = "3 times";
            this.P1Retry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P2Retry
            // 
            this.P2Retry.BackColor = System.Drawing.Color.White;
            this.P2Retry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P2Retry.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P2Retry.Location = new System.Drawing.Point(481, 44);
            this.P2Retry.Name = "P2Retry";
            this.P2Retry.Size = new System.Drawing.Size(60, 23);
            this.P2Retry.TabIndex = 59;
            this.P2Retry.Text = "3 times";
            this.P2Retry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AckLabel
            // 
            this.AckLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.AckLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AckLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AckLabel.Location = new System.Drawing.Point(109, 0);
            this.AckLabel.Name = "AckLabel";
            this.AckLabel.Size = new System.Drawing.Size(98, 21);
            this.AckLabel.TabIndex = 60;
            this.AckLabel.Tag = "PortISO15765";
            this.AckLabel.Text = "ISO15765-2";
            this.AckLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P1Iso
            // 
            this.P1Iso.BackColor = System.Drawing.Color.White;
            this.P1Iso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P1Iso.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P1Iso.Location = new System.Drawing.Point(109, 21);
            this.P1Iso.Name = "P1Iso";
            this.P1Iso.Size = new System.Drawing.Size(98, 23);
            this.P1Iso.TabIndex = 61;
            this.P1Iso.Text = "OFF";
            this.P1Iso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P2Ack
            // 
            this.P2Ack.BackColor = System.Drawing.Color.White;
            this.P2Ack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P2Ack.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P2Ack.Location = new System.Drawing.Point(109, 44);
            this.P2Ack.Name = "P2Ack";
            this.P2Ack.Size = new System.Drawing.Size(98, 23);
            this.P2Ack.TabIndex = 62;
            this.P2Ack.Text = "OFF";
            this.P2Ack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P2Term
            // 
            this.P2Term.BackColor = System.Drawing.Color.White;
            this.P2Term.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P2Term.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P2Term.Location = new System.Drawing.Point(206, 44);
            this.P2Term.Name = "P2Term";
            this.P2Term.Size = new System.Drawing.Size(70, 23);
            this.P2Term.TabIndex = 64;
            this.P2Term.Text = "OFF";
            this.P2Term.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P1Term
            // 
            this.P1Term.BackColor = System.Drawing.Color.White;
            this.P1Term.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P1Term.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P1Term.Location = new System.Drawing.Point(206, 21);
            this.P1Term.Name = "P1Term";
            this.P1Term.Size = new System.Drawing.Size(70, 23);
            this.P1Term.TabIndex = 63;
            this.P1Term.Text = "OFF";
            this.P1Term.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P1Baud
            // 
            this.P1Baud.BackColor = System.Drawing.Color.White;
            this.P1Baud.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P1Baud.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P1Baud.Location = new System.Drawing.Point(276, 21);
            this.P1Baud.Name = "P1Baud";
            this.P1Baud.Size = new System.Drawing.Size(85, 23);
            this.P1Baud.TabIndex = 65;
            this.P1Baud.Text = "62.5 kbps";
            this.P1Baud.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P2Baud
            // 
            this.P2Baud.BackColor = System.Drawing.Color.White;
            this.P2Baud.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P2Baud.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P2Baud.Location = new System.Drawing.Point(276, 44);
            this.P2Baud.Name = "P2Baud";
            this.P2Baud.Size = new System.Drawing.Size(85, 23);
            this.P2Baud.TabIndex = 66;
            this.P2Baud.Text = "62.5 kbps";
            this.P2Baud.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P1Point
            // 
            this.P1Point.BackColor = System.Drawing.Color.White;
            this.P1Point.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P1Point.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P1Point.Location = new System.Drawing.Point(361, 21);
            this.P1Point.Name = "P1Point";
            this.P1Point.Size = new System.Drawing.Size(110, 23);
            this.P1Point.TabIndex = 67;
            this.P1Point.Text = "99.9";
            this.P1Point.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P2Point
            // 
            this.P2Point.BackColor = System.Drawing.Color.White;
            this.P2Point.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P2Point.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P2Point.Location = new System.Drawing.Point(361, 44);
            this.P2Point.Name = "P2Point";
            this.P2Point.Size = new System.Drawing.Size(110, 23);
            this.P2Point.TabIndex = 68;
            this.P2Point.Text = "99.9";
            this.P2Point.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P1DBaud
            // 
            this.P1DBaud.BackColor = System.Drawing.Color.White;
            this.P1DBaud.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P1DBaud.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P1DBaud.Location = new System.Drawing.Point(471, 21);
            this.P1DBaud.Name = "P1DBaud";
            this.P1DBaud.Size = new System.Drawing.Size(85, 23);
            this.P1DBaud.TabIndex = 69;
            this.P1DBaud.Text = "2.5 Mbps";
            this.P1DBaud.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P2DBaud
            // 
            this.P2DBaud.BackColor = System.Drawing.Color.White;
            this.P2DBaud.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P2DBaud.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P2DBaud.Location = new System.Drawing.Point(471, 44);
            this.P2DBaud.Name = "P2DBaud";
            this.P2DBaud.Size = new System.Drawing.Size(85, 23);
            this.P2DBaud.TabIndex = 70;
            this.P2DBaud.Text = "2.5 Mbps";
            this.P2DBaud.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P1Dpoint
            // 
            this.P1Dpoint.BackColor = System.Drawing.Color.White;
            this.P1Dpoint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P1Dpoint.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P1Dpoint.Location = new System.Drawing.Point(556, 21);
            this.P1Dpoint.Name = "P1Dpoint";
            this.P1Dpoint.Size = new System.Drawing.Size(140, 23);
            this.P1Dpoint.TabIndex = 71;
            this.P1Dpoint.Text = "99.9";
            this.P1Dpoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P2Dpoint
            // 
            this.P2Dpoint.BackColor = System.Drawing.Color.White;
            this.P2Dpoint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P2Dpoint.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P2Dpoint.Location = new System.Drawing.Point(556, 44);
            this.P2Dpoint.Name = "P2Dpoint";
            this.P2Dpoint.Size = new System.Drawing.Size(140, 23);
            this.P2Dpoint.TabIndex = 72;
            this.P2Dpoint.Text = "99.9";
            this.P2Dpoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UnitIfView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.P2Dpoint);
            this.Controls.Add(this.P1Dpoint);
            this.Controls.Add(this.P2DBaud);
            this.Controls.Add(this.P1DBaud);
            this.Controls.Add(this.P2Point);
            this.Controls.Add(this.P1Point);
            this.Controls.Add(this.P2Baud);
            this.Controls.Add(this.P1Baud);
            this.Controls.Add(this.P2Term);
            this.Controls.Add(this.P1Term);
            this.Controls.Add(this.P2Ack);
            this.Controls.Add(this.P1Iso);
            this.Controls.Add(this.AckLabel);
            this.Controls.Add(this.P2Retry);
            this.Controls.Add(this.P1Retry);
            this.Controls.Add(this.P2Iface);
            this.Controls.Add(this.P1Iface);
            this.Controls.Add(this.InterfaceLabel);
            this.Controls.Add(this.DPointLabel);
            this.Controls.Add(this.DataBaudrateLabel);
            this.Controls.Add(this.PointLabel);
            this.Controls.Add(this.RetryLabel);
            this.Controls.Add(this.Baudratelabel);
            this.Controls.Add(this.TerminatorLabel);
            this.Name = "UnitIfView";
            this.Size = new System.Drawing.Size(696, 67);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Label InterfaceLabel;
        private System.Windows.Forms.Label DPointLabel;
        private System.Windows.Forms.Label DataBaudrateLabel;
        private System.Windows.Forms.Label PointLabel;
        private System.Windows.Forms.Label RetryLabel;
        private System.Windows.Forms.Label Baudratelabel;
        private System.Windows.Forms.Label TerminatorLabel;
        private System.Windows.Forms.Label P1Iface;
        private System.Windows.Forms.Label P2Iface;
        private System.Windows.Forms.Label P1Retry;
        private System.Windows.Forms.Label P2Retry;
        private System.Windows.Forms.Label AckLabel;
        private System.Windows.Forms.Label P1Iso;
        private System.Windows.Forms.Label P2Ack;
        private System.Windows.Forms.Label P2Term;
        private System.Windows.Forms.Label P1Term;
        private System.Windows.Forms.Label P1Baud;
        private System.Windows.Forms.Label P2Baud;
        private System.Windows.Forms.Label P1Point;
        private System.Windows.Forms.Label P2Point;
        private System.Windows.Forms.Label P1DBaud;
        private System.Windows.Forms.Label P2DBaud;
        private System.Windows.Forms.Label P1Dpoint;
        private System.Windows.Forms.Label P2Dpoint;
        #endregion
    }
}
