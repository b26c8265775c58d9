/*
 * Edits one CAN output item in the shared configuration. ReadSettings copies the configuration
 * into the controls and into four 20-slot working arrays. OkBtn_Click writes everything back
 * through SetConfig, but only while the start-ID and send-count boxes keep their normal
 * background. The measurement item is picked with three cascading combos (filter, main, sub) whose
 * indices address ConfigCanOutMsg.CalcItemTypeList, and setting SelectedIndex from code re-enters
 * the handlers that rebuild the lower combos. The send-interval combo and m_IntervalList are
 * filled in parallel, so a combo index maps straight to an interval value.
 */
using CanEditor.Src.Config;
using static CanEditor.Src.Config.LgDtPW4001;
using CanEditor.Src.CustomTool;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CanEditor.Src.SubForms.OutputFormPw
{
	public class OutputFormPwOne : CanEditorBaseForm
	{
		/// <summary>
		/// Position of the edited item; it is passed to every per-item config getter and setter and
		/// to GetConvId.
		/// </summary>
		private int pos;

		/// <summary>
		/// Item number, used only to build the heading in label1Edit.
		/// </summary>
		private int no;

		/// <summary>
		/// Item type read from the configuration when the form opens; later changes are read from
		/// the combos instead.
		/// </summary>
		private ConfigCanOutMsg.CalcItemType m_workCalcType;

		/// <summary>
		/// Normal background of the text boxes, captured on Load; IsCheckItems treats any other
		/// background as an invalid entry.
		/// </summary>
		private Color m_BackColor;

		/// <summary>
		/// 送信周期リスト
		/// </summary>
		private List<IntervalCAN_> m_IntervalList = new List<IntervalCAN_>();

		/// <summary>
		/// 計測器UDF信号リスト(作業用)
		/// </summary>
		private string[] m_strUdfNameWork = new string[20];

		/// <summary>
		/// 計測器UDF単位リスト(作業用)
		/// </summary>
		private string[] m_strUdfUnitWork = new string[20];

		/// <summary>
		/// CN VUF信号リスト(作業用)
		/// </summary>
		private string[] m_strCanNameWork = new string[20];

		/// <summary>
		/// CN VUF単位リスト(作業用)
		/// </summary>
		private string[] m_strCanUnitWork = new string[20];

		/// <summary>
		/// Designer container, released in Dispose.
		/// </summary>
		private IContainer components = null;

		private Label label5;

		private GrayTileCustom CancelBtn;

		private BlueTileCutom OkBtn;

		private Label labelCommonSettings;

		private Label labelIntel;

		private Label labelByteOrder;

		private Label labelSendNum;

		private TextBox textBoxSendNum;

		private Label labelSendNumTitle;

		private ComboBox comboBoxSendInterval;

		private Label labelSendInterval;

		private ComboBox comboBoxFormat;

		private CheckBox checkBoxOutput;

		private Label labelIDTitle;

		private Label labelSendItemType;

		private Label labelOutput;

		private Label ID_Frame;

		private Label labelCommon;

		private Label labelItemSettings;

		private ComboBox comboBoxFilter;

		private Label label2;

		private Label labelID;

		private Label labelSignalTitle;

		private ComboBox comboBoxItemMain;

		private Label label9;

		private ComboBox comboBoxItemSub;

		private Label label10;

		private Label label1Edit;

		private TextBox startIDBox;

		private Label label4;

		private Label labelIDRange;

		private Label labelSendSettings;

		private Label label6;

		private Label labelIDSetting;

		private Label label7;

		private Label label1;

		private TextBox textBoxSignal;

		private TextBox textBoxUnit;

		/// <summary>
		/// Suffixes SearchTopDigit tries, in this order, when a name has no digit; the leading
		/// space stays part of the match.
		/// </summary>
		private static readonly string[] searchSubAlpha = new string[8] { " A", " B", " C", " D", " E", " F", " G", " H" };

		/// <summary>
		/// Parameterless form: the combos are filled, but no settings are loaded.
		/// </summary>
		public OutputFormPwOne()
		{
			InitializeComponent();
			SetComboBoxItem();
		}

		public OutputFormPwOne(int pos, ref DataTable tbl, int no)
		{
			InitializeComponent();
			this.pos = pos;
			this.no = no;
			m_IntervalList.Clear();
			label1Edit.Text = StrLib.GetStr(StrTblID.Edit) + " " + StrLib.GetStr(StrTblID.NumberTitle) + this.no.ToString();
            // The combos are filled first, because ReadSettings selects indices in them and looks
            // up the stored interval in m_IntervalList.
            SetComboBoxItem();
			ReadSettings();
		}

		private void ReadSettings()
		{
			// The format index is the enum value itself, so the combo's item order (normal,
			// extended) must match the enum order.
			ConfigCanOutMsg canOutMsg = MainForm.GetConfP().GetCanP().GetCanOutMsg();
			comboBoxFormat.SelectedIndex = (int)(byte)canOutMsg.GetFormat();
			startIDBox.Text = LibControl.GetHexFooter(canOutMsg.GetStartId());
			// The combo index is the stored interval's position in m_IntervalList, which
			// SetComboBoxItem must have filled before this runs.
			comboBoxSendInterval.SelectedIndex = m_IntervalList.IndexOf(canOutMsg.GetInterval(true));
			textBoxSendNum.Text = canOutMsg.GetSendNum().ToString();
			// ConvCalcItemToItem sets the filter index, which raises SelectedIndexChanged and
			// rebuilds the item combos before the explicit UpdateCalcItem call positions them.
			m_workCalcType = canOutMsg.GetCalcItem(pos, true);
			ConvCalcItemToItem(m_workCalcType);
			checkBoxOutput.Checked = canOutMsg.GetOutput(pos);
			// The name and unit are set after the combos have written their own values, so the
			// stored text is what is shown. Setting comboBoxSendInterval.SelectedIndex above
			// rounded only the designer's "0", so a loaded count is not rounded until Leave or an
			// interval change.
			textBoxSignal.Text = ConfigCanOutMsg.GetSigName(pos, false);
			textBoxUnit.Text = ConfigCanOutMsg.GetUnit(pos);
			ConfigPw4001Base confItem = MainForm.GetConfP().GetPw4001P();
			ConfigCanInput confCanInput = MainForm.GetConfP().GetCanP().GetCanInput();
			// The working arrays are filled last, overwriting anything the TextChanged handlers
			// stored into them while the form was being populated.
			for (int i = 0; i < 20; i++)
			{
				m_strUdfNameWork[i] = confItem.GetUdfName(i);
				m_strUdfUnitWork[i] = confItem.GetUdfUnit(i);
				m_strCanNameWork[i] = confCanInput.GetSigName(i);
				m_strCanUnitWork[i] = confCanInput.GetUnit(i);
			}
		}

		/// <summary>
		/// With OFF, index 0 hides the item combos; otherwise GetCalcItemTblPos finds the table
		/// position and, if it is found, the combos are rebuilt at that position.
		/// </summary>
		private void ConvCalcItemToItem(ConfigCanOutMsg.CalcItemType calcItem)
		{
			if (calcItem == ConfigCanOutMsg.CalcItemType.OFF)
			{
				comboBoxItemMain.Visible = false;
				comboBoxItemSub.Visible = false;
				comboBoxFilter.SelectedIndex = 0;
				return;
			}
			comboBoxItemMain.Visible = true;
			comboBoxItemSub.Visible = true;
			int selectTypePos = 0;
			int selectItemMain = 0;
			int selectItemSub = 0;
			if (ConfigCanOutMsg.GetCalcItemTblPos(calcItem, ref selectTypePos, ref selectItemMain, ref selectItemSub))
			{
				comboBoxFilter.SelectedIndex = selectTypePos;
				UpdateCalcItem(true, true, selectItemSub, selectItemMain);
			}
		}

		/// <summary>
		/// 送信周期ｺﾝﾎﾞﾎﾞｯｸｽ追加
		/// </summary>
		public static void AddLimitSendIntervalComboBox(ref ComboBox comboBox, ref List<IntervalCAN_> intervalList)
		{
			// Appends to both collections without clearing them, so the caller must pass an empty
			// list and combo. Each list value is added in the same order as its label, keeping
			// index i of both in step.
			ConfigPw4001Base.EInterval confInterval = MainForm.GetConfP().GetPw4001P().GetIntvl();
			IntervalCAN_ iec = MainForm.GetConfP().GetCanP().GetCanOutMsg().GetInterval(true);
			ConfigCanOutMsg.GetTransInterval(confInterval, iec);
			// Short intervals depend on the configured base interval. T_1ms and any unlisted value
			// give 6 entries, T_10ms 5, T_50ms 4 and T_200ms 1. The 11 long entries after the
			// switch are always added, giving totals of 17, 16, 15 and 12.
			switch (confInterval)
			{
			case ConfigPw4001Base.EInterval.T_1ms:
			default:
				intervalList.Add((IntervalCAN_)0);
				intervalList.Add((IntervalCAN_)1);
				intervalList.Add((IntervalCAN_)2);
				intervalList.Add((IntervalCAN_)3);
				intervalList.Add((IntervalCAN_)4);
				intervalList.Add((IntervalCAN_)5);
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_1ms));
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_10ms));
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_50ms));
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_100ms));
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_200ms));
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_500ms));
				break;
			case ConfigPw4001Base.EInterval.T_10ms:
				intervalList.Add((IntervalCAN_)1);
				intervalList.Add((IntervalCAN_)2);
				intervalList.Add((IntervalCAN_)3);
				intervalList.Add((IntervalCAN_)4);
				intervalList.Add((IntervalCAN_)5);
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_10ms));
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_50ms));
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_100ms));
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_200ms));
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_500ms));
				break;
			case ConfigPw4001Base.EInterval.T_50ms:
				intervalList.Add((IntervalCAN_)2);
				intervalList.Add((IntervalCAN_)3);
				intervalList.Add((IntervalCAN_)4);
				intervalList.Add((IntervalCAN_)5);
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_50ms));
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_100ms));
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_200ms));
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_500ms));
				break;
			case ConfigPw4001Base.EInterval.T_200ms:
				intervalList.Add((IntervalCAN_)4);
				comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_200ms));
				break;
			}
			intervalList.Add((IntervalCAN_)6);
			intervalList.Add((IntervalCAN_)7);
			intervalList.Add((IntervalCAN_)8);
			intervalList.Add((IntervalCAN_)9);
			intervalList.Add((IntervalCAN_)10);
			intervalList.Add((IntervalCAN_)11);
			intervalList.Add((IntervalCAN_)12);
			intervalList.Add((IntervalCAN_)13);
			intervalList.Add((IntervalCAN_)14);
			intervalList.Add((IntervalCAN_)15);
			intervalList.Add((IntervalCAN_)16);
			comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_1s));
			comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_5s));
			comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_10s));
			comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_15s));
			comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_30s));
			comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_1min));
			comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_5min));
			comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_10min));
			comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_15min));
			comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_30min));
			comboBox.Items.Add(StrLib.GetStr(StrTblID.Interval_60min));
		}

		private void AddSendIntervalComboBox()
		{
			AddLimitSendIntervalComboBox(ref comboBoxSendInterval, ref m_IntervalList);
		}

		private void SetComboBoxItem()
		{
			// Filter index 0 is OFF; indices 1 onward are used directly as the first index of
			// CalcItemTypeList, so this order must match that table.
			comboBoxFilter.Items.Add(StrLib.GetStr(StrTblID.Off));
			comboBoxFilter.Items.Add(StrLib.GetStr(StrTblID.OutFltBaseU));
			comboBoxFilter.Items.Add(StrLib.GetStr(StrTblID.OutFltBaseI));
			comboBoxFilter.Items.Add(StrLib.GetStr(StrTblID.OutFltBaseP));
			comboBoxFilter.Items.Add(StrLib.GetStr(StrTblID.OutFltBaseInteg));
			comboBoxFilter.Items.Add(StrLib.GetStr(StrTblID.OutFltMoter));
			comboBoxFilter.Items.Add(StrLib.GetStr(StrTblID.OutFltOther));
			comboBoxFormat.Items.Add(StrLib.GetStr(StrTblID.ChFormatNormal));
			comboBoxFormat.Items.Add(StrLib.GetStr(StrTblID.ChFormatExtended));
			AddSendIntervalComboBox();
		}

		/// <summary>
		/// 数字、英字の末尾を取得
		/// </summary>
		internal static int SearchTopDigit(string str)
		{
			// Returns the index of the first digit, or, if there is none, the index of the first
			// suffix in searchSubAlpha found anywhere in the string, or -1. For example, "ABC12"
			// gives 3, and "XYZ B" gives 3 by matching " B".
			int r = -1;
			//---------------------------
			//数字の先頭位置を調査
			for (int c = 0; c < str.Length; c++)
			{
				if (Char.IsDigit(str[c]))
				{
					r = c;
					break;
				}
			}
			//---------------------------
			//数字が無ければ末尾の英字言語を取る
			if (r == -1)
			{
				foreach (string s in searchSubAlpha)
				{
					int c = str.IndexOf(s);
					if (c != -1)
					{
						r = c;
						break;
					}
				}
			}
			return r;
		}

		/// <summary>
		/// コンボボックスのアイテムを更新
		/// </summary>
		private void UpdateComboBoxItem(bool isMain, bool isSub, int mainItem = 0, int subItem = 0)
		{
			// Filter OFF hides both item combos and leaves their contents as they were.
			if (comboBoxFilter.SelectedIndex == 0)
			{
				comboBoxItemMain.Visible = false;
				comboBoxItemSub.Visible = false;
				return;
			}
			comboBoxItemMain.Visible = true;
			comboBoxItemSub.Visible = true;

			int fltst = comboBoxFilter.SelectedIndex;
			var item = ConfigCanOutMsg.CalcItemTypeList[fltst, 0, 0];
			// Dividing the total element count by the other two dimensions gives the size of the
			// middle dimension, the number of main rows.
			int itemMaxM = ConfigCanOutMsg.CalcItemTypeList.Length / ConfigCanOutMsg.kCalcItemFiltNum / ConfigCanOutMsg.kCalcItemOneMax;

			if (isMain)
			{
				comboBoxItemMain.Items.Clear();
				for (int m = 0; m < itemMaxM; m++)
				{
					// Each row is represented by its first sub entry. GetCalcItemFromComboBox
					// reads the combo index back as the row index, so rows only line up while no
					// OFF row comes before a used one.
					item = ConfigCanOutMsg.CalcItemTypeList[fltst, m, 0];
					if (item != ConfigCanOutMsg.CalcItemType.OFF)
					{
						//---------------------------
						//先頭に数字があるCH名
						string strCn = ConfigCanOutMsg.CalcItemStrings[(short)item, 0];

						// The main label is the text before the first digit or suffix; for "ABC12"
						// it is "ABC". At 0 or -1 the whole name is kept.
						int num = SearchTopDigit(strCn);
						string strCh;
						if (0 < num)
							strCh = strCn.Substring(0, num);
						else
							strCh = strCn;

						//---------------------------
						//UDF/CAN表示用設定(ClearやBRG以外を「xx1～10 」「xx11～20 」に分ける)
						switch (item)
						{
						case ConfigCanOutMsg.CalcItemType.CAN1:
							strCh += "1  - 10";
							break;
						case ConfigCanOutMsg.CalcItemType.CAN11:
							strCh += "11 - 20";
							break;
						case ConfigCanOutMsg.CalcItemType.UDF1:
							strCh += "1  - 10";
							break;
						case ConfigCanOutMsg.CalcItemType.UDF11:
							strCh += "11 - 20";
							break;
						default:
							break;
						}

						//---------------------------
						//SPACE無ければ末尾にSPACEを付けて同名のCH名を作る
						while (-1 != comboBoxItemMain.FindStringExact(strCh))
							strCh += " ";
						//---------------------------
						//コンボボックスに追加
						comboBoxItemMain.Items.Add(strCh);
					}
				}
				// Changing the index raises SelectedIndexChanged, which runs
				// comboBoxItemMain_TextChanged and rebuilds the sub combo once before this method
				// rebuilds it again below.
				if (comboBoxItemMain.SelectedIndex != mainItem)
				{
					comboBoxItemMain.SelectedIndex = mainItem;
				}
			}

			if (isSub)
			{
				comboBoxItemSub.Items.Clear();

				int indexM = comboBoxItemMain.SelectedIndex;
				for (int s = 0; s < ConfigCanOutMsg.kCalcItemOneMax; s++)
				{
					// Entries of a row end at the first OFF.
					item = ConfigCanOutMsg.CalcItemTypeList[fltst, indexM, s];
                    if (item == ConfigCanOutMsg.CalcItemType.OFF)
                        break;

					string strCn = ConfigCanOutMsg.CalcItemStrings[(short)item, 0];

					//CH名の表示名を取る
					int num = SearchTopDigit(strCn);
					// The sub label is the tail from the digit or suffix: "ABC12" gives "12" and
					// "XYZ B" gives " B". A name with neither adds no entry.
					if (0 <= num)
					{
						string strCh = strCn.Substring(num);

						comboBoxItemSub.Items.Add(strCh);
					}
				}

				// A row with no sub labels hides the sub combo; GetCalcItemFromComboBox then
				// treats the missing selection as index 0.
				if (comboBoxItemSub.Items.Count == 0)
				{
					//アイテムがない場合はコンボボックスを非表示に
					comboBoxItemSub.Visible = false;
					return;
				}

				if (comboBoxItemSub.SelectedIndex != subItem)
				{
					comboBoxItemSub.SelectedIndex = subItem;
				}
			}
		}

		/// <summary>
		/// 信号名/単位の有効無効を更新
		/// </summary>
		private void UpdateNames()
		{
			ConfigCanOutMsg.CalcItemType calcItem = GetCalcItemFromComboBox();
			if (ConfigCanOutMsg.IsUdfCalcType(calcItem))
			{
                // The enum distance from UDF1 indexes the 20-slot working arrays, so UDF1+4 uses
                // slot 4 and is labelled UDF5_. The same holds for CAN below. Only UDF and CAN
                // items have editable names; the other items show fixed text from the
                // configuration.
                int udfNo = calcItem - ConfigCanOutMsg.CalcItemType.UDF1;
				textBoxSignal.Enabled = true;
				textBoxSignal.Text = m_strUdfNameWork[udfNo];
				textBoxUnit.Enabled = true;
				textBoxUnit.Text = m_strUdfUnitWork[udfNo];
				labelSignalTitle.Text = StrLib.GetStr(StrTblID.OutTSigname) + " UDF"
					+ (udfNo + 1).ToString() + "_";
			}
			else if (ConfigCanOutMsg.IsCanCalcType(calcItem))
			{
                int canNo = calcItem - ConfigCanOutMsg.CalcItemType.CAN1;
				textBoxSignal.Enabled = true;
				textBoxSignal.Text = m_strCanNameWork[canNo];
				textBoxUnit.Enabled = true;
				textBoxUnit.Text = m_strCanUnitWork[canNo];
				labelSignalTitle.Text = StrLib.GetStr(StrTblID.OutTSigname) + " CAN"
					+ (canNo + 1).ToString() + "_";
			}
			else
			{
				textBoxSignal.Enabled = false;
				textBoxSignal.Text = ConfigCanOutMsg.GetSigName(calcItem, true);
				textBoxUnit.Enabled = false;
				textBoxUnit.Text = ConfigCanOutMsg.GetUnit(calcItem);
				labelSignalTitle.Text = StrLib.GetStr(StrTblID.OutTSigname);
			}
		}

		/// <summary>
		/// 演算項目コンボボックスを更新
		/// </summary>
		private void UpdateCalcItem(bool isMain, bool isSub, int mainItem = 0, int subItem = 0)
		{
			// Order matters: the combos must be rebuilt before UpdateNames and UpdateItem read the
			// selected item from them.
			UpdateComboBoxItem(isMain, isSub, mainItem, subItem);
			UpdateNames();
			UpdateItem();
		}

        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.label5 = new System.Windows.Forms.Label();
            this.CancelBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.OkBtn = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.labelCommonSettings = new System.Windows.Forms.Label();
            this.labelIntel = new System.Windows.Forms.Label();
            this.labelByteOrder = new System.Windows.Forms.Label();
            this.labelSendNum = new System.Windows.Forms.Label();
            this.textBoxSendNum = new System.Windows.Forms.TextBox();
            this.labelSendNumTitle = new System.Windows.Forms.Label();
            this.comboBoxSendInterval = new System.Windows.Forms.ComboBox();
            this.labelSendInterval = new System.Windows.Forms.Label();
            this.comboBoxFormat = new System.Windows.Forms.ComboBox();
            this.checkBoxOutput = new System.Windows.Forms.CheckBox();
            this.labelIDTitle = new System.Windows.Forms.Label();
            this.labelSendItemType = new System.Windows.Forms.Label();
            this.labelOutput = new System.Windows.Forms.Label();
            this.ID_Frame = new System.Windows.Forms.Label();
            this.labelCommon = new System.Windows.Forms.Label();
            this.labelItemSettings = new System.Windows.Forms.Label();
            this.comboBoxFilter = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelID = new System.Windows.Forms.Label();
            this.labelSignalTitle = new System.Windows.Forms.Label();
            this.comboBoxItemMain = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxItemSub = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1Edit = new System.Windows.Forms.Label();
            this.startIDBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labelIDRange = new System.Windows.Forms.Label();
            this.labelSendSettings = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelIDSetting = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSignal = new System.Windows.Forms.TextBox();
            this.textBoxUnit = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(526, 5);
            this.label5.TabIndex = 33;
            // 
            // CancelBtn
            // 
            this.CancelBtn.ActiveControl = null;
            this.CancelBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CancelBtn.Location = new System.Drawing.Point(313, 563);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(92, 40);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Tag = "Cancel";
            this.CancelBtn.Text = "grayTileCustom1";
            this.CancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CancelBtn.UseCustomBackColor = true;
            this.CancelBtn.UseCustomForeColor = true;
            this.CancelBtn.UseSelectable = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // OkBtn
            // 
            this.OkBtn.ActiveControl = null;
            this.OkBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.OkBtn.ForeColor = System.Drawing.Color.White;
            this.OkBtn.Location = new System.Drawing.Point(113, 563);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(92, 40);
            this.OkBtn.TabIndex = 1;
            this.OkBtn.Tag = "Ok";
            this.OkBtn.Text = "blueTileCutom1";
            this.OkBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.OkBtn.UseCustomBackColor = true;
            this.OkBtn.UseSelectable = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // labelCommonSettings
            // 
            this.labelCommonSettings.AutoSize = true;
            this.labelCommonSettings.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCommonSettings.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelCommonSettings.Location = new System.Drawing.Point(189, 21);
            this.labelCommonSettings.Name = "labelCommonSettings";
            this.labelCommonSettings.Size = new System.Drawing.Size(133, 21);
            this.labelCommonSettings.TabIndex = 256;
            this.labelCommonSettings.Tag = "SendItemSendSettingsCommon";
            this.labelCommonSettings.Text = "Common settings";
            this.labelCommonSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIntel
            // 
            this.labelIntel.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIntel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelIntel.Location = new System.Drawing.Point(215, 259);
            this.labelIntel.Name = "labelIntel";
            this.labelIntel.Size = new System.Drawing.Size(140, 23);
            this.labelIntel.TabIndex = 255;
            this.labelIntel.Tag = "Intel";
            this.labelIntel.Text = "Intel";
            this.labelIntel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelByteOrder
            // 
            this.labelByteOrder.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByteOrder.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByteOrder.Location = new System.Drawing.Point(83, 259);
            this.labelByteOrder.Name = "labelByteOrder";
            this.labelByteOrder.Size = new System.Drawing.Size(128, 23);
            this.labelByteOrder.TabIndex = 254;
            this.labelByteOrder.Tag = "ChByteOrder";
            this.labelByteOrder.Text = "Byte order";
            this.labelByteOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSendNum
            // 
            this.labelSendNum.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSendNum.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelSendNum.Location = new System.Drawing.Point(340, 227);
            this.labelSendNum.Name = "labelSendNum";
            this.labelSendNum.Size = new System.Drawing.Size(121, 23);
            this.labelSendNum.TabIndex = 253;
            this.labelSendNum.Tag = "SendItemSendNumInf";
            this.labelSendNum.Text = "(0 = Infinity)";
            this.labelSendNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSendNum
            // 
            this.textBoxSendNum.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSendNum.Location = new System.Drawing.Point(219, 226);
            this.textBoxSendNum.Name = "textBoxSendNum";
            this.textBoxSendNum.Size = new System.Drawing.Size(114, 27);
            this.textBoxSendNum.TabIndex = 51;
            this.textBoxSendNum.Text = "0";
            this.textBoxSendNum.TextChanged += new System.EventHandler(this.textBoxSendNum_TextChanged);
            this.textBoxSendNum.Leave += new System.EventHandler(this.textBoxSendNum_Leave);
            // 
            // labelSendNumTitle
            // 
            this.labelSendNumTitle.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSendNumTitle.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelSendNumTitle.Location = new System.Drawing.Point(80, 227);
            this.labelSendNumTitle.Name = "labelSendNumTitle";
            this.labelSendNumTitle.Size = new System.Drawing.Size(128, 23);
            this.labelSendNumTitle.TabIndex = 251;
            this.labelSendNumTitle.Tag = "SendItemSendNum";
            this.labelSendNumTitle.Text = "Number of times";
            this.labelSendNumTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxSendInterval
            // 
            this.comboBoxSendInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSendInterval.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSendInterval.FormattingEnabled = true;
            this.comboBoxSendInterval.Location = new System.Drawing.Point(219, 196);
            this.comboBoxSendInterval.Name = "comboBoxSendInterval";
            this.comboBoxSendInterval.Size = new System.Drawing.Size(114, 25);
            this.comboBoxSendInterval.TabIndex = 50;
            this.comboBoxSendInterval.SelectedIndexChanged += new System.EventHandler(this.comboBoxSendInterval_SelectedIndexChanged);
            // 
            // labelSendInterval
            // 
            this.labelSendInterval.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSendInterval.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelSendInterval.Location = new System.Drawing.Point(80, 196);
            this.labelSendInterval.Name = "labelSendInterval";
            this.labelSendInterval.Size = new System.Drawing.Size(128, 23);
            this.labelSendInterval.TabIndex = 249;
            this.labelSendInterval.Tag = "CycleTime";
            this.labelSendInterval.Text = "Send interval";
            this.labelSendInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxFormat
            // 
            this.comboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormat.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFormat.FormattingEnabled = true;
            this.comboBoxFormat.Location = new System.Drawing.Point(219, 75);
            this.comboBoxFormat.Name = "comboBoxFormat";
            this.comboBoxFormat.Size = new System.Drawing.Size(114, 25);
            this.comboBoxFormat.TabIndex = 20;
            this.comboBoxFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFormat_SelectedIndexChanged);
            // 
            // checkBoxOutput
            // 
            this.checkBoxOutput.AutoSize = true;
            this.checkBoxOutput.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxOutput.Location = new System.Drawing.Point(219, 426);
            this.checkBoxOutput.Name = "checkBoxOutput";
            this.checkBoxOutput.Size = new System.Drawing.Size(102, 25);
            this.checkBoxOutput.TabIndex = 103;
            this.checkBoxOutput.Tag = "Valid";
            this.checkBoxOutput.Text = "checkBox1";
            this.checkBoxOutput.UseVisualStyleBackColor = true;
            this.checkBoxOutput.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // labelIDTitle
            // 
            this.labelIDTitle.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIDTitle.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelIDTitle.Location = new System.Drawing.Point(69, 453);
            this.labelIDTitle.Name = "labelIDTitle";
            this.labelIDTitle.Size = new System.Drawing.Size(128, 23);
            this.labelIDTitle.TabIndex = 243;
            this.labelIDTitle.Tag = "OutTID";
            this.labelIDTitle.Text = "ID";
            this.labelIDTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSendItemType
            // 
            this.labelSendItemType.AutoSize = true;
            this.labelSendItemType.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSendItemType.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelSendItemType.Location = new System.Drawing.Point(109, 352);
            this.labelSendItemType.Name = "labelSendItemType";
            this.labelSendItemType.Size = new System.Drawing.Size(75, 21);
            this.labelSendItemType.TabIndex = 242;
            this.labelSendItemType.Tag = "SendItemSendItemType";
            this.labelSendItemType.Text = "Item type";
            this.labelSendItemType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput
            // 
            this.labelOutput.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelOutput.Location = new System.Drawing.Point(69, 426);
            this.labelOutput.Name = "labelOutput";
            this.labelOutput.Size = new System.Drawing.Size(128, 23);
            this.labelOutput.TabIndex = 241;
            this.labelOutput.Tag = "OutToutput";
            this.labelOutput.Text = "Output";
            this.labelOutput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ID_Frame
            // 
            this.ID_Frame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ID_Frame.Location = new System.Drawing.Point(29, 331);
            this.ID_Frame.Name = "ID_Frame";
            this.ID_Frame.Size = new System.Drawing.Size(464, 219);
            this.ID_Frame.TabIndex = 90;
            // 
            // labelCommon
            // 
            this.labelCommon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCommon.Location = new System.Drawing.Point(29, 34);
            this.labelCommon.Name = "labelCommon";
            this.labelCommon.Size = new System.Drawing.Size(464, 280);
            this.labelCommon.TabIndex = 5;
            // 
            // labelItemSettings
            // 
            this.labelItemSettings.AutoSize = true;
            this.labelItemSettings.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItemSettings.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelItemSettings.Location = new System.Drawing.Point(207, 322);
            this.labelItemSettings.Name = "labelItemSettings";
            this.labelItemSettings.Size = new System.Drawing.Size(99, 21);
            this.labelItemSettings.TabIndex = 258;
            this.labelItemSettings.Tag = "SendItemSendItemizedSettings";
            this.labelItemSettings.Text = "Item settings";
            this.labelItemSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxFilter
            // 
            this.comboBoxFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilter.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFilter.FormattingEnabled = true;
            this.comboBoxFilter.Location = new System.Drawing.Point(219, 352);
            this.comboBoxFilter.Name = "comboBoxFilter";
            this.comboBoxFilter.Size = new System.Drawing.Size(172, 25);
            this.comboBoxFilter.TabIndex = 100;
            this.comboBoxFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxFilter_SelectedIndexChanged);
            // The item combos react on SelectedIndexChanged: under Mono a DropDownList combo's
            // TextChanged does not follow its selection.
            this.comboBoxFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxFilter_TextChanged);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(43, 362);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(434, 59);
            this.label2.TabIndex = 91;
            // 
            // labelID
            // 
            this.labelID.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelID.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelID.Location = new System.Drawing.Point(215, 453);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(140, 23);
            this.labelID.TabIndex = 261;
            this.labelID.Tag = "";
            this.labelID.Text = "0h";
            this.labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSignalTitle
            // 
            this.labelSignalTitle.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSignalTitle.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelSignalTitle.Location = new System.Drawing.Point(43, 482);
            this.labelSignalTitle.Name = "labelSignalTitle";
            this.labelSignalTitle.Size = new System.Drawing.Size(154, 23);
            this.labelSignalTitle.TabIndex = 262;
            this.labelSignalTitle.Tag = "";
            this.labelSignalTitle.Text = "Signal name";
            this.labelSignalTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxItemMain
            // 
            this.comboBoxItemMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxItemMain.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxItemMain.FormattingEnabled = true;
            this.comboBoxItemMain.Location = new System.Drawing.Point(219, 385);
            this.comboBoxItemMain.Name = "comboBoxItemMain";
            this.comboBoxItemMain.Size = new System.Drawing.Size(94, 25);
            this.comboBoxItemMain.TabIndex = 101;
            this.comboBoxItemMain.SelectedIndexChanged += new System.EventHandler(this.comboBoxItemMain_SelectedIndexChanged);
            this.comboBoxItemMain.SelectedIndexChanged += new System.EventHandler(this.comboBoxItemMain_TextChanged);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label9.Location = new System.Drawing.Point(80, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(128, 23);
            this.label9.TabIndex = 264;
            this.label9.Tag = "ChFormat";
            this.label9.Text = "Format";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxItemSub
            // 
            this.comboBoxItemSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxItemSub.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxItemSub.FormattingEnabled = true;
            this.comboBoxItemSub.Location = new System.Drawing.Point(318, 385);
            this.comboBoxItemSub.Name = "comboBoxItemSub";
            this.comboBoxItemSub.Size = new System.Drawing.Size(73, 25);
            this.comboBoxItemSub.TabIndex = 102;
            this.comboBoxItemSub.SelectedIndexChanged += new System.EventHandler(this.comboBoxItemSub_TextChanged);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label10.Location = new System.Drawing.Point(47, 384);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(147, 23);
            this.label10.TabIndex = 267;
            this.label10.Tag = "PowerItem";
            this.label10.Text = "Measurement item";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1Edit
            // 
            this.label1Edit.AutoSize = true;
            this.label1Edit.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1Edit.Location = new System.Drawing.Point(2, 5);
            this.label1Edit.Name = "label1Edit";
            this.label1Edit.Size = new System.Drawing.Size(44, 25);
            this.label1Edit.TabIndex = 268;
            this.label1Edit.Tag = "";
            this.label1Edit.Text = "Edit";
            // 
            // startIDBox
            // 
            this.startIDBox.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startIDBox.Location = new System.Drawing.Point(219, 106);
            this.startIDBox.Name = "startIDBox";
            this.startIDBox.Size = new System.Drawing.Size(114, 27);
            this.startIDBox.TabIndex = 21;
            this.startIDBox.Text = "0h";
            this.startIDBox.TextChanged += new System.EventHandler(this.startIDBox_TextChanged);
            this.startIDBox.Enter += new System.EventHandler(this.startIDBox_Enter);
            this.startIDBox.Leave += new System.EventHandler(this.startIDBox_Leave);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label4.Location = new System.Drawing.Point(80, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 23);
            this.label4.TabIndex = 269;
            this.label4.Tag = "StartID";
            this.label4.Text = "Start ID";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelIDRange
            // 
            this.labelIDRange.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIDRange.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelIDRange.Location = new System.Drawing.Point(337, 106);
            this.labelIDRange.Name = "labelIDRange";
            this.labelIDRange.Size = new System.Drawing.Size(140, 23);
            this.labelIDRange.TabIndex = 271;
            this.labelIDRange.Tag = "";
            this.labelIDRange.Text = "(0d)";
            this.labelIDRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSendSettings
            // 
            this.labelSendSettings.AutoSize = true;
            this.labelSendSettings.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSendSettings.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelSendSettings.Location = new System.Drawing.Point(189, 161);
            this.labelSendSettings.Name = "labelSendSettings";
            this.labelSendSettings.Size = new System.Drawing.Size(159, 21);
            this.labelSendSettings.TabIndex = 272;
            this.labelSendSettings.Tag = "SendItemSendSettings";
            this.labelSendSettings.Text = "Transmission settings";
            this.labelSendSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(45, 173);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(434, 126);
            this.label6.TabIndex = 7;
            // 
            // labelIDSetting
            // 
            this.labelIDSetting.AutoSize = true;
            this.labelIDSetting.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIDSetting.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelIDSetting.Location = new System.Drawing.Point(207, 41);
            this.labelIDSetting.Name = "labelIDSetting";
            this.labelIDSetting.Size = new System.Drawing.Size(85, 21);
            this.labelIDSetting.TabIndex = 275;
            this.labelIDSetting.Tag = "SendItemIdSetting";
            this.labelIDSetting.Text = "ID Settings";
            this.labelIDSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(45, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(434, 96);
            this.label7.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label1.Location = new System.Drawing.Point(69, 517);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 23);
            this.label1.TabIndex = 276;
            this.label1.Tag = "ChUnit";
            this.label1.Text = "Unit";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxSignal
            // 
            this.textBoxSignal.Enabled = false;
            this.textBoxSignal.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSignal.Location = new System.Drawing.Point(219, 481);
            this.textBoxSignal.Name = "textBoxSignal";
            this.textBoxSignal.Size = new System.Drawing.Size(242, 27);
            this.textBoxSignal.TabIndex = 105;
            this.textBoxSignal.Text = "URMS23";
            this.textBoxSignal.TextChanged += new System.EventHandler(this.textBoxSignal_TextChanged);
            // 
            // textBoxUnit
            // 
            this.textBoxUnit.Enabled = false;
            this.textBoxUnit.Font = new System.Drawing.Font(CanEditorBaseForm.g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUnit.Location = new System.Drawing.Point(219, 516);
            this.textBoxUnit.Name = "textBoxUnit";
            this.textBoxUnit.Size = new System.Drawing.Size(172, 27);
            this.textBoxUnit.TabIndex = 106;
            this.textBoxUnit.Text = "V";
            this.textBoxUnit.TextChanged += new System.EventHandler(this.textBoxUnit_TextChanged);
            // 
            // OutputFormPwOne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 618);
            this.Controls.Add(this.textBoxUnit);
            this.Controls.Add(this.textBoxSignal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.startIDBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelIDRange);
            this.Controls.Add(this.label1Edit);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboBoxItemSub);
            this.Controls.Add(this.comboBoxItemMain);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelSignalTitle);
            this.Controls.Add(this.labelID);
            this.Controls.Add(this.comboBoxFilter);
            this.Controls.Add(this.labelItemSettings);
            this.Controls.Add(this.labelCommonSettings);
            this.Controls.Add(this.labelIntel);
            this.Controls.Add(this.labelByteOrder);
            this.Controls.Add(this.labelSendNum);
            this.Controls.Add(this.textBoxSendNum);
            this.Controls.Add(this.labelSendNumTitle);
            this.Controls.Add(this.comboBoxSendInterval);
            this.Controls.Add(this.labelSendInterval);
            this.Controls.Add(this.comboBoxFormat);
            this.Controls.Add(this.checkBoxOutput);
            this.Controls.Add(this.labelIDTitle);
            this.Controls.Add(this.labelSendItemType);
            this.Controls.Add(this.labelOutput);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ID_Frame);
            this.Controls.Add(this.labelSendSettings);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelIDSetting);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelCommon);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OutputFormPwOne";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.OutputFormPwOne_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		private void CancelBtn_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void OutputFormPwOne_Load(object sender, EventArgs e)
		{
			// Centres each heading over the labelCommon frame. For example, left 29 and right 493
			// give width 464, so a heading 133 wide goes to 29 + (464 - 133) / 2 = 194.
			int lblLeft = labelCommon.Left;
			int lblWidth = labelCommon.Right - lblLeft;
			labelCommonSettings.Left = lblLeft + ((lblWidth - labelCommonSettings.Width) / 2);
			labelIDSetting.Left = lblLeft + ((lblWidth - labelIDSetting.Width) / 2);
			labelSendSettings.Left = lblLeft + ((lblWidth - labelSendSettings.Width) / 2);
			labelItemSettings.Left = lblLeft + ((lblWidth - labelItemSettings.Width) / 2);
			// Read here, after the form is built, so it holds the box's real normal background.
			m_BackColor = startIDBox.BackColor;
		}

		private void startIDBox_Enter(object sender, EventArgs e)
		{
			// On entry the text is passed through GetHexStr for editing, and on leaving it goes
			// back through GetHexFooter, the form ReadSettings displays. TextChanged parses
			// through GetHexStr, so either form is accepted.
			startIDBox.Text = LibControl.GetHexStr(startIDBox.Text);
		}

		private void startIDBox_Leave(object sender, EventArgs e)
		{
			startIDBox.Text = LibControl.GetHexFooter(startIDBox.Text);
		}

		private void startIDBox_TextChanged(object sender, EventArgs e)
		{
			string hexBuf = LibControl.GetHexStr(startIDBox.Text);
			// The upper limit depends on the selected format index, so a format change must re-run
			// this check.
			uint hexMax = ConfigCan.GetIdMax((ConfigCan.FrameFormat)comboBoxFormat.SelectedIndex);
			if (LibControl.IsRangeCheckTxtBox(ref startIDBox, hexBuf, m_BackColor, hexMax, 0u, NumberStyles.HexNumber))
			{
				uint num = 0u;
				if (StrParse.ToNum(hexBuf, ref num, NumberStyles.HexNumber))
				{
					// Shows the decimal value, so "1Ah" is displayed as "(26d)".
					labelIDRange.Text = "(" + num.ToString() + "d)";
				}
			}
			else
			{
				// An out-of-range entry shows the allowed range for the current format instead of
				// the value.
				if ((sbyte)comboBoxFormat.SelectedIndex == 0)
					labelIDRange.Text = StrLib.GetStr(StrTblID.IdRangeStandard);
				else
					labelIDRange.Text = StrLib.GetStr(StrTblID.IdRangeExtended);
			}
			// Refreshed even when the entry is invalid, so that labelID switches to "---".
			UpdateItem();
		}

		private void comboBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			startIDBox_TextChanged(sender, e);
		}

		private void textBoxSendNum_TextChanged(object sender, EventArgs e)
		{
			string hexBuf = LibControl.GetHexStr(textBoxSendNum.Text);
			// The count is parsed as plain decimal digits with NumberStyles.None and accepted in
			// the range 0 to 10000.
			uint hexMax = 10000u;
			if (LibControl.IsRangeCheckTxtBox(ref textBoxSendNum, hexBuf, m_BackColor, hexMax, 0u, NumberStyles.None))
			{
				uint num = 0u;
				if (StrParse.ToNum(hexBuf, ref num, NumberStyles.None))
				{
					labelSendNum.Text = StrLib.GetStr(StrTblID.SendItemSendNumInf);
				}
			}
			else
			{
				labelSendNum.Text = StrLib.GetStr(StrTblID.IdRangeSendNum);
			}
		}

		private void UpdateItem()
		{
			// labelID shows "---" when the start ID is flagged, the item is OFF or output is off.
			// Otherwise it shows the ID that GetConvId derives from the port interface, the start
			// ID and pos.
			if (startIDBox.BackColor == LibControl.GetAlartColor())
			{
				labelID.Text = "---";
				return;
			}
			if (GetCalcItemFromComboBox() == ConfigCanOutMsg.CalcItemType.OFF)
			{
				labelID.Text = "---";
				return;
			}
			if (!checkBoxOutput.Checked)
			{
				labelID.Text = "---";
				return;
			}
			var idTxt = LibControl.GetHexStr(startIDBox.Text);
			uint hexBuf = 0u;
			StrParse.ToNum(idTxt, ref hexBuf, NumberStyles.HexNumber);
			uint id = ConfigCanOutMsg.GetConvId(MainForm.GetConfP().GetCanP().GetCanPort().GetInterface(), hexBuf, pos);
			labelID.Text = LibControl.GetHexFooter(id);
		}

		private void checkBoxOutput_CheckedChanged(object sender, EventArgs e)
		{
			UpdateItem();
		}

		/// <summary>
		/// OKボタン押下時のチェック
		/// </summary>
		public bool IsCheckItems()
		{
			// Validity is judged only from the background colours that the range checks left on
			// the two boxes; the other controls are not checked.
			bool r = true;
			if (startIDBox.BackColor != m_BackColor)
				r = false;
			if (textBoxSendNum.BackColor != m_BackColor)
				r = false;
			return r;
		}

		/// <summary>
		/// 演算項目を取得
		/// </summary>
		private ConfigCanOutMsg.CalcItemType GetCalcItemFromComboBox()
		{
			// No filter selection and filter index 0 both mean OFF. A missing main or sub
			// selection falls back to index 0 of the table.
			if (comboBoxFilter.SelectedIndex == -1)
				return ConfigCanOutMsg.CalcItemType.OFF;

			ConfigCanOutMsg.CalcItemType r;
			if (comboBoxFilter.SelectedIndex == 0)
			{
				r = ConfigCanOutMsg.CalcItemType.OFF;
			}
			else
			{
				int fltst = comboBoxFilter.SelectedIndex;
				int itm = (comboBoxItemMain.SelectedIndex < 0 ? 0 : comboBoxItemMain.SelectedIndex);
				int idt = (comboBoxItemSub.SelectedIndex < 0 ? 0 : comboBoxItemSub.SelectedIndex);
				r = ConfigCanOutMsg.CalcItemTypeList[fltst, itm, idt];
			}
			return r;
		}

		/// <summary>
		/// 設定データに書き込み
		/// </summary>
		public void SetConfig()
		{
			// Both numeric boxes are parsed into this one variable, so the start ID has to be
			// stored before the send count is parsed into it.
			uint hexBuf = 0;
			ConfigCanOutMsg canOutMsg = MainForm.GetConfP().GetCanP().GetCanOutMsg();
			canOutMsg.SetFormat((FormatCAN_)(byte)comboBoxFormat.SelectedIndex);
			StrParse.ToNum(LibControl.GetHexStr(startIDBox.Text), ref hexBuf, NumberStyles.HexNumber);
			canOutMsg.SetStartId(hexBuf);
			// Index i of the combo selects entry i of m_IntervalList, built in parallel by
			// AddLimitSendIntervalComboBox.
			IntervalCAN_ interval = m_IntervalList[comboBoxSendInterval.SelectedIndex];
			canOutMsg.SetInterval(interval);
			StrParse.ToNum(LibControl.GetHexStr(textBoxSendNum.Text), ref hexBuf, NumberStyles.None);
			canOutMsg.SetSendNum(hexBuf);
			ConfigCanOutMsg.CalcItemType calcItem = GetCalcItemFromComboBox();
			canOutMsg.SetCalcItem(pos, calcItem);
			canOutMsg.SetOutput(pos, checkBoxOutput.Checked);
			//---------------------------
			//UDFのときは信号名単位を保存
			if (ConfigCanOutMsg.IsUdfCalcType(calcItem))
			{
				ConfigPw4001Base confItem = MainForm.GetConfP().GetPw4001P();
				int udfNo = calcItem - ConfigCanOutMsg.CalcItemType.UDF1;
				confItem.SetUdfName(udfNo, textBoxSignal.Text);
				confItem.SetUdfUnit(udfNo, textBoxUnit.Text);
			}
			else if (ConfigCanOutMsg.IsCanCalcType(calcItem))
			{
				ConfigCanInput canInput = MainForm.GetConfP().GetCanP().GetCanInput();
				int canNo = calcItem - ConfigCanOutMsg.CalcItemType.CAN1;
				canInput.SetSigName(canNo, textBoxSignal.Text);
				canInput.SetUnit(canNo, textBoxUnit.Text);
			}
			// IDs for all items are recomputed from the start ID that has just been stored.
			canOutMsg.SetIdAll(MainForm.GetConfP().GetCanP().GetCanPort().GetInterface(), canOutMsg.GetStartId());
		}

		private void OkBtn_Click(object sender, EventArgs e)
		{
			// An invalid entry keeps the form open behind a warning, with nothing saved.
			if (IsCheckItems())
			{
				SetConfig();
				Close();
			}
			else
			{
				WarningDialog dialog = new WarningDialog(StrTblIDErr.InvalidValue);
				dialog.ShowDialog(this);
			}
		}

		private void comboBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void comboBoxItemMain_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void comboBoxFilter_TextChanged(object sender, EventArgs e)
		{
			// A new filter rebuilds both combos at their first entries.
			UpdateCalcItem(true, true, 0, 0);
		}

		private void comboBoxItemMain_TextChanged(object sender, EventArgs e)
		{
			// A new main row rebuilds only the sub combo at its first entry.
			UpdateCalcItem(false, true, 0, 0);
		}

		private void comboBoxItemSub_TextChanged(object sender, EventArgs e)
		{
			UpdateNames();
		}

		/// <summary>
		/// 信号名をチェック
		/// </summary>
		private void textBoxSignalChange(ref TextBox textBox, int maxLen)
		{
			string txt = "";
			//---------------------------
			//使用不可能文字を空文字に置換する
			textBox.Text = Regex.Replace(textBox.Text, "[^ -~]", string.Empty);
			//---------------------------
			//指定サイズに切り取る
			if (StrParse.TruncateString(ref txt, textBox.Text, maxLen))
			{
				//やや使い方が変では無いかと思うが、文字列を入れた後にカーソル位置を再調整している
				int selPos = textBox.SelectionStart;
				textBox.Text = txt;
				textBox.SelectionStart = selPos;
			}
		}

		private void textBoxSignal_TextChanged(object sender, EventArgs e)
		{
			// Edits go into the working slot of the selected item, so switching items and back
			// keeps them until the form closes. UDF names are limited to 8 characters and CAN
			// names to 40; other items are not stored.
			ConfigCanOutMsg.CalcItemType calcItem = GetCalcItemFromComboBox();
			if (ConfigCanOutMsg.IsUdfCalcType(calcItem))
			{
				int udfNo = calcItem - ConfigCanOutMsg.CalcItemType.UDF1;
				textBoxSignalChange(ref textBoxSignal, 8);
				this.m_strUdfNameWork[udfNo] = textBoxSignal.Text;
			}
			else if (ConfigCanOutMsg.IsCanCalcType(calcItem))
			{
				int canNo = calcItem - ConfigCanOutMsg.CalcItemType.CAN1;
				textBoxSignalChange(ref textBoxSignal, 40);
				this.m_strCanNameWork[canNo] = textBoxSignal.Text;
			}
		}

		private void textBoxUnit_TextChanged(object sender, EventArgs e)
		{
			// Units are limited to 8 characters for both UDF and CAN slots.
			ConfigCanOutMsg.CalcItemType calcItem = GetCalcItemFromComboBox();
			if (ConfigCanOutMsg.IsUdfCalcType(calcItem))
			{
				int udfNo = calcItem - ConfigCanOutMsg.CalcItemType.UDF1;
				textBoxSignalChange(ref textBoxUnit, 8);
				this.m_strUdfUnitWork[udfNo] = textBoxUnit.Text;
			}
			else if (ConfigCanOutMsg.IsCanCalcType(calcItem))
			{
				int canNo = calcItem - ConfigCanOutMsg.CalcItemType.CAN1;
				textBoxSignalChange(ref textBoxUnit, 8);
				this.m_strCanUnitWork[canNo] = textBoxUnit.Text;
			}
		}

		/// <summary>
		/// 送信回数を10の倍数に補正する
		/// </summary>
		private void SendNumUpdate()
		{
			// Applies only when the selected interval has value 0, which is the entry added with
			// the Interval_1ms label. The count is rounded up to a multiple of 10, so 23 becomes
			// ceil(2.3) * 10 = 30, while 30 and 0 stay unchanged.
			if ((byte)m_IntervalList[comboBoxSendInterval.SelectedIndex] == 0)
			{
				uint num = 0u;
				if (StrParse.ToNum(LibControl.GetHexStr(textBoxSendNum.Text), ref num, NumberStyles.None))
				{
					num = (uint)Math.Ceiling((double)num / (double)10) * (uint)10;
					textBoxSendNum.Text = num.ToString();
				}
			}
		}

		private void textBoxSendNum_Leave(object sender, EventArgs e)
		{
			// Rounding runs when the box is left rather than on every keystroke, so partly typed
			// numbers are not changed.
			SendNumUpdate();
		}

		private void comboBoxSendInterval_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Choosing a new interval re-applies the rounding to the count already entered.
			SendNumUpdate();
		}
	}
}
