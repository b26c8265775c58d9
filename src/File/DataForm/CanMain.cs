/*
 * Holds string-length constants only. kMaxStrDataMemoPNull is the 50-character memo limit plus
 * one, which is 51.
 */
using CanEditor.Src.String.Table;

namespace CanEditor.Src.File.DataForm
{
	/// <summary>
	/// Dts層とCan層の構造体、Formでまとめた形
	/// pragmaの1Byte化は提供元に確認すること
	/// ※webAPで展開元に確認した不要な項目は未掲載
	/// </summary>
	public class CanMain
	{
		private const byte kMaxStrHeader = 3;		
		private const byte kMaxStrModelName = 11;	
        public const byte kMaxStrDataMemo = 50;
        public const byte kMaxStrDataMemoPNull = kMaxStrDataMemo + 1;
    }
}
