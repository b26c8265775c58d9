/*
 * Declares the fixed-size value types that hold CAN application settings as raw memory. FormCanApp
 * holds an AppFile header block followed by an AppSystem settings block. Two diagnostic record
 * layouts are packed to one-byte alignment. The string limits at the top size the fixed buffers,
 * so changing a limit moves every later field offset in the block that uses it. Fixed byte buffers
 * take one byte per slot, while fixed char buffers take two bytes per slot. The bracketed byte
 * counts record each field's width in the block.
 */
using CanEditor.Src.Config;
using System.Runtime.InteropServices;

namespace CanEditor.Src.File.DataForm
{
	/// <summary>
	/// Can層の構造体、Formでまとめた形
	/// pragmaの1Byte化は提供元に確認すること
	/// ※webAPで展開元に確認した不要な項目は未掲載
	/// </summary>
	public class CanApp
	{
        public const sbyte kMaxNumUnitApp = 11;    //CANユニット数
        private const byte kMaxStrHeader = 3;
        private const byte kMaxStrModelName = 11;
        /// <summary>
        /// Each PNull size is its limit plus one slot. kMaxStrHeaderPNull is 4 and
        /// kMaxStrModelNamePNull is 12, which are the widths of m_header and m_modelName in
        /// AppFile.
        /// </summary>
        private const byte kMaxStrHeaderPNull = kMaxStrHeader + 1;
        private const byte kMaxStrModelNamePNull = kMaxStrModelName + 1;
        public const byte kMaxStrIpName = 30;
        /// <summary>
        /// AppSystem sizes m_ipStr with this value: 31 chars at two bytes each gives the 62-byte
        /// field.
        /// </summary>
        public const byte kMaxStrIpNamePNull = kMaxStrIpName + 1;
        private const byte kMaxStrTargetModelName = 15;
        private const byte kMaxStrTargetSerial = 15;
        /// <summary>
        /// AppSystem sizes m_model and m_serial with these values: 16 chars each at two bytes per
        /// C# char gives the two 32-byte fields.
        /// </summary>
        public const byte kMaxStrTargetModelNamePNull = kMaxStrTargetModelName + 1;
        public const byte kMaxStrTargetSerialPNull = kMaxStrTargetSerial + 1;
        public const byte kMaxStrFilter = 40;
        /// <summary>
        /// m_fltMsg and m_fltSig use 41 slots each, so each of them takes 82 bytes.
        /// </summary>
        public const byte kMaxStrFilterPNull = kMaxStrFilter + 1;

		//--------------------------------------------------------------
        //
		//--------------------------------------------------------------
		public struct FormCanApp
        {
            public const byte kMaxStrDataMemo = 50;
            /// <summary>
            /// m_title and m_dataMemo are fixed char buffers of this 51-slot size, which is 102
            /// bytes each.
            /// </summary>
            public const byte kMaxStrDataMemoPNull = kMaxStrDataMemo + 1;

            /// <summary>
            /// Pack = 1 places measType at offset 0 and interval at offset 1. m_DiagAll starts at
            /// offset 2, so the struct is 2402 bytes with no padding.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public unsafe struct DtCanDiagAll
            {
                public byte measType;   //PDU計測対象
                public byte interval;       //計測間隔
                
                //PW4001用
                public fixed byte m_DiagAll[2400];
            }

            /// <summary>
            /// Pack = 1 removes alignment padding. idToEcu sits at offset 2 right after format,
            /// auto is at 6, idToPw at 7 and id at 11, and the name buffer begins at 15.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public unsafe struct DtCanDiagOne
            {
                /// <summary>
                /// These sizes are uint, but fixed-size buffer lengths must be int constants, so
                /// the name and unit declarations cast them. Both buffers are byte buffers, so they
                /// hold 41 and 9 bytes.
                /// </summary>
                public const uint lengthCharName = 41;   //変換先サイズ文字数
                public const uint lengthCharUnit = 9;
                //
                public byte enable;     //有効無効
                public byte format;     //標準拡張の別
                public uint idToEcu;        //ECUへの指定ID
                public byte auto;       //間隔自動別
                public uint idToPw;     //PWが処理上内部に持つID
                public uint id;         //指定のID
                //
                public fixed byte name[(int)lengthCharName];
                public fixed byte unit[(int)lengthCharUnit];
                //
                public sbyte byteOrder; //byteOrder -1 or 0 or 1
                public sbyte valType;   // 0 or 1
                public uint retByteNum;     //返信バイト数
                public uint useStart;       //使用開始
                public uint useEnd;         //使用終了

                //PW4001用
                public CanMainPW4001.FormCanMainPW4001.DtDecimalData factor;    //ファクタ
                public CanMainPW4001.FormCanMainPW4001.DtDecimalData offset;    //オフセット

                public byte reserve;
            }

            /// <summary>
            /// AppFile is declared ahead of AppSystem, so the header block is the first member of
            /// the form.
            /// </summary>
            public FormCanApp.AppFile m_AppFile;
            public FormCanApp.AppSystem m_AppSystem;

            /// <summary>
            /// Every field here falls on its natural alignment: the ints start at 16 and 48, and
            /// the shorts start at 30 and 176. The bracketed widths therefore sum to the 256 bytes
            /// noted, with no padding added.
            /// </summary>
            public unsafe struct AppFile // App情報 [256byte]
            {
                /* [4byte]  */
                public fixed byte m_header[kMaxStrHeaderPNull];            //ファイルヘッダ
                /* [12byte]  */
                public fixed byte m_modelName[kMaxStrModelNamePNull];         //モデル名
                /* [8byte]  */
                public int m_fileSize;            //ファイルサイズ
                public int m_reserve1;            //リザーブ
                /* [6byte]  */
                public fixed byte m_reserve2[6];          //リザーブ
                /* [2byte]  */
                public short m_fileVersion;        //ファイルバージョン
                /* [16byte]  */
                public fixed byte m_reserve3[16];          //リザーブ
                /* [24byte] canバージョン == 3 ~ */
                public int m_canFileSize;         //CANサイズ
                public int m_canSystemSize;       //CANSystemサイズ
                public int m_canUnitSize;         //CANUnitサイズ全Unit分
                public int m_canChannelSize;      //CANChannelサイズ
                public int m_canUserFrameSize;    //userFrameサイズ
                public int m_canMeasOutputSize;   //MeasOutputサイズ
                /* [104byte] canバージョン == 3 ~ */
                public fixed byte m_reserver4[104];       // リザーブ
                /* [16byte] canバージョン == 4 ~ */
                public short m_canUnitOneSize;      //CANUnit一個分のサイズ
                public short m_MaxNumUnit;
                public short m_canChannelOneSize;    //CANChannel一個分のサイズ
                public short m_MaxNumChannel;
                public short m_userFrameSize;       //userFrame一個分のサイズ
                public short m_maxNumUserFrame;
                public short m_measOutputSize;      //MeasOutput一個分のサイズ
                public short m_maxNumMeasOutput;

                /* [64byte] canバージョン == 4 ~ */
                public fixed byte m_reserve5[64];          //リザーブ
            }

            /* ------------------------------------- */
            public unsafe struct AppSystem {                           // DTSYSTEM構造体
				/* [1byte]  */
				public byte m_language;            //スペック言語
				/* [1byte]  */
				public byte m_interface;           //インターフェース
				/* [6byte] */
				public fixed byte m_reserve1[6];           // 予約
				/* [4byte]  */
				public uint m_ip;                   //IPアドレス
				/* [4byte] */
				public fixed byte m_reserve2[4];           // 予約
				/* [2byte]  */
				public ushort m_lanPort;             // LANポート
				/* [2byte]  */
				public ushort m_usbPort;             //USBポート
				/* [102byte]  */
				public fixed char m_title[kMaxStrDataMemoPNull];              //タイトル
				/* [32byte]  */
				public fixed char m_model[kMaxStrTargetModelNamePNull];              //ターゲットのモデル名と認識している
				/* [32byte]  */
				public fixed char m_serial[kMaxStrTargetSerialPNull];             //ターゲットのシリアル番号
				/* [16byte]  */
				public fixed byte m_reserve3[16];           //リザーブ
				/* [1byte]  */
				public byte m_notDisp;             //データ抜け表示
                /* [62byte]  */
				public fixed char m_ipStr[kMaxStrIpNamePNull];              //IPアドレス文字列
				/* [1byte]  */
				public byte m_Digit;                //Digit
                /* [1byte]  */
                public byte m_DispFormat;  //Format (0=Dec/1=Hex)
                /* [2byte]  */
                public ushort m_SendUpper;   //最大長
                /* [1byte]  */
                public byte m_DbcComment;   //ダウンロードコメントの使用有無(0=しない 1=VECTORのみする 2=VECTOR+ソース +物は文章の日付も変更)
                /* [1byte] on/offで終了 */
                public byte m_DbcChRng;     //Ch切替範囲(0=入出力 1=入力のみ 2=出力のみ)
                /* [1byte] on/offで終了 */
                public byte m_DbcCode;      //ダウンロードコードの使用設定(0=独自 1=VECTOR 2=Convertible)

				/* [11byte]  */
				public fixed byte m_reserve4[11];           //リザーブ
				/* [82byte] */
				public fixed char m_fltMsg[kMaxStrFilterPNull];              //受信フィルタ　メッセージ package_2013/04/04
				/* [82byte]  */
				public fixed char m_fltSig[kMaxStrFilterPNull];              //受信フィルタ　シグナル(信号名) package_2013/04/04
				/* [1byte]  */
				public byte m_flt;                   //受信フィルタ使用か否か
				/* [1byte] */
				public byte m_fltCondition;          //受信フィルタ　絞込み条件 package_2013/04/04
				/* [1byte] */
				public byte m_fltDistinction;        //受信フィルタ　絞込み区別 package_2013/04/04
				/* [102byte]  */
				public fixed char m_dataMemo[kMaxStrDataMemoPNull];            //データメモ入力 00/00/00
				/* [20byte]  */
				public fixed byte m_InputEnable[20];        //想定外の入力を行ったか
                /// <summary>
                /// m_Diag embeds the packed DtCanDiagAll, which takes 2402 bytes, between the input
                /// flags and the message area.
                /// </summary>
                public DtCanDiagAll m_Diag;                 // CAN2.0 診断

                /* [1184byte]  */
				public fixed byte m_Msg[1184];                //メッセージ表示領域情報

				/* [4032byte]  */
				public fixed byte m_reserve5[4032];           // リザーブ
            }
        }
    }
}
