/*
 * A user control that stacks six output-item panels in one framed panel and shows one at a time
 * through tab buttons. The constructor builds the panels, then wires every tab-type ButtonCustom
 * it finds to UpdateItems, which matches the X value parsed from the tab's name against each
 * panel's ItemType. Confirmed bulk buttons switch check boxes on or off, or load the stored CAN
 * output configuration back into the boxes. WriteSettings goes the other way: it resets the shared
 * configuration from MainForm and writes every calc item of each panel, in list order, under
 * consecutive CAN IDs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.CustomTool;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.SubForms.OutputFormPw
{
    /// <summary>
    /// output item
    /// </summary>
    public class OutputItemAll : UserControl
    {
        /// <summary>
        /// type list of output item
        /// </summary>
        private List<Control> m_listOutputItem = new List<Control>();

        /// <summary>
        /// type of output item now
        /// </summary>
        private OutputItemBase.Type m_TypeNow;

        /// <summary>
        /// list of tab
        /// </summary>
        private List<ButtonCustom> m_listTab = new List<ButtonCustom>();

        private System.ComponentModel.IContainer components = null;
        private Label label9;
        private GrayTileCustom ButtonRefrection;
        private GrayTileCustom ButtonAllOff;
        private ButtonCustom buttonDispAllOn;
        private ButtonCustom buttonDispAllOff;
        private PanelCustomFrame panelOutputItems;
        /// <summary>
        /// UpdateItems casts the X value GetXYPos reads from a tab's name to OutputItemBase.Type,
        /// so the numbers in these names tie each tab to a panel type.
        /// </summary>
        private ButtonCustom buttonTabU_0_0;
        private ButtonCustom buttonTabI_1_0;
        private ButtonCustom buttonTabP_2_0;
        private ButtonCustom buttonTabInteg_3_0;
        private ButtonCustom buttonTabMoter_4_0;
        private ButtonCustom buttonTabOther_5_0;
        private GrayTileCustom grayTileCustom1;

        /// <summary>
        /// constructer
        /// </summary>
        public OutputItemAll()
        {
            // Must run first: panelOutputItems is created here and is used when the panels are
            // added below.
            InitializeComponent();

            //get all tab
            m_listOutputItem.Add(new OutputItemU());
            // The add order matters: RefrectionToButton picks a panel by index typeButton - 1, and
            // WriteSettings assigns config slots and IDs in this order.
            m_listOutputItem.Add(new OutputItemI());
            m_listOutputItem.Add(new OutputItemP());
            m_listOutputItem.Add(new OutputItemInteg());
            m_listOutputItem.Add(new OutputItemMoter());
            m_listOutputItem.Add(new OutputItemOther());

            //init items
            foreach (OutputItemBase item in m_listOutputItem)
            {
                // Each panel is placed at the same point, so they overlap; UpdateItems makes only
                // the matching one visible.
                panelOutputItems.Controls.Add(item);
                item.Location = new System.Drawing.Point(10, 5);
            }

            //set event
            Control[] controls = OutputItemBase.GetAllControls(this).ToArray();
            foreach (Control item in controls)
            {
                // This is an exact type match, so classes derived from ButtonCustom are not picked
                // up.
                if (item.GetType().Equals(typeof(ButtonCustom)))
                {
                    // buttonDispAllOn and buttonDispAllOff are of type ButtonOn/ButtonOff, so this
                    // check keeps them out of the tab list.
                    if (((ButtonCustom)item).Type == ButtonCustom.ButtonType.ButtonTab)
                    {
                        m_listTab.Add((ButtonCustom)item);
                        ((ButtonCustom)item).MouseClick += new MouseEventHandler(TabClicked);
                    }
                }
            }
        }

        /// <summary>
        /// Reflection to config setting from button
        /// </summary>
        private void RefrectionToButton()
        {
            ConfigCanOutMsg msg = MainForm.GetConfP().GetCanP().GetCanOutMsg();

            //512 items
            int count = LgDtPW4001.kMaxNumCanMeasOutputEdit;
            ConfigCanOutMsg.CalcItemType calcType;
            int typeButton = 0;
            int posX = 0;
            int posY = 0;

            // Only slots whose calc item is not CalcTypeNone are reflected. Boxes are only set,
            // never cleared, so a box that is already on stays on.
            for (int i = 0; i < count; i++)
            {
                calcType = msg.GetCalcItem(i, true);
                if (calcType != ConfigCanOutMsg.CalcItemType.CalcTypeNone)
                {
                    // typeButton is treated as one-based: a value of 1 selects
                    // m_listOutputItem[0], the OutputItemU panel.
                    ConfigCanOutMsg.GetCalcItemTblPos(calcType, ref typeButton, ref posX, ref posY);
                    ((OutputItemBase)m_listOutputItem[typeButton - 1]).SetCheckBox(true, posX, posY);
                }
            }
        }

        /// <summary>
        /// button of refrection setting event
        /// </summary>
        private void ButtonRefrection_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog. Only Result1, the first (Yes) button, lets the
            // action run.
            using (ConfirmForm check = new ConfirmForm(StrLib.GetStr(StrTblID.SendItemRefrectConfirm), StrLib.GetStr(StrTblID.Yes), StrLib.GetStr(StrTblID.No)))
            {
                check.StartPosition = FormStartPosition.CenterParent;
                check.ShowDialog(this);
                if (check.GetResult() == ConfirmForm.EResult.Result1)
                {
                    RefrectionToButton();
                }
            }
        }

        /// <summary>
        /// all items ON
        /// </summary>
        private void grayTileCustom1_Click(object sender, EventArgs e)
        {
            using (ConfirmForm check = new ConfirmForm(StrLib.GetStr(StrTblID.SendItemAllOnConfirm), StrLib.GetStr(StrTblID.Yes), StrLib.GetStr(StrTblID.No)))
            {
                check.StartPosition = FormStartPosition.CenterParent;
                check.ShowDialog(this);
                if (check.GetResult() == ConfirmForm.EResult.Result1)
                {
                    // Applies to every panel, whatever tab is selected, unlike buttonDispAllOn,
                    // which affects only the current tab.
                    foreach (Control item in m_listOutputItem)
                    {
                        ((OutputItemBase)item).SetLineCheckBox(true, -1);
                    }
                }
            }
        }

        /// <summary>
        /// all items OFF
        /// </summary>
        private void ButtonAllOff_Click(object sender, EventArgs e)
        {
            using (ConfirmForm check = new ConfirmForm(StrLib.GetStr(StrTblID.SendItemAllOffConfirm), StrLib.GetStr(StrTblID.Yes), StrLib.GetStr(StrTblID.No)))
            {
                check.StartPosition = FormStartPosition.CenterParent;
                check.ShowDialog(this);
                if (check.GetResult() == ConfirmForm.EResult.Result1)
                {
                    foreach (Control item in m_listOutputItem)
                    {
                        ((OutputItemBase)item).SetLineCheckBox(false, -1);
                    }
                }
            }
        }

        /// <summary>
        /// update items
        /// </summary>
        /// <param name="name">name of selected tab</param>
        private void UpdateItems(string name)
        {
            int posX = 0;
            int posY = 0;
            // The clicked tab's X value is captured as the type before the loop below reuses posX
            // and posY for each tab.
            OutputItemBase.GetXYPos(name, ref posX, ref posY);
            OutputItemBase.Type type = (OutputItemBase.Type)posX;

            //change visibility of tabs
            foreach (ButtonCustom item in m_listTab)
            {
                OutputItemBase.GetXYPos(item.Name, ref posX, ref posY);
                if (posX == ((int)type))
                {
                    item.Selected = true;
                    // m_TypeNow changes only when some tab matches. Before any click it holds the
                    // enum's zero value.
                    m_TypeNow = type;
                }
                else
                {
                    item.Selected = false;
                }
            }

            //change visibility of items
            foreach (Control item in m_listOutputItem)
            {
                // For example, a name whose X value is 2 selects the tab with X value 2 and shows
                // only the panel whose ItemType equals 2.
                if (((OutputItemBase)item).ItemType == type)
                {
                    ((OutputItemBase)item).Visible = true;
                }
                else
                {
                    ((OutputItemBase)item).Visible = false;
                }
            }
        }

        /// <summary>
        /// tab clicked event
        /// </summary>
        private void TabClicked(object sender, EventArgs e)
        {
            UpdateItems(((ButtonCustom)sender).Name);
        }

        /// <summary>
        /// on for all data in the selected section
        /// </summary>
        private void buttonDispAllOn_MouseClick(object sender, MouseEventArgs e)
        {
            // Acts only on panels of the currently selected tab type, and asks for no
            // confirmation.
            foreach (Control itemCont in m_listOutputItem)
            {
                OutputItemBase item = (OutputItemBase)itemCont;
                if (item.ItemType == m_TypeNow)
                {
                    item.SetLineCheckBox(true, -1);
                }
            }
        }

        /// <summary>
        /// off for all data in the selected section
        /// </summary>
        private void buttonDispAllOff_MouseClick(object sender, MouseEventArgs e)
        {
            foreach (Control itemCont in m_listOutputItem)
            {
                OutputItemBase item = (OutputItemBase)itemCont;
                if (item.ItemType == m_TypeNow)
                {
                    item.SetLineCheckBox(false, -1);
                }
            }
        }

        #region external interface

        /// <summary>
        /// get List of output item control
        /// </summary>
        /// <returns></returns>
        public List<Control> GetOutputItems()
        {
            // Returns the live list itself, so a caller that changes it changes this control's
            // panels.
            return m_listOutputItem;
        }

        /// <summary>
        /// get number of checked item
        /// </summary>
        /// <returns></returns>
        public int GetItemsSignalNum(ref bool isTime)
        {
            int num = 0;
            foreach (Control item in m_listOutputItem)
            {
                // isTime is passed by ref through each panel in turn, so any panel may change it,
                // and the caller sees the last value written.
                num += ((OutputItemBase)item).GetSignalNum(ref isTime);
            }

            return num;
        }

        /// <summary>
        /// Write config fields which are comprised in this control
        /// </summary>
        public bool WriteSettings(LgDtPW4001.FormatCAN_ fmt, uint baseID, LgDtPW4001.IntervalCAN_ intvl, uint sendNum)
        {
            ConfigCanOutMsg conf = MainForm.GetConfP().GetCanP().GetCanOutMsg();
            // Everything already in the shared configuration is cleared, so only items checked now
            // are written.
            conf.ConfigReset();

            bool result = true;
            uint nowId = baseID;
            // Sets how many items share one CAN ID: 2 when the port interface value is 0,
            // otherwise 16.
            int sendItemNumInID = (byte)MainForm.GetConfP().GetCanP().GetCanPort().GetInterface() == 0 ? 2 : 16;
            int targetSendNum = sendItemNumInID;
            int count = 0;
            foreach (Control ctr in m_listOutputItem)
            {
                foreach(ConfigCanOutMsg.CalcItemType item in ((OutputItemBase)ctr).GetAllCalcItems())
                {
                    conf.SetCalcItem(count, item);
                    conf.SetOutput(count, true);
                    conf.SetId(count, nowId);
                    count++;
                    // For example, with 2 per ID and baseID 0x100, items 0 and 1 get 0x100 and
                    // items 2 and 3 get 0x101. With 16 per ID, the first 16 items share baseID.
                    targetSendNum--;
                    if(targetSendNum <= 0)
                    {
                        targetSendNum = sendItemNumInID;
                        nowId++;
                    }

                    // IDs wrap at the 11-bit standard limit of 2047 or the 29-bit extended limit
                    // of 536870911 by subtracting the limit, so 2048 becomes 1 rather than 0.
                    if (fmt == LgDtPW4001.FormatCAN_.Standard)
                    {
                        if (2047u < nowId)
                        {
                            nowId = nowId - 2047u;
                        }
                    }
                    else
                    {
                        if (536870911u < nowId)
                        {
                            nowId = nowId - 536870911u;
                        }
                    }
                }
            }

            //write general settings
            conf.SetFormat(fmt);
            // The start ID is stored as baseID, even though the per-item IDs above may have
            // wrapped. The byte order is always little endian.
            conf.SetStartId(baseID);
            conf.SetInterval(intvl);
            conf.SetSendNum(sendNum);
            conf.SetEndian(LgDtPW4001.ByteOrderCAN_.Little);

            return result;
        }

        #endregion

        /// <summary>
        /// release resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// layout of controls
        /// </summary>
        private void InitializeComponent()
        {
            this.label9 = new System.Windows.Forms.Label();
            this.grayTileCustom1 = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.buttonTabOther_5_0 = new CanEditor.Src.CustomTool.ButtonCustom();
            this.buttonTabMoter_4_0 = new CanEditor.Src.CustomTool.ButtonCustom();
            this.buttonTabInteg_3_0 = new CanEditor.Src.CustomTool.ButtonCustom();
            this.buttonTabP_2_0 = new CanEditor.Src.CustomTool.ButtonCustom();
            this.buttonTabI_1_0 = new CanEditor.Src.CustomTool.ButtonCustom();
            this.buttonTabU_0_0 = new CanEditor.Src.CustomTool.ButtonCustom();
            this.panelOutputItems = new CanEditor.Src.CustomTool.PanelCustomFrame();
            this.buttonDispAllOff = new CanEditor.Src.CustomTool.ButtonCustom();
            this.buttonDispAllOn = new CanEditor.Src.CustomTool.ButtonCustom();
            this.ButtonAllOff = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.ButtonRefrection = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label9.Location = new System.Drawing.Point(552, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 23);
            this.label9.TabIndex = 268;
            this.label9.Tag = "";
            this.label9.Text = "ALL";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grayTileCustom1
            // 
            this.grayTileCustom1.ActiveControl = null;
            this.grayTileCustom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.grayTileCustom1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileCustom1.Location = new System.Drawing.Point(340, 1);
            this.grayTileCustom1.Name = "grayTileCustom1";
            this.grayTileCustom1.Size = new System.Drawing.Size(165, 40);
            this.grayTileCustom1.TabIndex = 201;
            this.grayTileCustom1.Tag = "SendItemAllOn";
            this.grayTileCustom1.Text = "All items ON";
            this.grayTileCustom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileCustom1.UseCustomBackColor = true;
            this.grayTileCustom1.UseCustomForeColor = true;
            this.grayTileCustom1.UseSelectable = true;
            this.grayTileCustom1.Click += new System.EventHandler(this.grayTileCustom1_Click);
            // 
            // buttonTabOther_5_0
            // 
            this.buttonTabOther_5_0.BackColor = System.Drawing.SystemColors.ControlDark;
            this.buttonTabOther_5_0.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.buttonTabOther_5_0.Location = new System.Drawing.Point(458, 59);
            this.buttonTabOther_5_0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonTabOther_5_0.Name = "buttonTabOther_5_0";
            this.buttonTabOther_5_0.Selected = false;
            this.buttonTabOther_5_0.Size = new System.Drawing.Size(91, 27);
            this.buttonTabOther_5_0.TabIndex = 355;
            this.buttonTabOther_5_0.Tag = "OutFltOther";
            this.buttonTabOther_5_0.Text = "Other";
            this.buttonTabOther_5_0.Type = CanEditor.Src.CustomTool.ButtonCustom.ButtonType.ButtonTab;
            // 
            // buttonTabMoter_4_0
            // 
            this.buttonTabMoter_4_0.BackColor = System.Drawing.SystemColors.ControlDark;
            this.buttonTabMoter_4_0.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.buttonTabMoter_4_0.Location = new System.Drawing.Point(368, 59);
            this.buttonTabMoter_4_0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonTabMoter_4_0.Name = "buttonTabMoter_4_0";
            this.buttonTabMoter_4_0.Selected = false;
            this.buttonTabMoter_4_0.Size = new System.Drawing.Size(91, 27);
            this.buttonTabMoter_4_0.TabIndex = 354;
            this.buttonTabMoter_4_0.Tag = "OutFltMoter";
            this.buttonTabMoter_4_0.Text = "Moter";
            this.buttonTabMoter_4_0.Type = CanEditor.Src.CustomTool.ButtonCustom.ButtonType.ButtonTab;
            // 
            // buttonTabInteg_3_0
            // 
            this.buttonTabInteg_3_0.BackColor = System.Drawing.SystemColors.ControlDark;
            this.buttonTabInteg_3_0.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.buttonTabInteg_3_0.Location = new System.Drawing.Point(278, 59);
            this.buttonTabInteg_3_0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonTabInteg_3_0.Name = "buttonTabInteg_3_0";
            this.buttonTabInteg_3_0.Selected = false;
            this.buttonTabInteg_3_0.Size = new System.Drawing.Size(91, 27);
            this.buttonTabInteg_3_0.TabIndex = 353;
            this.buttonTabInteg_3_0.Tag = "OutFltBaseInteg";
            this.buttonTabInteg_3_0.Text = "Integration";
            this.buttonTabInteg_3_0.Type = CanEditor.Src.CustomTool.ButtonCustom.ButtonType.ButtonTab;
            // 
            // buttonTabP_2_0
            // 
            this.buttonTabP_2_0.BackColor = System.Drawing.SystemColors.ControlDark;
            this.buttonTabP_2_0.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.buttonTabP_2_0.Location = new System.Drawing.Point(188, 59);
            this.buttonTabP_2_0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonTabP_2_0.Name = "buttonTabP_2_0";
            this.buttonTabP_2_0.Selected = false;
            this.buttonTabP_2_0.Size = new System.Drawing.Size(91, 27);
            this.buttonTabP_2_0.TabIndex = 352;
            this.buttonTabP_2_0.Tag = "OutFltBaseP";
            this.buttonTabP_2_0.Text = "P";
            this.buttonTabP_2_0.Type = CanEditor.Src.CustomTool.ButtonCustom.ButtonType.ButtonTab;
            // 
            // buttonTabI_1_0
            // 
            this.buttonTabI_1_0.BackColor = System.Drawing.SystemColors.ControlDark;
            this.buttonTabI_1_0.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.buttonTabI_1_0.Location = new System.Drawing.Point(98, 59);
            this.buttonTabI_1_0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonTabI_1_0.Name = "buttonTabI_1_0";
            this.buttonTabI_1_0.Selected = false;
            this.buttonTabI_1_0.Size = new System.Drawing.Size(91, 27);
            this.buttonTabI_1_0.TabIndex = 351;
            this.buttonTabI_1_0.Tag = "OutFltBaseI";
            this.buttonTabI_1_0.Text = "U";
            this.buttonTabI_1_0.Type = CanEditor.Src.CustomTool.ButtonCustom.ButtonType.ButtonTab;
            // 
            // buttonTabU_0_0
            // 
            this.buttonTabU_0_0.BackColor = System.Drawing.SystemColors.ControlDark;
            this.buttonTabU_0_0.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.buttonTabU_0_0.Location = new System.Drawing.Point(8, 59);
            this.buttonTabU_0_0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonTabU_0_0.Name = "buttonTabU_0_0";
            this.buttonTabU_0_0.Selected = true;
            this.buttonTabU_0_0.Size = new System.Drawing.Size(91, 27);
            this.buttonTabU_0_0.TabIndex = 350;
            this.buttonTabU_0_0.Tag = "OutFltBaseU";
            this.buttonTabU_0_0.Text = "U";
            this.buttonTabU_0_0.Type = CanEditor.Src.CustomTool.ButtonCustom.ButtonType.ButtonTab;
            // 
            // panelOutputItems
            // 
            this.panelOutputItems.ColorFrame = System.Drawing.Color.Black;
            this.panelOutputItems.Location = new System.Drawing.Point(8, 85);
            this.panelOutputItems.Name = "panelOutputItems";
            this.panelOutputItems.Size = new System.Drawing.Size(683, 347);
            this.panelOutputItems.TabIndex = 349;
            this.panelOutputItems.WidthFrame = 1;
            // 
            // buttonDispAllOff
            // 
            this.buttonDispAllOff.BackColor = System.Drawing.SystemColors.ControlDark;
            this.buttonDispAllOff.Location = new System.Drawing.Point(642, 67);
            this.buttonDispAllOff.Name = "buttonDispAllOff";
            this.buttonDispAllOff.Selected = false;
            this.buttonDispAllOff.Size = new System.Drawing.Size(15, 15);
            this.buttonDispAllOff.TabIndex = 348;
            this.buttonDispAllOff.Text = "";
            this.buttonDispAllOff.Type = CanEditor.Src.CustomTool.ButtonCustom.ButtonType.ButtonOff;
            this.buttonDispAllOff.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonDispAllOff_MouseClick);
            // 
            // buttonDispAllOn
            // 
            this.buttonDispAllOn.BackColor = System.Drawing.SystemColors.ControlDark;
            this.buttonDispAllOn.Location = new System.Drawing.Point(601, 67);
            this.buttonDispAllOn.Name = "buttonDispAllOn";
            this.buttonDispAllOn.Selected = false;
            this.buttonDispAllOn.Size = new System.Drawing.Size(15, 15);
            this.buttonDispAllOn.TabIndex = 347;
            this.buttonDispAllOn.Text = "";
            this.buttonDispAllOn.Type = CanEditor.Src.CustomTool.ButtonCustom.ButtonType.ButtonOn;
            this.buttonDispAllOn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonDispAllOn_MouseClick);
            // 
            // ButtonAllOff
            // 
            this.ButtonAllOff.ActiveControl = null;
            this.ButtonAllOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.ButtonAllOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonAllOff.Location = new System.Drawing.Point(530, 1);
            this.ButtonAllOff.Name = "ButtonAllOff";
            this.ButtonAllOff.Size = new System.Drawing.Size(165, 40);
            this.ButtonAllOff.TabIndex = 202;
            this.ButtonAllOff.Tag = "SendItemAllOff";
            this.ButtonAllOff.Text = "All items OFF";
            this.ButtonAllOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ButtonAllOff.UseCustomBackColor = true;
            this.ButtonAllOff.UseCustomForeColor = true;
            this.ButtonAllOff.UseSelectable = true;
            this.ButtonAllOff.Click += new System.EventHandler(this.ButtonAllOff_Click);
            // 
            // ButtonRefrection
            // 
            this.ButtonRefrection.ActiveControl = null;
            this.ButtonRefrection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.ButtonRefrection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonRefrection.Location = new System.Drawing.Point(150, 1);
            this.ButtonRefrection.Name = "ButtonRefrection";
            this.ButtonRefrection.Size = new System.Drawing.Size(165, 40);
            this.ButtonRefrection.TabIndex = 200;
            this.ButtonRefrection.Tag = "SendItemRefrectSetting";
            this.ButtonRefrection.Text = "Reflect current settings";
            this.ButtonRefrection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ButtonRefrection.UseCustomBackColor = true;
            this.ButtonRefrection.UseCustomForeColor = true;
            this.ButtonRefrection.UseSelectable = true;
            this.ButtonRefrection.Click += new System.EventHandler(this.ButtonRefrection_Click);
            // 
            // OutputItemAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grayTileCustom1);
            this.Controls.Add(this.buttonTabOther_5_0);
            this.Controls.Add(this.buttonTabMoter_4_0);
            this.Controls.Add(this.buttonTabInteg_3_0);
            this.Controls.Add(this.buttonTabP_2_0);
            this.Controls.Add(this.buttonTabI_1_0);
            this.Controls.Add(this.buttonTabU_0_0);
            this.Controls.Add(this.panelOutputItems);
            this.Controls.Add(this.buttonDispAllOff);
            this.Controls.Add(this.buttonDispAllOn);
            this.Controls.Add(this.ButtonAllOff);
            this.Controls.Add(this.ButtonRefrection);
            this.Controls.Add(this.label9);
            this.Name = "OutputItemAll";
            this.Size = new System.Drawing.Size(701, 440);
            this.ResumeLayout(false);
        }
    }
}
