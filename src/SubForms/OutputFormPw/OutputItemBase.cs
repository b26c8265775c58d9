/*
 * Turns a panel of checkboxes into a grid whose cell positions come from the two numbers embedded
 * in each control's name. On load it walks every nested control. It records each checkbox and
 * wires its change event, and it wires each custom button to check or clear one row. Button clicks
 * parse the row from the button's name and pass it to SetLineCheckBox. Each checkbox change raises
 * OnOutputItemEvnt with the item type. GetAllCalcItems combines that type with the parsed column
 * and row to look up calculation items, so the row, column and type layout must match the config
 * table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CanEditor.Src.SubForms.OutputFormPw
{
    /// <summary>
    /// 出力タブの項目の編集
    /// </summary>
    public partial class OutputItemBase : UserControl
    {
        /// <summary>
        /// Member order matters: GetAllCalcItems adds one to the ordinal to pick the table's first
        /// index, so reordering or inserting members changes which table plane each item reads.
        /// </summary>
        public enum Type
        {
            U,
            I,
            P,
            Integration,
            Moter,
            Other
        }

        /// <summary>
        /// 項目の種類
        /// </summary>
        public Type type;
        /// <summary>
        /// Browsable exposes the property in the designer's property grid. Assigning the current
        /// value returns early, and a new value only updates the field without raising any event.
        /// </summary>
        [Browsable(true)]
        public Type ItemType
        {
            get { return this.type; }
            set
            {
                if( this.type == value )
                {
                    return;
                }
                else
                {
                    this.type = value;
                }
            }
        }

        /// <summary>
        /// チェックボックス配列
        /// </summary>
        protected List<CheckBox> m_listCheckBox = new List<CheckBox>();

        public OutputItemBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロード時の初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OutputItemBase_Load(object sender, EventArgs e)
        {
            // The walk covers nested controls, so checkboxes inside panels or group boxes are
            // found too. Types are compared exactly, so subclasses of CheckBox or ButtonCustom are
            // not picked up.
            foreach ( var item in GetAllControls(this))
            {
                if (item.GetType().Equals(typeof(CheckBox)))
                {
                    ((CheckBox)item).CheckedChanged += new EventHandler(this.CheckedChanged);
                    // m_listCheckBox stays empty until this handler runs, and every setter and
                    // counter below iterates only this list.
                    m_listCheckBox.Add((CheckBox)item);
                }
                else if (item.GetType().Equals(typeof(CustomTool.ButtonCustom)))
                {
                    // Any button type other than ButtonOn is wired as a clear-row button.
                    if (((CustomTool.ButtonCustom)item).Type == CustomTool.ButtonCustom.ButtonType.ButtonOn)
                    {
                        ((CustomTool.ButtonCustom)item).MouseClick += new MouseEventHandler(this.all_OnButton);
                    }
                    else
                    {
                        ((CustomTool.ButtonCustom)item).MouseClick += new MouseEventHandler(this.all_OffButton);
                    }
                }
            }
        }

        /// <summary>
        /// 親オブジェクトの下にある全オブジェクトを取得する
        /// </summary>
        /// <param name="parentControl"></param>
        /// <returns></returns>
        public static List<Control> GetAllControls(Control parentControl)
        {
            var controls = new List<Control>();

            // The order is depth-first and pre-order: each control is added before its
            // descendants, for example a panel followed by the checkboxes inside it.
            foreach (Control control in parentControl.Controls)
            {
                controls.Add(control);
                controls.AddRange(GetAllControls(control));
            }
            return controls;
        }
        /// <summary>
        /// オブジェクト名に格納された位置情報を取得
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool GetXYPos(string name, ref int x, ref int y)
        {
            bool bRet = false;

            {
                int index = 0;
                int[] retArray = new int[2];
                // Each run of digits, optionally followed by a dot and more digits, counts as one
                // match. A name such as checkBox3_2 yields 3 and 2, giving x = 3 and y = 2.
                MatchCollection matches = Regex.Matches(name, @"[0-9]+\.?[0-9]*");
                // Exactly two numbers are required. With fewer or more, bRet stays false and x and
                // y keep the values passed in.
                if (matches.Count == 2)
                {
                    foreach (Match match in matches)
                    {
                        // A decimal match such as 1.5 fails TryParse, which stops the loop and
                        // makes the whole call return false.
                        bRet = Int32.TryParse(match.Value, out retArray[index++]);
                        if (!bRet)
                        {
                            break;
                        }
                    }
                }

                if (bRet)
                {
                    x = retArray[0];
                    y = retArray[1];
                }
            }

            return bRet;
        }
        /// <summary>
        /// チェックボックスを変更したときに呼ばれるハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckedChanged(object sender, EventArgs e)
        {
            // Every individual change raises the event, so a row operation produces one
            // notification for each box whose state actually changes.
            this.NotifyItemsEvent();
        }
        /// <summary>
        /// 〇ボタンを押したときに呼ばれるハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void all_OnButton(object sender, EventArgs e)
        {
            int targetX = 0;
            int targetY = 0;
            // Only the row from the button's name is used and its x is ignored. If the name does
            // not parse, targetY stays 0 and row 0 is set.
            GetXYPos(((CustomTool.ButtonCustom)sender).Name, ref targetX, ref targetY);

            this.SetLineCheckBox(true, targetY);
        }
        /// <summary>
        /// ×ボタンを押したときに呼ばれるハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void all_OffButton(object sender, EventArgs e)
        {
            int targetX = 0;
            int targetY = 0;
            // This uses the same row lookup as all_OnButton, but unchecks the row instead.
            GetXYPos(((CustomTool.ButtonCustom)sender).Name, ref targetX, ref targetY);

            this.SetLineCheckBox(false, targetY);
        }

        /// <summary>
        /// 指定された行のチェックボックスを変更する
        /// </summary>
        /// <param name="val"></param>
        /// <param name="targetY"></param>
        public void SetLineCheckBox(bool val, int targetY)
        {
            int x = 0;
            int y = 0;

            foreach (var checkBox in m_listCheckBox)
            {
                // -1はすべて指定
                if( targetY == -1 )
                {
                    checkBox.Checked = val;
                }
                // 行番号指定
                else if (GetXYPos(checkBox.Name, ref x, ref y) && (targetY == y) )
                {
                    checkBox.Checked = val;
                }
            }
        }

        /// <summary>
        /// 指定された位置のチェックボックスを変更する
        /// </summary>
        /// <param name="val"></param>
        /// <param name="targetX"></param>
        /// <param name="targetY"></param>
        public void SetCheckBox(bool val, int targetX, int targetY)
        {
            int x = 0;
            int y = 0;

            foreach (var checkBox in m_listCheckBox)
            {
                // Both column and row must match. If several boxes carry the same two numbers, all
                // of them are set.
                if (GetXYPos(checkBox.Name, ref x, ref y))
                {
                    if (targetX == x && targetY == y)
                    {
                        checkBox.Checked = val;
                    }
                }
            }
        }

        /// <summary>
        /// ONのチェックボックス数を取得する
        /// </summary>
        /// <returns></returns>
        public int GetOnNum()
        {
            int num = 0;

            // ONの数をカウント
            foreach (var checkBox in m_listCheckBox)
            {
                if (checkBox.Checked)
                {
                    num++;
                }
            }

            return num;
        }

        /// <summary>
        /// 出力する信号の数を求める
        /// </summary>
        /// <param name="isTime">Ti or Tvip の場合 true</param>
        /// <returns></returns>
        public virtual int GetSignalNum(ref bool isTime)
        {
            int num = 0;

            // ONの数をカウント
            foreach (var checkBox in m_listCheckBox)
            {
                if (checkBox.Checked)
                {
                    num++;
                }
            }

            return num;
        }

        /// <summary>
        /// すべてのON項目を取得する
        /// </summary>
        /// <returns>設定のリスト</returns>
        public List<Config.ConfigCanOutMsg.CalcItemType> GetAllCalcItems()
        {
            List<Config.ConfigCanOutMsg.CalcItemType> retList = new List<Config.ConfigCanOutMsg.CalcItemType>();
            int targetX = 0;
            int targetY = 0;

            // Checked boxes whose names do not yield two numbers contribute nothing. For a checked
            // box at x = 2, y = 1 with type I (ordinal 1), the entry read is CalcItemTypeList[2,
            // 1, 2]. The row indexes the second dimension and the column the third.
            foreach (var checkBox in m_listCheckBox)
            {
                // チェックボックスが入った位置情報を取得して、計算項目を取得
                if (checkBox.Checked && GetXYPos(checkBox.Name, ref targetX, ref targetY))
                {
                    // U, I, P はEnum型の値が一致しているため差を補正してデータを渡す
                    retList.Add(Config.ConfigCanOutMsg.CalcItemTypeList[(int)this.type + 1, targetY, targetX]);
                }
            }

            // Enum定義順にソート
            retList.Sort();
            return retList;
        }

        /// <summary>
        /// チェックボックス変更通知用イベント
        /// </summary>
        public event OnOutputItemEventHandler OnOutputItemEvnt;

        /// <summary>
        /// イベントを呼び出す関数
        /// </summary>
        private void NotifyItemsEvent()
        {
            // The arguments carry only the control's type, so subscribers learn which item changed
            // but not which box. They can call GetAllCalcItems or GetOnNum for the current state.
            OnOutputItemEventArgs e = new OnOutputItemEventArgs();
            e.typeArg = this.type;

            OnOutputItemEvnt(e);
        }
        /// <summary>
        /// typeArg is the only payload of these event arguments.
        /// </summary>
        public class OnOutputItemEventArgs : EventArgs
        {
            public Type typeArg;
        }
        /// <summary>
        /// The handler receives just the arguments, without the usual sender parameter.
        /// </summary>
        public delegate void OnOutputItemEventHandler(OnOutputItemEventArgs e);
    }
}
