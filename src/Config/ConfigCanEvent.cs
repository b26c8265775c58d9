/*
 * Holds the user-defined CAN frames to send as one DataTable, with one row per frame, and offers
 * typed get/set pairs that cast one column of row n to its enum or number type. The constructor
 * only builds the fifteen columns. Rows exist only after ConfigReset fills the table with default
 * frames, so every accessor that indexes a row needs that call first. Static *Str helpers turn
 * stored values into display text through StrLib. TransFormat and GetDlc read the current port
 * interface from the global configuration, so their results change when that setting changes.
 */
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using static CanEditor.Src.Config.LgDt;
using System;
using System.Data;

namespace CanEditor.Src.Config
{
  /// <summary>
  /// Marked serializable so the object, together with its DataTable, can pass through .NET
  /// serialization.
  /// </summary>
  [Serializable]
  public class ConfigCanEvent
  {
    /// <summary>
    /// Upper bound on user frames, and the number of rows ConfigReset creates.
    /// </summary>
    public const byte kMaxNumUserFrame = 20;
    /// <summary>
    /// Column names of the frame table; the accessors below look columns up by these names, so
    /// renaming one changes the schema and every lookup together.
    /// </summary>
    public const string m_ColEnable = "Enable";
    public const string m_ColNo = "No.";
    public const string m_ColFrame = "Frame";
    public const string m_ColId = "ID";
    public const string m_ColDlc = "Dlc";
    public const string m_ColDataLen = "DataLen";
    public const string m_ColTiming = "Timing";
    public const string m_ColData1 = "Data1";
    public const string m_ColData2 = "Data2";
    public const string m_ColData3 = "Data3";
    public const string m_ColData4 = "Data4";
    public const string m_ColData5 = "Data5";
    public const string m_ColData6 = "Data6";
    public const string m_ColData7 = "Data7";
    public const string m_ColData8 = "Data8";
    /// <summary>
    /// Backing table with one row per frame; row index n is the frame number every accessor takes,
    /// and GetTbl and GetTblPrg both return a reference to this same field.
    /// </summary>
    private DataTable m_PrgTbl = new DataTable();

    public ConfigCanEvent()
    {
      this.m_PrgTbl = new DataTable();
      // This column order fixes the order of the values AddInitRow passes to Rows.Add, so adding
      // or moving a column means changing both together.
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColEnable, typeof (OnOff));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColNo, typeof (int));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColFrame, typeof (ConfigCan.FrameFormat));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColId, typeof (uint));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColDlc, typeof (byte));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColDataLen, typeof (byte));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColTiming, typeof (ConfigCanEvent.ETiming));
      // Data1 to Data8 hold one ulong each and are addressed by position 0 to 7 through GetData
      // and SetData.
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColData1, typeof (ulong));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColData2, typeof (ulong));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColData3, typeof (ulong));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColData4, typeof (ulong));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColData5, typeof (ulong));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColData6, typeof (ulong));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColData7, typeof (ulong));
      this.m_PrgTbl.Columns.Add(ConfigCanEvent.m_ColData8, typeof (ulong));
    }

    private void AddInitRow(int frame)
    {
      // Default frame: disabled, numbered by its index, standard ID at the minimum ID, DLC 8 with
      // data length 8, sent at the 10 ms timing, and all eight data words zero.
      this.m_PrgTbl.Rows.Add((object) OnOff.Off, (object) frame, (object) ConfigCan.FrameFormat.StandardID, (object) Constants.EId.Min, (object) ConfigCanEvent.EDlc.StandardDlc, (object) 8, (object) ConfigCanEvent.ETiming.Rt10ms, (object) 0UL, (object) 0UL, (object) 0UL, (object) 0UL, (object) 0UL, (object) 0UL, (object) 0UL, (object) 0UL);
    }

    /// <summary>
    /// Returning by ref lets a caller assign a different DataTable into m_PrgTbl through the
    /// result, not only edit its rows.
    /// </summary>
    public ref DataTable GetTbl()
    {
      return ref this.m_PrgTbl;
    }

    public ref DataTable GetTblPrg()
    {
      return ref this.m_PrgTbl;
    }

    public void ConfigReset()
    {
      // Clear removes the rows but keeps the columns, so the schema from the constructor survives
      // a reset.
      this.m_PrgTbl.Clear();
      int num = ConfigCanEvent.kMaxNumUserFrame;
      // Example: with kMaxNumUserFrame at 20, frames 0 to 19 are added, each with its No. column
      // equal to its row index.
      for (int frame = 0; frame < num; ++frame)
        this.AddInitRow(frame);
    }

    public OnOff GetEnable(int no)
    {
      // The cast unboxes the stored object and succeeds because the column was created with type
      // OnOff; no is not range-checked, and an index at or past the row count throws.
      return (OnOff) this.m_PrgTbl.Rows[no][ConfigCanEvent.m_ColEnable];
    }

    public void SetEnable(int no, OnOff onOff)
    {
      this.m_PrgTbl.Rows[no][ConfigCanEvent.m_ColEnable] = (object) onOff;
    }

    public static string GetEnableString(OnOff target)
    {
      string str = "";
      // Values other than Off and On match no case and yield the empty string.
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

    public ConfigCanEvent.ETiming GetTiming(int no)
    {
      return (ConfigCanEvent.ETiming) this.m_PrgTbl.Rows[no][ConfigCanEvent.m_ColTiming];
    }

    public void SetTiming(int no, ConfigCanEvent.ETiming timing)
    {
      this.m_PrgTbl.Rows[no][ConfigCanEvent.m_ColTiming] = (object) timing;
    }

    public static string GetTimingStr(ConfigCanEvent.ETiming target)
    {
      string str = "";
      // Num and any undefined value match no case and return the empty string.
      switch (target)
      {
        case ConfigCanEvent.ETiming.Rt10ms:
          str = StrLib.GetStr(StrTblID.Interval_10ms);
          break;
        case ConfigCanEvent.ETiming.Rt50ms:
          str = StrLib.GetStr(StrTblID.Interval_50ms);
          break;
        case ConfigCanEvent.ETiming.Rt200ms:
          str = StrLib.GetStr(StrTblID.Interval_200ms);
          break;
        case ConfigCanEvent.ETiming.Start:
          str = StrLib.GetStr(StrTblID.TimingStart);
          break;
        case ConfigCanEvent.ETiming.Stop:
          str = StrLib.GetStr(StrTblID.TimingStop);
          break;
      }
      return str;
    }

    public ConfigCan.FrameFormat GetFrame(int frameNo)
    {
      return (ConfigCan.FrameFormat) this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColFrame];
    }

    public void SetFrame(int frameNo, ConfigCan.FrameFormat frame)
    {
      this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColFrame] = (object) frame;
    }

    public static ConfigCanEvent.EFrameType TransFormat(ConfigCan.FrameFormat type)
    {
      // The result depends on both the frame format and the interface mode read at call time.
      // Example: ExtendedID on a classic CAN interface gives ExpCan (1); on any other interface
      // the same frame gives ExpCanFd (3), and StandardID gives CanFd (2).
      if (MainForm.GetConfP().GetCanP().GetCanPort().GetInterface() == LgDtPW4001.ModeCAN_.CAN)
        return type == ConfigCan.FrameFormat.StandardID ? ConfigCanEvent.EFrameType.Can : ConfigCanEvent.EFrameType.ExpCan;
      return type != ConfigCan.FrameFormat.StandardID ? ConfigCanEvent.EFrameType.ExpCanFd : ConfigCanEvent.EFrameType.CanFd;
    }

    public static string GetFrameStr(ConfigCan.FrameFormat target)
    {
      string str = "";
      // Only StandardID and ExtendedID have text; any other value returns the empty string.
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

    public uint GetId(int frameNo)
    {
      return (uint) this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColId];
    }

    public void SetId(int frameNo, uint id)
    {
      this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColId] = (object) id;
    }

    /// <summary>
    /// Default format "X" is uppercase hex without padding, so 0x1A3 gives "1A3"; any other .NET
    /// numeric format string can be passed instead.
    /// </summary>
    public static string GetIdStr(uint target, string baseNumber = "X")
    {
      return target.ToString(baseNumber);
    }

    public byte GetDlc(int frameNo)
    {
      // Only the returned value is limited, not the stored one. Example: a stored 12 reads as 8
      // while the interface is classic CAN and as 12 otherwise, so switching the interface back
      // brings the 12 back.
      byte num = (byte) this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColDlc];
      if (MainForm.GetConfP().GetCanP().GetCanPort().GetInterface() == LgDtPW4001.ModeCAN_.CAN && (int) num > 8)
        num = (byte) 8;
      return num;
    }

    public void SetDlc(int frameNo, byte dlc)
    {
      // Stores dlc as given, with no range check against EDlc or the interface; clamping happens
      // only on read, in GetDlc.
      this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColDlc] = (object) dlc;
    }

    public static string GetDlcStr(byte target)
    {
      return target.ToString();
    }

    public byte GetDataLen(int frameNo)
    {
      return (byte) this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColDataLen];
    }

    public void SetDataLen(int frameNo, byte data)
    {
      this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColDataLen] = (object) data;
    }

    public ulong GetData(int frameNo, int dataPos)
    {
      // dataPos is zero-based: 0 reads Data1 and 7 reads Data8. Any other position returns 0
      // instead of throwing, so a 0 from here does not prove the column holds 0.
      switch (dataPos)
      {
        case 0:
          return (ulong) this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData1];
        case 1:
          return (ulong) this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData2];
        case 2:
          return (ulong) this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData3];
        case 3:
          return (ulong) this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData4];
        case 4:
          return (ulong) this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData5];
        case 5:
          return (ulong) this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData6];
        case 6:
          return (ulong) this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData7];
        case 7:
          return (ulong) this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData8];
        default:
          return 0;
      }
    }

    public void SetData(int frameNo, int dataPos, ulong data)
    {
      // Same zero-based mapping as GetData; a dataPos outside 0 to 7 matches no case, and the call
      // changes nothing.
      switch (dataPos)
      {
        case 0:
          this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData1] = (object) data;
          break;
        case 1:
          this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData2] = (object) data;
          break;
        case 2:
          this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData3] = (object) data;
          break;
        case 3:
          this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData4] = (object) data;
          break;
        case 4:
          this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData5] = (object) data;
          break;
        case 5:
          this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData6] = (object) data;
          break;
        case 6:
          this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData7] = (object) data;
          break;
        case 7:
          this.m_PrgTbl.Rows[frameNo][ConfigCanEvent.m_ColData8] = (object) data;
          break;
      }
    }

    /// <summary>
    /// "X16" pads to sixteen uppercase hex digits, the full width of a ulong; for example 0xAB
    /// gives "00000000000000AB".
    /// </summary>
    public static string GetDataStr(ulong target, string baseNumber = "X16")
    {
      return target.ToString(baseNumber);
    }

    /// <summary>
    /// Bit 0 of the value marks an extended ID and bit 1 marks CAN FD, which covers the four
    /// results TransFormat can return; Default aliases Can.
    /// </summary>
    public enum EFrameType : byte
    {
      Can = 0,
      ExpCan = 1,
      CanFd = 2,
      ExpCanFd = 3,
      Default = Can, // 0x00
    }

    /// <summary>
    /// Range of the DLC code; 15 is the largest value a 4-bit CAN DLC field can hold. Default
    /// aliases StandardDlc, the DLC that AddInitRow gives new frames.
    /// </summary>
    public enum EDlc : byte
    {
      Min = 0,
      Max = 15, // 0x0F
      StandardDlc = 8,
      Default = StandardDlc, // 0x08
    }

    /// <summary>
    /// Num equals the count of the five entries before it and has no display text in GetTimingStr;
    /// Default aliases Rt10ms, the timing AddInitRow uses.
    /// </summary>
    public enum ETiming : byte
    {
      Rt10ms = 0,
      Rt50ms = 1,
      Rt200ms = 2,
      Start = 3,
      Stop = 4,
      Num = 5,
      Default = Rt10ms, // 0x00
    }
  }
}
