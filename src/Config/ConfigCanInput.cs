/*
 * Holds the CAN input channel definitions as one DataTable row per channel. Each row records where
 * a signal sits in a frame (ID, format, start bit, length, byte order, value type) and its
 * conversion settings (input type, ratio, offset, max, min). The constructor builds eighteen typed
 * columns and then calls ConfigReset, so a new instance already has All.CanChNum.InputCh default
 * rows. Typed get/set pairs cast one column of row n by name, and static *Str helpers turn values
 * into display text through StrLib or StrParse. DelateDtUpdate removes rows selected in a grid and
 * refills the table to a fixed count.
 */
using CanEditor.Src.Config;
using CanEditor.Src.CustomTool;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using static CanEditor.Src.Config.LgDt;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CanEditor.Src.Config
{
  /// <summary>
  /// Marked serializable so the object, together with its DataTable, can pass through .NET
  /// serialization.
  /// </summary>
  [Serializable]
  public class ConfigCanInput
  {
    /// <summary>
    /// Column names that the constructor and the accessors use to reach columns of m_InputTbl by
    /// name.
    /// </summary>
    public const string m_ColSize = "Size";
    public const string m_ColCheck = "Check";
    public const string m_ColEdit = "Edit";
    public const string m_ColMsg = "Msg";
    public const string m_ColNo = "No";
    public const string m_ColEnable = "Enable";
    public const string m_ColStore = "Store";
    public const string m_ColCh = "Ch";
    public const string m_ColSigName = "SigName";
    public const string m_ColUnit = "Unit";
    public const string m_ColComment = "Comment";
    public const string m_ColType = "Type";
    public const string m_ColId = "ID";
    public const string m_ColFormat = "Format";
    public const string m_ColStartBit = "StartBit";
    public const string m_ColLen = "Len";
    public const string m_ColEndian = "Endian";
    public const string m_ColValType = "ValType";
    public const string m_ColInputType = "InputType";
    public const string m_ColRatio = "Ratio";
    public const string m_ColOffset = "Offset";
    public const string m_ColMax = "Max";
    public const string m_ColMin = "Min";
    public const string m_ColDiagReqNo = "DiagReqNo";
    /// <summary>
    /// FloatBitLen and DoubleBitLen equal the 32-bit and 64-bit sizes of IEEE 754 float and double.
    /// </summary>
    public const int IdBitLen = 16;
    public const int FloatBitLen = 32;
    public const int DoubleBitLen = 64;
    /// <summary>
    /// AddInitRow writes the defaults for new rows as literals that have the same values as
    /// kDefaultRatio, kDefaultOffset, kDefaultInMax and kDefaultInMin.
    /// </summary>
    public const double kDefaultRatio = 1;
    public const double kDefaultOffset = 0.0;
    public const double kDefaultInMax = 1.0;
    public const double kDefaultInMin = 0.0;
    public const double kDefaultDispMax = 1.0;
    public const double kDefaultDispMin = -1.0;
    /// <summary>
    /// Each limit set pairs a value range with a digit count: the default set allows ±9.9999E+29
    /// with 5 digits, the Dbc set spans close to the full double range with 11 digits, and the
    /// PW4001 set allows ±99999.99 with 6 digits.
    /// </summary>
    public const double kDefaultMaxValue = 9.9999E+29;
    public const double kDefaultMinValue = -9.9999E+29;
    public const int kDefaultValidDigit = 5;
    public const double kDbcMaxValue = 1.7976931348E+308;
    public const double kDbcMinValue = -1.7976931348E+308;
    /// <summary>
    /// kDbcValidDigit is the digit count that SetRatio, SetOffset and their *Str formatters pass to
    /// StrParse.
    /// </summary>
    public const int kDbcValidDigit = 11;
    public const double kDbcMaxValuePW4001 = 99999.99;
    public const double kDbcMinValuePW4001 = -99999.99;
    public const int kDbcValidDigitPW4001 = 6;
    /// <summary>
    /// Backing table; row index n is the channel number every accessor takes, and CopyTbl can
    /// replace the whole object this field refers to.
    /// </summary>
    private DataTable m_InputTbl = new DataTable();

    public ConfigCanInput()
    {
      // Values in AddInitRow must follow this column order, because Rows.Add assigns them by
      // position.
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColEnable, typeof (OnOff));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColStore, typeof (bool));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColSigName, typeof (string));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColComment, typeof (string));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColUnit, typeof (string));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColType, typeof (ConfigCanInput.EItemType));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColId, typeof (uint));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColFormat, typeof (ConfigCan.FrameFormat));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColStartBit, typeof (short));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColLen, typeof (ushort));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColEndian, typeof (ConfigCanInput.EEndianType));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColValType, typeof (ConfigCanInput.EValType));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColInputType, typeof (ConfigCanInput.EInputType));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColRatio, typeof (double));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColOffset, typeof (double));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColMax, typeof (double));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColMin, typeof (double));
      this.m_InputTbl.Columns.Add(ConfigCanInput.m_ColDiagReqNo, typeof (LgDtPW4001.InputItemCAN_));
      // Filling the rows here lets the accessors work on a fresh instance without a separate
      // ConfigReset call.
      this.ConfigReset();
    }

    private void AddInitRow(int no)
    {
      // Default channel: disabled and not stored, with empty name, comment and unit. It is a CAN
      // data item at the minimum standard ID with start bit 0 and 8 bits, Intel byte order and
      // signed values. It uses the ratio input type with ratio 1, offset 0, max 1 and min 0, and
      // CAN1 as its diag request.
      this.m_InputTbl.Rows.Add((object) OnOff.Off, (object) false, (object) "", (object) "", (object) "", (object) ConfigCanInput.EItemType.CanData, (object) Constants.EId.Min, (object) ConfigCan.FrameFormat.StandardID, (object) (short) 0, (object) (ushort) 8, (object) ConfigCanInput.EEndianType.Intel_Little, (object) ConfigCanInput.EValType.Signed, (object) ConfigCanInput.EInputType.Ratio, (object) 1.0, (object) 0.0, (object) 1.0, (object) 0.0, (object) LgDtPW4001.InputItemCAN_.CAN1);
    }

    /// <summary>
    /// Deletes the rows whose first grid cell is selected, then pads the table back to maxNum
    /// default rows. The selection is read before the first deletion (under Mono, deleting the
    /// current row moves the current cell, and the other rows lose their selection), from the
    /// bottom up, so deletions cannot shift the indices still to be deleted. Grid row i is
    /// assumed to be table row i.
    /// </summary>
    public void DelateDtUpdate(ref CustomGrid grid, int maxNum)
    {
      List<int> selected = new List<int>();
      for (int index = grid.Rows.Count - 1; index >= 0; --index)
      {
        // The cast needs column 0 of the grid to be a check box column, or it throws
        // InvalidCastException; only that one cell's selection counts, so selecting other cells of
        // a row does not delete the row.
        if (((DataGridViewCheckBoxCell) grid[0, index]).Selected)
          selected.Add(index);
      }
      foreach (int index in selected)
        this.m_InputTbl.Rows[index].Delete();
      // Delete only marks rows that were already accepted, and Rows.Count still includes them;
      // AcceptChanges removes them, so the count below is the number of rows left.
      this.m_InputTbl.AcceptChanges();
      // Example: deleting 3 of 50 rows with maxNum 50 leaves 47, so 3 default rows are appended at
      // the end; if the table already has maxNum rows or more, num is zero or less and nothing is
      // added.
      int num = maxNum - this.m_InputTbl.Rows.Count;
      for (int no = 0; no < num; ++no)
        this.AddInitRow(no);
    }

    public void CopyTbl(ref DataTable DtSrc)
    {
      // DataTable.Copy duplicates both schema and rows, so later edits to DtSrc do not reach this
      // table; the accessors then rely on DtSrc having the same column names and types.
      this.m_InputTbl = DtSrc.Copy();
    }

    public ref DataTable GetTbl()
    {
      // Returned by ref, so a caller can also replace m_InputTbl itself through the result.
      return ref this.m_InputTbl;
    }

    public void ConfigReset()
    {
      // Clear drops the rows but keeps the columns; the reset count comes from
      // All.CanChNum.InputCh, not from the maxNum that DelateDtUpdate pads to.
      this.m_InputTbl.Clear();
      int num = (int) All.CanChNum.InputCh;
      for (int no = 0; no < num; ++no)
        this.AddInitRow(no);
    }

    public OnOff GetEnable(int no)
    {
      // The cast unboxes the stored value and succeeds because the column type is OnOff; an index
      // at or past the row count throws.
      return (OnOff) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColEnable];
    }

    public void SetEnable(int no, OnOff enable)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColEnable] = (object) enable;
    }

    public static string GetEnableStr(OnOff target)
    {
      string str = "";
      // Values other than Off and On return the empty string.
      switch (target)
      {
        case OnOff.Off:
          str = StrLib.GetStr(StrTblID.Off);
          break;
        case OnOff.On:
          str = StrLib.GetStr(StrTblID.On);
          break;
      }
      return str;
    }

    public bool GetStore(int no)
    {
      return (bool) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColStore];
    }

    public void SetStore(int no, bool enable)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColStore] = (object) enable;
    }

    public static string GetStoreStr(bool target)
    {
      // false maps to the Off text and true to the On text, the same strings the enable column
      // shows.
      if (!target)
        return StrLib.GetStr(StrTblID.Off);
      return StrLib.GetStr(StrTblID.On);
    }

    public ConfigCanInput.EItemType GetItemType(int no)
    {
      return (ConfigCanInput.EItemType) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColType];
    }

    public void SetItemType(int no, ConfigCanInput.EItemType type)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColType] = (object) type;
    }

    public static string GetItemTypeStr(ConfigCanInput.EItemType target)
    {
      string str = "";
      switch (target)
      {
        case ConfigCanInput.EItemType.CanData:
          str = StrLib.GetStr(StrTblID.ChKindCAN);
          break;
        case ConfigCanInput.EItemType.IdCount:
          str = StrLib.GetStr(StrTblID.ChKindIDCount);
          break;
      }
      return str;
    }

    public ConfigCan.FrameFormat GetFormat(int no)
    {
      return (ConfigCan.FrameFormat) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColFormat];
    }

    public void SetFormat(int no, ConfigCan.FrameFormat format)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColFormat] = (object) format;
    }

    public static string GetFormatStr(ConfigCan.FrameFormat target)
    {
      string str = "";
      switch (target)
      {
        case ConfigCan.FrameFormat.StandardID:
          str = StrLib.GetStr(StrTblID.ChFormatNormal);
          break;
        case ConfigCan.FrameFormat.ExtendedID:
          str = StrLib.GetStr(StrTblID.ChFormatExtended);
          break;
      }
      return str;
    }

    public uint GetId(int no)
    {
      return (uint) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColId];
    }

    public void SetId(int no, uint id)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColId] = (object) id;
    }

    /// <summary>
    /// Uppercase hex without padding by default, so 0x7DF gives "7DF".
    /// </summary>
    public static string GetIdStr(uint target, string baseNumber = "X")
    {
      return target.ToString(baseNumber);
    }

    public string GetSigName(int no)
    {
      return (string) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColSigName];
    }

    public void SetSigName(int no, string sigName)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColSigName] = (object) sigName;
    }

    public short GetStartBit(int no)
    {
      return (short) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColStartBit];
    }

    public void SetStartBit(int no, short bit)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColStartBit] = (object) bit;
    }

    public static string GetStartBitStr(short target)
    {
      return target.ToString();
    }

    public ushort GetDataLen(int no)
    {
      return (ushort) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColLen];
    }

    public void SetDataLen(int no, ushort len)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColLen] = (object) len;
    }

    public static string GetDataLenStr(byte target)
    {
      return target.ToString();
    }

    public ConfigCanInput.EEndianType GetEndian(int no)
    {
      return (ConfigCanInput.EEndianType) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColEndian];
    }

    public void SetEndian(int no, ConfigCanInput.EEndianType endian)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColEndian] = (object) endian;
    }

    public static string GetEndianStr(ConfigCanInput.EEndianType target)
    {
      string str = "";
      switch (target)
      {
        case ConfigCanInput.EEndianType.Intel_Little:
          str = StrLib.GetStr(StrTblID.Intel);
          break;
        case ConfigCanInput.EEndianType.Motorola_Big:
          str = StrLib.GetStr(StrTblID.Motorola);
          break;
      }
      return str;
    }

    public static ConfigCanInput.EEndianType ReverseEndian(ConfigCanInput.EEndianType target)
    {
      // Swaps Intel and Motorola; any other value, such as an undefined cast, comes back
      // unchanged.
      switch (target)
      {
        case ConfigCanInput.EEndianType.Intel_Little:
          return ConfigCanInput.EEndianType.Motorola_Big;
        case ConfigCanInput.EEndianType.Motorola_Big:
          return ConfigCanInput.EEndianType.Intel_Little;
        default:
          return target;
      }
    }

    public ConfigCanInput.EValType GetValType(int no)
    {
      return (ConfigCanInput.EValType) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColValType];
    }

    public void SetValType(int no, ConfigCanInput.EValType type)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColValType] = (object) type;
    }

    public static string GetValTypeStr(ConfigCanInput.EValType target)
    {
      string str = "";
      // Each of the four value types has text; an undefined value returns the empty string.
      switch (target)
      {
        case ConfigCanInput.EValType.Unsigned:
          str = StrLib.GetStr(StrTblID.Unsigned);
          break;
        case ConfigCanInput.EValType.Signed:
          str = StrLib.GetStr(StrTblID.Signed);
          break;
        case ConfigCanInput.EValType.Float:
          str = StrLib.GetStr(StrTblID.Float);
          break;
        case ConfigCanInput.EValType.Double:
          str = StrLib.GetStr(StrTblID.Double);
          break;
      }
      return str;
    }

    public string GetUnit(int no)
    {
      return (string) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColUnit];
    }

    public void SetUnit(int no, string unit)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColUnit] = (object) unit;
    }

    public ConfigCanInput.EInputType GetInputType(int no)
    {
      return (ConfigCanInput.EInputType) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColInputType];
    }

    public void SetInputType(int no, ConfigCanInput.EInputType type)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColInputType] = (object) type;
    }

    public static string GetInputTypeStr(ConfigCanInput.EInputType target)
    {
      string str = "";
      switch (target)
      {
        case ConfigCanInput.EInputType.Ratio:
          str = StrLib.GetStr(StrTblID.ChInputKindFactor);
          break;
        case ConfigCanInput.EInputType.MaxMin:
          str = StrLib.GetStr(StrTblID.ChInputKindMaxMin);
          break;
      }
      return str;
    }

    public double GetRatio(int no)
    {
      return (double) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColRatio];
    }

    public void SetRatio(int no, double ratio)
    {
      // TransDigit gets ratio both by value and by ref, and whatever it writes back through the
      // ref, processed with kDbcValidDigit (11), is what gets stored.
      StrParse.TransDigit(ratio, ref ratio, ConfigCanInput.kDbcValidDigit);
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColRatio] = (object) ratio;
    }

    public static string GetRatioStr(double target)
    {
      // Formats with the same kDbcValidDigit count that SetRatio passes to TransDigit.
      return StrParse.GetDigitStr(target, ConfigCanInput.kDbcValidDigit);
    }

    public double GetOffset(int no)
    {
      return (double) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColOffset];
    }

    public void SetOffset(int no, double offset)
    {
      // Same digit handling as SetRatio, applied to the offset before it is stored.
      StrParse.TransDigit(offset, ref offset, ConfigCanInput.kDbcValidDigit);
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColOffset] = (object) offset;
    }

    public static string GetOffsetStr(double target)
    {
      return StrParse.GetDigitStr(target, ConfigCanInput.kDbcValidDigit);
    }

    public LgDtPW4001.InputItemCAN_ GetDiagReqNo(int no)
    {
      return (LgDtPW4001.InputItemCAN_) this.m_InputTbl.Rows[no][ConfigCanInput.m_ColDiagReqNo];
    }

    public void SetDiagReqNo(int no, LgDtPW4001.InputItemCAN_ data)
    {
      this.m_InputTbl.Rows[no][ConfigCanInput.m_ColDiagReqNo] = (object) data;
    }

    /// <summary>
    /// Signal length in bits, from 1 to 64; Default 8 matches the length AddInitRow gives new rows.
    /// </summary>
    public enum EDataBitLen : byte
    {
      Min = 1,
      Max = 64, // 0x40
      Default = 8,
    }

    /// <summary>
    /// Default aliases CanData, the item type of new rows, and GetItemTypeStr has text for both
    /// values.
    /// </summary>
    public enum EItemType : sbyte
    {
      CanData = 0,
      IdCount = 1,
      Default = CanData, // 0x00
    }

    /// <summary>
    /// Default aliases Ratio, the input type new rows get.
    /// </summary>
    public enum EInputType : sbyte
    {
      Ratio = 0,
      MaxMin = 1,
      Default = Ratio, // 0x00
    }

    /// <summary>
    /// Valid start bit positions run from 0 to 5119 inclusive, and new rows start at 0.
    /// </summary>
    public enum EStartBit : short
    {
      Min = 0,
      Max = 5119, // 0x13FF
      Default = 0,
    }

    /// <summary>
    /// Default aliases Signed, the value type AddInitRow gives new rows.
    /// </summary>
    public enum EValType : sbyte
    {
      Unsigned = 0,
      Signed = 1,
      Float = 2,
      Double = 3,
      Default = Signed, // 0x01
    }

    /// <summary>
    /// Intel_Little is little-endian and Motorola_Big is big-endian byte order; ReverseEndian swaps
    /// them, and Default aliases Intel_Little.
    /// </summary>
    public enum EEndianType : sbyte
    {
      Intel_Little = 0,
      Motorola_Big = 1,
      Default = Intel_Little, // 0x00
    }
  }
}
