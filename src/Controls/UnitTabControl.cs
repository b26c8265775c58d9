/*
 * A WinForms user control that gathers a unit's input list, event frame output, data output list
 * and interface view under a tab control, with an update-interval combo box above them. UpdateItem
 * picks the interval caption by series. For PW4001s it also shows the tabs and selects the stored
 * interval, whose change handler writes the value back to the configuration and refreshes the
 * lists. The Edit button opens the interface settings dialog, then reassigns every output CAN ID
 * from the start ID and refreshes the child views. Info messages from the output list are passed
 * on through this control's showInfo event.
 */
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CanEditor.Src.Controls
{
    public class UnitTabControl : MetroFramework.Controls.MetroUserControl
    {
        public delegate void ShowInfo(StrTblIDErr tag);
        public delegate void UpdateHandler();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelUpdate;
        private System.Windows.Forms.ComboBox comboBoxUpdate;
        private InputListControl inputListControlPW;
        private UnitIfView unitIfView1;
        private System.Windows.Forms.TabControl tabControlPw;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private CanEditor.Src.CustomTool.GrayTileCustom EditButton;
        private System.Windows.Forms.TabPage tabPage5;
        private CanEditor.Src.Controls.ReciveMode.EventOutFrameControl eventOutFrameControlPW;
        private OutputListControl outputListControlPW;

        /// <summary>
        /// Raised with the tag that the output list reports, so a handler should be attached before
        /// the output list raises one.
        /// </summary>
        public event ShowInfo showInfo;
        public UnitTabControl()
        {
            InitializeComponent();
            // Fills the interval combo here, not on Load: UpdatePW4001Item may run before Load.
            UnitTabControl_Load(this, EventArgs.Empty);
            setEvent();
        }

        /// <summary>
        /// Reloads every child view from the configuration. The PW flag is set before the output
        /// list reloads, and UpdateItem runs last so the interval selection is applied after the
        /// lists are filled.
        /// </summary>
        public void updateAllTable()
        {
            inputListControlPW.UpdateItem();
            unitIfView1.UpdateItem();
            eventOutFrameControlPW.UpdateTable();
            outputListControlPW.SetIsPw(true);
            outputListControlPW.UpdateItem();
            this.UpdateItem();
        }

        private void UnitTabControl_Load(object sender, EventArgs e)
        {
            // Item order matters: the selected index is cast straight to EInterval, so item i
            // stands for interval value i; selecting index 1 (the 10 ms entry) stores interval
            // value 1.
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_1ms));
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_10ms));
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_50ms));
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_200ms));
        }

        public void UpdateItem()
        {
            // Tag holds the name of the string ID that matches the caption, and both are reset to
            // the default before the series check.
            ConfigBase.ESeries e = MainForm.GetConfP().GetBaseP().GetSeries();
            labelUpdate.Tag = StrTblID.UpdateRate.ToString();
            labelUpdate.Text = StrLib.GetStr(StrTblID.UpdateRate);
            // Other series keep the default caption and leave the tab control's visibility as it
            // is.
            if (e == ConfigBase.ESeries.PW4001s)
            {
                labelUpdate.Tag = StrTblID.UpdateRatePw.ToString();
                labelUpdate.Text = StrLib.GetStr(StrTblID.UpdateRatePw);
                UpdatePW4001Item();
            }
        }

        private void UpdatePW4001Item()
        {
            tabControlPw.Visible = true;
            tabControlPw.Enabled = true;
            this.unitIfView1.UpdateItem();
            comboBoxUpdate.Visible = true;
            // The constructor has filled the items. The assignment raises SelectedIndexChanged,
            // which writes the interval back and refreshes both lists.
            comboBoxUpdate.SelectedIndex = (SByte)(MainForm.GetConfP().GetPw4001P().GetIntvl());
        }

        private void Recievebtn_Click(object sender, EventArgs e)
        {
            inputListControlPW.UpdateItem();
            this.UpdateItem();
        }

        private void Sendbtn_Click(object sender, EventArgs e)
        {
            this.UpdateItem();
        }

        private void settingButton_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the refreshes below run only after it closes.
            UnitIfaceSetting dialog = new UnitIfaceSetting();
            dialog.setVal();
            dialog.ShowDialog(this);
            dialog.Dispose();
            this.unitIfView1.UpdateItem();
            ConfigCanOutMsg iConfG = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            // The dialog may have changed the interface mode, so all output IDs are recomputed
            // from the start ID under the current mode.
            LgDtPW4001.ModeCAN_ iIfMode = MainForm.GetConfP().GetCanP().GetCanPort().GetInterface();
            UInt32 iStartId = iConfG.GetStartId();
            iConfG.SetIdAll(iIfMode, iStartId);
            this.outputListControlPW.UpdateItem();
            this.eventOutFrameControlPW.UpdateTable();
            this.UpdateItem();
        }

        private void comboBoxUpdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the selection as its index. An index of -1 would be cast to an interval too.
            MainForm.GetConfP().GetPw4001P().SetIntvl((ConfigPw4001Base.EInterval)(SByte)comboBoxUpdate.SelectedIndex);
            this.inputListControlPW.UpdateItemControl();
            this.outputListControlPW.UpdateItem();
        }

        public bool GetOutputStatus()
        {
            return this.outputListControlPW.GetDataOutputStatus();
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateItem();
        }
        private void setEvent()
        {
            outputListControlPW.showInfo += (tag =>
            {
                this.showInfo(tag);
            });
        }
        /// <summary>
        /// Hides the tabs until UpdatePW4001Item shows them again.
        /// </summary>
        public void preLoad()
        {
            this.tabControlPw.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires only the combo box change handler and the Edit button's Click
        /// to settingButton_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelUpdate = new System.Windows.Forms.Label();
            this.comboBoxUpdate = new System.Windows.Forms.ComboBox();
            this.tabControlPw = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.inputListControlPW = new InputListControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.eventOutFrameControlPW = new CanEditor.Src.Controls.ReciveMode.EventOutFrameControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.outputListControlPW = new OutputListControl();
            this.EditButton = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.unitIfView1 = new UnitIfView();
            this.tabControlPw.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelUpdate
            // 
            this.labelUpdate.BackColor = System.Drawing.Color.AliceBlue;
            this.labelUpdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpdate.Location = new System.Drawing.Point(113, 65);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new System.Drawing.Size(85, 21);
            this.labelUpdate.TabIndex = 9;
            this.labelUpdate.Tag = "UpdateRate";
            this.labelUpdate.Text = "Update";
            this.labelUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxUpdate
            // 
            this.comboBoxUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUpdate.FormattingEnabled = true;
            this.comboBoxUpdate.Location = new System.Drawing.Point(113, 86);
            this.comboBoxUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxUpdate.Name = "comboBoxUpdate";
            this.comboBoxUpdate.Size = new System.Drawing.Size(85, 23);
            this.comboBoxUpdate.TabIndex = 10;
            this.comboBoxUpdate.TabStop = false;
            this.comboBoxUpdate.SelectedIndexChanged += new System.EventHandler(this.comboBoxUpdate_SelectedIndexChanged);
            // 
            // tabControlPw
            // 
            this.tabControlPw.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlPw.Controls.Add(this.tabPage3);
            this.tabControlPw.Controls.Add(this.tabPage4);
            this.tabControlPw.Controls.Add(this.tabPage5);
            this.tabControlPw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlPw.Location = new System.Drawing.Point(9, 136);
            this.tabControlPw.Name = "tabControlPw";
            this.tabControlPw.SelectedIndex = 0;
            this.tabControlPw.Size = new System.Drawing.Size(960, 438);
            this.tabControlPw.TabIndex = 1;
            this.tabControlPw.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.inputListControlPW);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(952, 410);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Tag = "RecieveCANTab";
            this.tabPage3.Text = "入力";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // inputListControlPW
            // 
            this.inputListControlPW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inputListControlPW.BackColor = System.Drawing.Color.White;
            this.inputListControlPW.Location = new System.Drawing.Point(4, 6);
            this.inputListControlPW.Name = "inputListControlPW";
            this.inputListControlPW.Size = new System.Drawing.Size(945, 398);
            this.inputListControlPW.TabIndex = 28;
            this.inputListControlPW.TabStop = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.eventOutFrameControlPW);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(952, 410);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Tag = "SendFrameTab";
            this.tabPage4.Text = "任意フレーム出力";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // eventOutFrameControlPW
            // 
            this.eventOutFrameControlPW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventOutFrameControlPW.BackColor = System.Drawing.SystemColors.Window;
            this.eventOutFrameControlPW.Location = new System.Drawing.Point(3, 7);
            this.eventOutFrameControlPW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.eventOutFrameControlPW.Name = "eventOutFrameControlPW";
            this.eventOutFrameControlPW.Size = new System.Drawing.Size(946, 399);
            this.eventOutFrameControlPW.TabIndex = 84;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.outputListControlPW);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(952, 410);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Tag = "SendDataTab";
            this.tabPage5.Text = "データ出力";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // outputListControlPW
            // 
            this.outputListControlPW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outputListControlPW.BackColor = System.Drawing.Color.White;
            this.outputListControlPW.Location = new System.Drawing.Point(3, 3);
            this.outputListControlPW.Name = "outputListControlPW";
            this.outputListControlPW.Size = new System.Drawing.Size(947, 401);
            this.outputListControlPW.TabIndex = 30;
            this.outputListControlPW.Tag = "";
            // 
            // EditButton
            // 
            this.EditButton.ActiveControl = null;
            this.EditButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.EditButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EditButton.Location = new System.Drawing.Point(900, 67);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new System.Drawing.Size(69, 41);
            this.EditButton.TabIndex = 0;
            this.EditButton.Tag = "Edit";
            this.EditButton.Text = "Edit";
            this.EditButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EditButton.UseCustomBackColor = true;
            this.EditButton.UseCustomForeColor = true;
            this.EditButton.UseSelectable = true;
            this.EditButton.Click += new System.EventHandler(this.settingButton_Click);
            // 
            // unitIfView1
            // 
            this.unitIfView1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.unitIfView1.Location = new System.Drawing.Point(202, 65);
            this.unitIfView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.unitIfView1.Name = "unitIfView1";
            this.unitIfView1.Size = new System.Drawing.Size(696, 67);
            this.unitIfView1.TabIndex = 14;
            this.unitIfView1.TabStop = false;
            // 
            // UnitTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tabControlPw);
            this.Controls.Add(this.comboBoxUpdate);
            this.Controls.Add(this.labelUpdate);
            this.Controls.Add(this.EditButton);
            this.Controls.Add(this.unitIfView1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UnitTabControl";
            this.Size = new System.Drawing.Size(972, 575);
            this.UseCustomBackColor = true;
            this.UseCustomForeColor = true;
            this.tabControlPw.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
