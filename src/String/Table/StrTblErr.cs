/*
 * Static table of the application's message-box texts, one entry per numeric ID. Each entry
 * carries a kind constant from StrConst.MesBox (Ok, Warn or Err) and five text slots: Japanese,
 * English and Chinese, followed by two slots left empty in every entry. IDs are grouped by
 * hundreds, with each hundred covering related messages: connection, sending and receiving, item
 * and file validity, DBC file creation, load and save results, file access errors, and CAN unit
 * output conditions. The list is built once in a static initializer and exposed only as a
 * read-only collection.
 */
using System.Collections.Generic;

namespace CanEditor.Src.String.Table {
    /// <summary>
    /// Several IDs share identical text: 300, 400, 504 and 608 all carry the invalid-value warning,
    /// and 100 and 207 share their Japanese and Chinese text but differ in English. A lookup must
    /// therefore go by ID, not by text. Entry 999 has every slot empty. The Chinese text for 600
    /// contains an embedded line break that the other languages lack. Any new entry needs all five
    /// slots so its slot positions line up with the others.
    /// </summary>
    class StrTblErr {
        /// <summary>
        /// Immutable record for one table row. The get-only properties are set only through the
        /// constructor.
        /// </summary>
        public struct StrErrItem
        {
            /// <summary>
            /// Unique within the table only by convention; nothing here rejects a duplicate ID.
            /// </summary>
            public int ID { get; }
            /// <summary>
            /// Holds a StrConst.MesBox value, stored as a plain int, so any integer is accepted.
            /// </summary>
            public int type { get; }
            /// <summary>
            /// Exposed as IReadOnlyCollection, which has no indexer, so picking a language slot
            /// means enumerating, e.g. with ElementAt. The table passes string arrays, and the
            /// struct keeps the reference it is given.
            /// </summary>
            public IReadOnlyCollection<string> List { get; }
            /// <summary>
            /// Assigns the parameters straight to the properties, with no checks on null lists or
            /// slot counts.
            /// </summary>
            public StrErrItem(int ID, int type, IReadOnlyCollection<string> List)
            {
                this.ID = ID;
                this.type = type;
                this.List = List;
            }
        }

        //--テーブル-------
        public static readonly IReadOnlyCollection<StrErrItem> StringData = new List<StrErrItem>
        {
            new StrErrItem(  100, StrConst.MesBox.Err,    new[] { "接続できませんでした。", "Connection cannot be established.", "无法连接。" , ""   , ""   } ),
            new StrErrItem(  101, StrConst.MesBox.Warn,   new[] { "不正なポート番号です。", "The port number is invalid.", "端口号不正确。"       , ""   , ""   } ),
            new StrErrItem(  102, StrConst.MesBox.Warn,   new[] { "選択されていません。", "No Power Analyzer is selected.", "未选择。"              , ""   , ""   } ),

            new StrErrItem(  200, StrConst.MesBox.Err,    new[] { "ロガーとユニット構成が異なるため送信できません。", "Data cannot be sent. The unit configuration is not the same for the logger and PC.", "因单元构成与采集仪不同而无法发送。"       , ""   , ""   } ),
            new StrErrItem(  201, StrConst.MesBox.Err,    new[] { "データ出力の設定にエラーがあるため実行できません。", "Cannot be Execute. There is an error in the Data output settings.", "由于数据输出设置错误，无法执行。"    , ""   , ""   } ),
            new StrErrItem(  202, StrConst.MesBox.Err,    new[] { "送信に失敗しました。", "Sending has failed.", "发送失败。"              , ""   , ""   } ),
            new StrErrItem(  203, StrConst.MesBox.Warn,   new[] { "送信に失敗した可能性があります。", "Sending may have failed.", "可能是发送失败。"  , ""   , ""   } ),
            new StrErrItem(  204, StrConst.MesBox.Ok  ,   new[] { "送信に成功しました。", "The data was sent successfully.", "发送成功。"                , ""   , ""   } ),
            new StrErrItem(  205, StrConst.MesBox.Ok  ,   new[] { "受信に成功しました。", "The data was received successfully.", "接收成功。"     , ""   , ""   } ),
            new StrErrItem(  206, StrConst.MesBox.Err,    new[] { "COMポートエラー", "COM port error", "COM端口错误"                     , ""   , ""   } ),
            new StrErrItem(  207, StrConst.MesBox.Err,    new[] { "接続できませんでした。", "Failed to connect.", "无法连接。"            , ""   , ""   } ),
            new StrErrItem(  208, StrConst.MesBox.Warn,   new[] { "積算中などは設定の送受信を行うことができません。", "Settings cannot be sent or received during integration etc.", "积累期间等情况下，无法收发设置。" , ""   , ""   } ),
            new StrErrItem(  209, StrConst.MesBox.Warn,   new[] { "記録間隔、保存形式、測定ON数の最適化が必要です。", "The recording interval, save format, and measurement ON count need to be optimized.", "需要优化记录间隔、保存格式与测量ON数。" , ""   , ""   } ),
            new StrErrItem(  210, StrConst.MesBox.Warn,   new[] { "CANユニットの登録情報が異常です。", "The registration information of the CAN Unit is incorrect.", "CAN单元的注册信息发生异常。"   , ""   , ""   } ),
            new StrErrItem(  211, StrConst.MesBox.Err,    new[] { "受信に失敗しました。", "Receiving has failed.", "接收失败。"         , ""   , ""   } ),
            new StrErrItem(  212, StrConst.MesBox.Err,    new[] { "パワーアナライザのバージョンアップが必要です。", "The Power Analyzer version needs to be updated.", "需要对采集仪进行版本升级。" , ""   , ""   } ),
            new StrErrItem(  213, StrConst.MesBox.Ok  ,   new[] { "測定値出力機能を変更しました。", "Changed the measured value output function.", "更改了测量值输出功能。"    , ""   , ""   } ),

            new StrErrItem(  300, StrConst.MesBox.Warn,   new[] { "値が不正な項目があります。", "There are items with an invalid value.", "有数值不正确的项目。" , ""   , ""   } ),
            new StrErrItem(  301, StrConst.MesBox.Err,    new[] { "無効なファイルです。", "Invalid file", "文件无效。"                  , ""   , ""   } ),
            new StrErrItem(  302, StrConst.MesBox.Err,    new[] { "アプリケーションが見つかりません。", "The application cannot be found.", "找不到应用程序。"  , ""   , ""   } ),
            new StrErrItem(  303, StrConst.MesBox.Err,    new[] { "これ以上追加することはできません。", "No more itemes can be added.", "无法添加更多。"        , ""   , ""   } ),
            new StrErrItem(  304, StrConst.MesBox.Warn,   new[] { "選択対象が一つの時に有効です。", "It is enabled when the selection target is 1.", "选择对象为一个时有效。", ""   , ""   } ),
            new StrErrItem(  305, StrConst.MesBox.Err,    new[] { "ファクターの値が0となっている設定が存在するためインポートできません。", "The definition cannot be imported. There are settings with the factor  value being 0.", "因存在系数值为0的设置而无法导入。", ""   , ""   } ),

            new StrErrItem(  400, StrConst.MesBox.Warn,   new[] { "値が不正な項目があります。", "There are items with an invalid value.", "有数值不正确的项目。" , ""   , ""   } ),

            new StrErrItem(  500, StrConst.MesBox.Err,    new[] { "エラーが発生しているためDBCファイルを作成できません。", "A DBC file cannot be created due to an error.", "因发生错误而无法创建DBC文件。" , ""   , ""   } ),
            new StrErrItem(  501, StrConst.MesBox.Warn,   new[] { "出力項目数が0の場合、作成されません。", "A DBC file is not created when the number of output items is 0.", "输出项目数为0时不创建。" , ""   , ""   } ),
            new StrErrItem(  502, StrConst.MesBox.Err,    new[] { "DBCファイルの作成に失敗しました。(ポート1)", "Failed to create DBC file (Port 1).", "DBC文件创建失败。（端口1）", ""   , ""   } ),
            new StrErrItem(  503, StrConst.MesBox.Err,    new[] { "DBCファイルの作成に失敗しました。(ポート2)", "Failed to create DBC file (Port 2).", "DBC文件创建失败。（端口2）", ""   , ""   } ),
            new StrErrItem(  504, StrConst.MesBox.Warn,   new[] { "値が不正な項目があります。", "There are items with an invalid value.", "有数值不正确的项目。" , ""   , ""   } ),

            new StrErrItem(  600, StrConst.MesBox.Warn,   new[] { "他のユニットで測定値出力モードが設定されています。測定値出力モードはCANユニット1台のみ設定可能です。", "Another unit is set in the measured value output mode. Only one CAN Unit be set in the measured value output mode.", "其它单元被设为测量值输出模式。\n仅1台CAN单元可设为测量值输出模式。" , ""   , ""   } ),
            new StrErrItem(  601, StrConst.MesBox.Err,    new[] { "既に起動しています。", "CAN Editor is already running.", "已启动。" , ""   , ""   } ),
            new StrErrItem(  602, StrConst.MesBox.Ok,     new[] { "読み込みに成功しました。", "The file was loaded.", "读取成功。" , ""   , ""   } ),
            new StrErrItem(  603, StrConst.MesBox.Err,    new[] { "ファイルの読み込みに失敗しました。", "Failed to load the file.", "文件读取失败。" , ""   , ""   } ),
            new StrErrItem(  604, StrConst.MesBox.Ok,     new[] { "保存に成功しました。", "The file was saved.", "保存成功。"        , ""   , ""   } ),
            new StrErrItem(  605, StrConst.MesBox.Err,    new[] { "保存に失敗しました。", "Failed to save file.", "保存失败。" , ""   , ""   } ),
            new StrErrItem(  606, StrConst.MesBox.Ok,     new[] { "CAN設定が初期化されました。", "The CAN settings were initialized.", "CAN设置已被初始化。" , ""   , ""   } ),
            new StrErrItem(  607, StrConst.MesBox.Ok,     new[] { "設定が初期化されました。", "The settings were initialized.", "设置已被初始化。" , ""   , ""   } ),
            new StrErrItem(  608, StrConst.MesBox.Warn,   new[] { "値が不正な項目があります。", "There are items with an invalid value.", "有数值不正确的项目。" , ""   , ""   } ),

            new StrErrItem(  700, StrConst.MesBox.Ok,     new[] { "Success", "Success", "成功"                                            , ""   , ""   } ),
            new StrErrItem(  701, StrConst.MesBox.Err,    new[] { "指定場所へのアクセス権がありません。", "There is no access right to the specified location.", "没有指定位置的访问权。"       , ""   , ""   } ),
            new StrErrItem(  702, StrConst.MesBox.Err,    new[] { "ファイルの指定場所が不正です。", "The specified file location is invalid.", "文件的指定位置不正确。" , ""   , ""   } ),
            new StrErrItem(  703, StrConst.MesBox.Err,    new[] { "対応していないファイル形式のため読み込めません。", "The file cannot be loaded. The file format is not supported.", "因文件格式不受支持而无法读取。" , ""   , ""   } ),
            new StrErrItem(  704, StrConst.MesBox.Err,    new[] { "ファイルのアクセスに失敗しました。", "File access has failed.", "文件存取失败。" , ""   , ""   } ),
            new StrErrItem(  705, StrConst.MesBox.Err,    new[] { "保存可能なデータ容量が不足しています。", "The available storage capacity is low.", "可保存的数据容量不足。" , ""   , ""   } ),
            new StrErrItem(  706, StrConst.MesBox.Err,    new[] { "ファイル処理に失敗しました。", "File processing has failed.", "文件处理失败。"  , ""   , ""   } ),
            new StrErrItem(  707, StrConst.MesBox.Err,    new[] { "予期せぬエラーが発生しました。設定が壊れているおそれが有ります。", "An unexpected error occurred. The settings may be corrupt.", "发生意想不到的错误。可能是设置已损坏。" , ""   , ""   } ),

            new StrErrItem(  800, StrConst.MesBox.Ok,     new[] { "CANユニットのバージョンアップが必要です。", "CAN unit needs to be upgraded.", "需要给CAN信号模块升级版本"                                    , ""   , ""   } ),
            new StrErrItem(  801, StrConst.MesBox.Warn,   new[] { "時刻単体の出力は出来ません。", "Time alone cannot be output.", "无法只记录时间"                                                           , ""   , ""   } ),
            new StrErrItem(  802, StrConst.MesBox.Warn,   new[] { "時刻出力のIDは他のIDと異なる必要があります。", "The ID of the time output must be different from other IDs.", "记录时间的ID必须和其他ID不同"       , ""   , ""   } ),


            new StrErrItem(  999, StrConst.MesBox.Ok  ,                       new[] {""                                                     , ""                                                                , ""                               , ""   , ""   } )
        };
    }
}
