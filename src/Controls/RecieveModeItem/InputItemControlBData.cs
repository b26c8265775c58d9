using CanEditor.Src.Config;
using System;

namespace CanEditor.Src.Controls.RecieveModeItem
{
    #region	列挙型
    #endregion	列挙型

    #region	構造体
    #endregion	構造体

    #region プライベートクラス

    /**
     *  @class  class InputItemControlBData
     *  @brief	くくり入力データクラス
     **/
    class InputItemControlBData
    {
        #region	変数

        //  存在フラグ
        private bool m_Exist = false;

        //  チャネル種別
        private ConfigCanInput.EItemType m_ChType = ConfigCanInput.EItemType.CanData;

        //  ID
        private UInt32 m_Id = 0;

        //  フォーマット
        private ConfigCan.FrameFormat m_Format = ConfigCan.FrameFormat.StandardID;

        //  信号名
        private string m_SigName = "";

        //  スタートビット
        private Int16 m_StartBit = 0;

        //  データ長
        private UInt16 m_BitLen = 8;

        //  エンディアン種別
        private ConfigCanInput.EEndianType m_EndianType = ConfigCanInput.EEndianType.Intel_Little;

        //  値種別
        private ConfigCanInput.EValType m_ValType = ConfigCanInput.EValType.Signed;

        //  単位
        private string m_Unit = "";

        //  入力タイプ
        private ConfigCanInput.EInputType m_InputType = ConfigCanInput.EInputType.Ratio;

        //  RATIO
        private double m_Ratio = 1.0;

        //  OFFSET
        private double m_Offset = 0.0;

        #endregion	変数


        #region	public関数
        /**
         *  @fn     public bool GetExist()
         *  @brief	存在フラグ取得
         *  @param 	なし
         *  @retval	存在フラグ
         **/
        public bool GetExist()
        {
            // Plain holder for one grouped input row; no setter validates or clamps, so any range
            // checks must happen in the caller before storing.
            return m_Exist;
        }

        /**
         *  @fn     public void SetExist(bool exist)
         *  @brief	存在フラグ設定
         *  @param 	存在フラグ
         *  @retval	なし
         **/
        public void SetExist(bool exist)
        {
            // The other fields keep their values when this is cleared, so a row marked absent
            // still carries its last settings.
            m_Exist = exist;
        }

        /**
         *  @fn     public ConfigCanInput.EItemType GetChType()
         *  @brief	チャンネル種別取得
         *  @param 	なし
         *  @retval	チャンネル種別
         **/
        public ConfigCanInput.EItemType GetChType()
        {
            // Defaults to CAN until set.
            return m_ChType;
        }

        /**
         *  @fn     public void SetChType(ConfigCanInput.EItemType type)
         *  @brief	チャンネル種別設定
         *  @param 	チャンネル種別
         *  @retval	なし
         **/
        public void SetChType(ConfigCanInput.EItemType type)
        {
            m_ChType = type;
        }

        /**
         *  @fn     public ConfigCan.FrameFormat GetFormat()
         *  @brief	Standart/Extend取得取得
         *  @param 	なし
         *  @retval	Standart/Extend
         **/
        public ConfigCan.FrameFormat GetFormat()
        {
            // Defaults to Standard format until set.
            return m_Format;
        }

        /**
         *  @fn     public void SetFormat(ConfigCan.FrameFormat format)
         *  @brief	Standart/Extend種別変更
         *  @param 	Standart/Extend
         *  @retval	なし
         **/
        public void SetFormat(ConfigCan.FrameFormat format)
        {
            m_Format = format;
        }

        /**
         *  @fn     public uint GetId()
         *  @brief	ID取得
         *  @param 	なし
         *  @retval	ID
         **/
        public UInt32 GetId()
        {
            // The ID is stored as given; nothing here checks it against the 11-bit or 29-bit range
            // that the frame format implies.
            return m_Id;
        }

        /**
         *  @fn     public void SetId(uint id)
         *  @brief	ID変更
         *  @param 	ID
         *  @retval	なし
         **/
        public void SetId(UInt32 id)
        {
            // Set the format together with the ID, since the two are only meaningful as a pair.
            m_Id = id;
        }

        /**
         *  @fn     public string GetSigName()
         *  @brief	信号名取得
         *  @param 	なし
         *  @retval	信号名
         **/
        public string GetSigName()
        {
            return m_SigName;
        }

        /**
         *  @fn     public void SetSigName(string sigName)
         *  @brief	信号名変更
         *  @param 	信号名
         *  @retval	なし
         **/
        public void SetSigName(string sigName)
        {
            // Null is stored as given, replacing the empty-string default, so readers should not
            // assume a non-null name.
            m_SigName = sigName;
        }

        /**
         *  @fn     public short GetStartBit()
         *  @brief	スタートビット取得
         *  @param 	なし
         *  @retval	スタートビット
         **/
        public Int16 GetStartBit()
        {
            // Start bit is signed 16-bit and defaults to 0; negative values are not rejected here.
            return m_StartBit;
        }

        /**
         *  @fn     public void SetStartBit(short bit)
         *  @brief	スタートビット変更
         *  @param 	スタートビット
         *  @retval	なし
         **/
        public void SetStartBit(Int16 bit)
        {
            m_StartBit = bit;
        }

        /**
         *  @fn     public ushort GetDataLen()
         *  @brief	データ長取得
         *  @param 	なし
         *  @retval	データ長
         **/
        public UInt16 GetDataLen()
        {
            // Returns the bit length (default 8), despite the "data length" name.
            return m_BitLen;
        }

        /**
         *  @fn     public void SetDataLen(ushort len)
         *  @brief	データ長変更
         *  @param 	データ長
         *  @retval	なし
         **/
        public void SetDataLen(UInt16 len)
        {
            // Start bit plus length is not checked against the frame size.
            m_BitLen = len;
        }

        /**
         *  @fn     public ConfigCanInput.EEndianType GetEndian()
         *  @brief	エンディアン取得
         *  @param 	なし
         *  @retval	エンディアン
         **/
        public ConfigCanInput.EEndianType GetEndian()
        {
            // Defaults to little endian until set.
            return m_EndianType;
        }

        /**
         *  @fn     public void SetEndian(ConfigCanInput.EEndianType endian)
         *  @brief	エンディアン変更
         *  @param 	エンディアン
         *  @retval	なし
         **/
        public void SetEndian(ConfigCanInput.EEndianType endian)
        {
            m_EndianType = endian;
        }

        /**
         *  @fn     public ConfigCanInput.EValType GetValType()
         *  @brief	値種別取得
         *  @param 	なし
         *  @retval	値種別
         **/
        public ConfigCanInput.EValType GetValType()
        {
            // Defaults to signed until set.
            return m_ValType;
        }

        /**
         *  @fn     public void SetValType(ConfigCanInput.EValType type)
         *  @brief	値種別変更
         *  @param 	値種別
         *  @retval	なし
         **/
        public void SetValType(ConfigCanInput.EValType type)
        {
            m_ValType = type;
        }

        /**
         *  @fn     public string GetUnit()
         *  @brief	単位取得
         *  @param 	なし
         *  @retval	単位
         **/
        public string GetUnit()
        {
            return m_Unit;
        }

        /**
         *  @fn     public void SetUnit(string unit)
         *  @brief	単位変更
         *  @param 	単位
         *  @retval	なし
         **/
        public void SetUnit(string unit)
        {
            // Null is stored as given, just as for the signal name.
            m_Unit = unit;
        }

        /**
         *  @fn     public ConfigCanInput.EInputType GetInputType()
         *  @brief	フォーマット取得
         *  @param 	なし
         *  @retval	フォーマット
         **/
        public ConfigCanInput.EInputType GetInputType()
        {
            // Defaults to Ratio until set.
            return m_InputType;
        }

        /**
         *  @fn     public void SetInputType(ConfigCanInput.EInputType type)
         *  @brief	フォーマット設定
         *  @param 	フォーマット
         *  @retval	なし
         **/
        public void SetInputType(ConfigCanInput.EInputType type)
        {
            m_InputType = type;
        }

        /**
         *  @fn     public double GetRatio()
         *  @brief	ratio取得
         *  @param 	なし
         *  @retval	ratio
         **/
        public double GetRatio()
        {
            // Ratio defaults to 1.0 and offset to 0.0, so an untouched row passes the raw value
            // through unchanged.
            return m_Ratio;
        }

        /**
         *  @fn     public void SetRatio(double ratio)
         *  @brief	ratio変更
         *  @param 	ratio
         *  @retval	なし
         **/
        public void SetRatio(double ratio)
        {
            // Zero or negative ratios are stored without any check.
            m_Ratio = ratio;
        }

        /**
         *  @fn     public double GetOffset()
         *  @brief	offset取得
         *  @param 	なし
         *  @retval	offset
         **/
        public double GetOffset()
        {
            return m_Offset;
        }

        /**
         *  @fn     public void SetOffset(double offset)
         *  @brief	offset変更
         *  @param 	offset
         *  @retval	なし
         **/
        public void SetOffset(double offset)
        {
            m_Offset = offset;
        }

        #endregion	public関数
    }

    #endregion プライベートクラス
}
