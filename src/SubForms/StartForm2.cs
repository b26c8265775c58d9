/*
 * Shows a fixed-size start screen whose clickable labels let the user either open a settings file
 * or resume the previous session, then records the choice and closes itself. Clicks on every label
 * go through Lbl_Selected, which picks an action from the numeric ID the constructor assigns. The
 * file choice runs OpenFile, which accepts a file only when LoadConfig reports it as loadable. The
 * outcome is kept in selectID and filePath, so a caller should show the form, wait for it to
 * close, and then read getSelectLabelID and getOpenFilePath. The checkbox writes its state
 * straight into the shared configuration on each toggle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


//CAN Editor
using CanEditor.Src.Config;
using CanEditor.Src.File;
using CanEditor.Src.SubForms.StartFormItem;


namespace CanEditor.Src.SubForms
{
    public class StartForm2 : CanEditorBaseForm
    {
        /// <summary>
        /// The label last highlighted by a click; it stays set across clicks, so a click on an ID
        /// with no action still repaints the previous one.
        /// </summary>
        private CanEditor.Src.SubForms.StartFormItem.StartFormLabel selectedLbl;
        private IContainer components;
        private Label label5;
        private CanEditor.Src.SubForms.StartFormItem.StartFormLabel OpenFileLbl;
        private CanEditor.Src.SubForms.StartFormItem.StartFormLabel RecieveFileLbl;
        private CanEditor.Src.SubForms.StartFormItem.StartFormLabel NewSettingLbl;
        private CanEditor.Src.SubForms.StartFormItem.StartFormLabel ContinueLbl;
        private Label label1;
        private CheckBox checkBox1;
        private Label label2;
        private Label SizeGripHideBox;
        /// <summary>
        /// -1 means the form closed without a choice; 0, 1 and 3 are set just before Close by the
        /// search dialog, file-open and continue paths.
        /// </summary>
        private int selectID = -1;
        /// <summary>
        /// Set only after a file passes IsLoadable; otherwise it stays empty.
        /// </summary>
        private string filePath = "";
        private bool[] IsCANList = new bool[11];


        public StartForm2
        ()
        {
            this.InitializeComponent();

            this.label1.Tag = Src.String.Table.StrTblID.AppTitleEngPW.ToString();

            //隠す
            RecieveFileLbl.Visible = false;
            NewSettingLbl.Visible = false;

            // Order matters: ContinueLbl takes OpenFileLbl's old Top before OpenFileLbl moves up,
            // so the two visible labels fill the first two slots. With the designer values the
            // checkbox moves to 325+10=335, ContinueLbl to 223 and OpenFileLbl to 122.
            this.checkBox1.Top = this.NewSettingLbl.Top + 10;
            this.ContinueLbl.Top = this.OpenFileLbl.Top;
            this.OpenFileLbl.Top = this.RecieveFileLbl.Top;

            // The height shrinks by the distance between the form's Bottom and a point 20 pixels
            // below the checkbox. Maximum is then set equal to Minimum, so the form keeps that
            // single size.
            int bottom = this.checkBox1.Bottom-this.Top + 20;
            int decrease = this.Bottom - bottom;
            this.MinimumSize = new Size(this.MinimumSize.Width, this.MinimumSize.Height - decrease);
            this.MaximumSize = this.MinimumSize;

            // These overwrite the 0 that InitializeComponent gives all four labels; Lbl_Selected
            // relies on the IDs being distinct.
            this.RecieveFileLbl.ID = 0;
            this.OpenFileLbl.ID = 1;
            this.NewSettingLbl.ID = 2;
            this.ContinueLbl.ID = 3;
        }
        //--------------ボタン共通-------------//
        private void Lbl_MouseEnter(object sender, EventArgs e)
        {
            ((StartFormLabel)sender).SetBorder();
        }

        private void Lbl_MouseLeave(object sender, EventArgs e)
        {
            ((StartFormLabel)sender).RefreshBorder();
        }

        private void Lbl_Selected(object sender, EventArgs e)
        {
            // All four are reset first so that only the clicked label keeps the highlight.
            this.RecieveFileLbl.changeBG_Default();
            this.OpenFileLbl.changeBG_Default();
            this.NewSettingLbl.changeBG_Default();
            this.ContinueLbl.changeBG_Default();
            switch (((StartFormLabel)sender).ID)
            {
                case 1:
                    this.OpenFileLbl.changeBG_Enter();
                    selectedLbl = this.OpenFileLbl;
                    OpenFile();
                    break;
                case 3:
                    this.ContinueLbl.changeBG_Enter();
                    selectedLbl = this.ContinueLbl;
                    selectID = 3;
                    this.Close();
                    break;
                // IDs 0 and 2 belong to the hidden labels and do nothing.
                case 0:
                    break;
                default:
                    break;
            }
            if (selectedLbl != null)
            {
                selectedLbl.Refresh();
            }
        }
        private void searchButton_Click()
        {
            using (SearchForm form = new SearchForm())
            {
                form.StartPosition = FormStartPosition.CenterParent;
                // Only OK records ID 0 and closes; any other result leaves the start screen open.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    this.selectID = 0;
                    this.Close();
                }
            }
        }
        
        
        /// <summary>
        /// ファイルオープン
        /// </summary>
        private void OpenFile()
        {
            // ダイアログのインスタンスを生成
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // [ファイルの種類] ボックスに表示される選択肢を指定する
            openFileDialog1.FileName = "";
            // Two filter entries: settings files matching .ces or .set, selected by FilterIndex 1,
            // and all files.
            openFileDialog1.Filter = Src.String.Table.StrLib.GetStr(Src.String.Table.StrTblID.SettingFileOpen) + "|*.ces;*.set|" + Src.String.Table.StrLib.GetStr(Src.String.Table.StrTblID.AllFile) + "|*.*";
            openFileDialog1.FilterIndex = 1;

            // ダイアログを表示する
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                //ファイルチェック
                LoadConfig file = new LoadConfig();
                // Cancelling the dialog or failing this check leaves the form open so the user can
                // choose again.
                if (file.IsLoadable(openFileDialog1.FileName))
                {
                    this.filePath = openFileDialog1.FileName;
                    this.selectID = 1;
                    this.Close();
                }
                else
                {
                    // The warning is shown modally and disposed after it closes.
                    Src.SubForms.WarningDialog dialog = new WarningDialog();
                    dialog.setFileErr(file.GetFileErr().ToString());
                    dialog.ShowDialog(this);
                    dialog.Dispose();
                }

            }
        }


        public int getSelectLabelID()
        {
            return this.selectID;
        }

        public string getOpenFilePath()     
        {
            return this.filePath;
        }

        /// <summary>
        /// Returns the field's own array of eleven entries, so changes made by the caller are seen
        /// by the form.
        /// </summary>
        public bool[] getCheckList()
        {
            return this.IsCANList;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Saved on every toggle, not on close, so the setting holds even if the form closes
            // without a choice.
            MainForm.GetConfP().GetBaseP().SetNotDisp(checkBox1.Checked ? Src.Config.LgDt.OnOff.On : Src.Config.LgDt.OnOff.Off);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This gives all four labels ID 0 and sets the form's Minimum and Maximum size to the same
        /// values as ClientSize; the constructor then overrides both.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StartForm2));
            this.label5 = new Label();
            this.ContinueLbl = new CanEditor.Src.SubForms.StartFormItem.StartFormLabel();
            this.NewSettingLbl = new CanEditor.Src.SubForms.StartFormItem.StartFormLabel();
            this.RecieveFileLbl = new CanEditor.Src.SubForms.StartFormItem.StartFormLabel();
            this.OpenFileLbl = new CanEditor.Src.SubForms.StartFormItem.StartFormLabel();
            this.label1 = new Label();
            this.checkBox1 = new CheckBox();
            this.label2 = new Label();
            this.SizeGripHideBox = new Label();
            base.SuspendLayout();
            this.label5.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.label5.BackColor = Color.FromArgb(75, 0x82, 0xd5);
            this.label5.Location = new Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x203, 5);
            this.label5.TabIndex = 0x21;
            this.ContinueLbl.BackColor = Color.FromArgb(0xe5, 0xe5, 0xeb);
            this.ContinueLbl.FlatStyle = FlatStyle.Flat;
            this.ContinueLbl.Font = new Font(g_StandardFont, 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ContinueLbl.ID = 0;
            this.ContinueLbl.Location = new Point(0x17, 0x1b1);
            this.ContinueLbl.Name = "ContinueLbl";
            this.ContinueLbl.Size = new Size(0x1d0, 90);
            this.ContinueLbl.TabIndex = 4;
            this.ContinueLbl.Tag = "StartFContinue";
            this.ContinueLbl.Text = "前回の続きから再開";
            this.ContinueLbl.Click += new EventHandler(Lbl_Selected);
            this.ContinueLbl.MouseEnter += new EventHandler(Lbl_MouseEnter);
            this.ContinueLbl.MouseLeave += new EventHandler(Lbl_MouseLeave);
            this.NewSettingLbl.BackColor = Color.FromArgb(0xe5, 0xe5, 0xeb);
            this.NewSettingLbl.FlatStyle = FlatStyle.Flat;
            this.NewSettingLbl.Font = new Font(g_StandardFont, 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NewSettingLbl.ID = 0;
            this.NewSettingLbl.Location = new Point(0x17, 0x145);
            this.NewSettingLbl.Name = "NewSettingLbl";
            this.NewSettingLbl.Size = new Size(0x1d0, 90);
            this.NewSettingLbl.TabIndex = 3;
            this.NewSettingLbl.Tag = "StartFSelect";
            this.NewSettingLbl.Text = "使用するユニットを選択する";
            this.NewSettingLbl.Click += new EventHandler(Lbl_Selected);
            this.NewSettingLbl.MouseEnter += new EventHandler(Lbl_MouseEnter);
            this.NewSettingLbl.MouseLeave += new EventHandler(Lbl_MouseLeave);
            this.RecieveFileLbl.BackColor = Color.FromArgb(0xe5, 0xe5, 0xeb);
            this.RecieveFileLbl.FlatStyle = FlatStyle.Flat;
            this.RecieveFileLbl.Font = new Font(g_StandardFont, 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.RecieveFileLbl.ID = 0;
            this.RecieveFileLbl.Location = new Point(0x17, 0x7a);
            this.RecieveFileLbl.Name = "RecieveFileLbl";
            this.RecieveFileLbl.Size = new Size(0x1d0, 90);
            this.RecieveFileLbl.TabIndex = 1;
            this.RecieveFileLbl.Tag = "StartFConnect";
            this.RecieveFileLbl.Text = "LR8450と通信して設定を受信する";
            this.RecieveFileLbl.Click += new EventHandler(Lbl_Selected);
            this.RecieveFileLbl.MouseEnter += new EventHandler(Lbl_MouseEnter);
            this.RecieveFileLbl.MouseLeave += new EventHandler(Lbl_MouseLeave);
            this.OpenFileLbl.BackColor = Color.FromArgb(0xe5, 0xe5, 0xeb);
            this.OpenFileLbl.FlatStyle = FlatStyle.Flat;
            this.OpenFileLbl.Font = new Font(g_StandardFont, 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.OpenFileLbl.ID = 0;
            this.OpenFileLbl.Location = new Point(0x17, 0xdf);
            this.OpenFileLbl.Name = "OpenFileLbl";
            this.OpenFileLbl.Size = new Size(0x1d0, 90);
            this.OpenFileLbl.TabIndex = 2;
            this.OpenFileLbl.Tag = "StartFOpen";
            this.OpenFileLbl.Text = "設定ファイルを開く";
            this.OpenFileLbl.Click += new EventHandler(Lbl_Selected);
            this.OpenFileLbl.MouseEnter += new EventHandler(Lbl_MouseEnter);
            this.OpenFileLbl.MouseLeave += new EventHandler(Lbl_MouseLeave);
            this.label1.Font = new Font(g_StandardFont, 27.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x17, 0x14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x1af, 0x2e);
            this.label1.TabIndex = 0x34;
            this.label1.Tag = "AppTitleEng";
            this.label1.Text = "CAN Editor";
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new Font(g_StandardFont, 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBox1.Location = new Point(0x17, 0x220);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(0x14c, 0x1d);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Tag = "StartFCheck";
            this.checkBox1.Text = "次回からこのスタート画面を表示しない";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            this.label2.Font = new Font(g_StandardFont, 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x17, 0x53);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x11c, 0x1d);
            this.label2.TabIndex = 0x36;
            this.label2.Tag = "StartCANEditor";
            this.label2.Text = "CANEditorを始める";
            this.SizeGripHideBox.BackColor = Color.Transparent;
            this.SizeGripHideBox.Location = new Point(0x1ef, 0x23e);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new Size(20, 20);
            this.SizeGripHideBox.TabIndex = 0x49;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x203, 0x24a);
            base.Controls.Add(this.SizeGripHideBox);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.checkBox1);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.ContinueLbl);
            base.Controls.Add(this.NewSettingLbl);
            base.Controls.Add(this.RecieveFileLbl);
            base.Controls.Add(this.OpenFileLbl);
            base.Controls.Add(this.label5);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new Size(0x203, 0x24a);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(0x203, 0x24a);
            base.Name = "StartForm2";
            base.ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.Style = MetroFramework.MetroColorStyle.Default;

            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}
