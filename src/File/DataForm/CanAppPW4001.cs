/*
 * Groups the AppFile header and AppSystem settings block declared in CanApp into a second
 * FormCanApp struct, in the same order.
 */
using CanEditor.Src.Config;

namespace CanEditor.Src.File.DataForm
{
	/// <summary>
	/// Can層の構造体、Formでまとめた形
	/// pragmaの1Byte化は提供元に確認すること
	/// ※webAPで展開元に確認した不要な項目は未掲載
	/// </summary>
	public class CanAppPW4001
	{
		//--------------------------------------------------------------
        //
		//--------------------------------------------------------------
		public struct FormCanApp
		{
			public CanApp.FormCanApp.AppFile m_AppFile;
			public CanApp.FormCanApp.AppSystem m_AppSystem;
		}
	}
}
