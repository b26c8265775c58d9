/*
 * Fills the fixed-layout binary records of the SYSTEM_CAN, SYSTEM_UDF and CAN_EDITOR sections from
 * the configuration objects reached through MainForm.GetConfP(). The static helpers at the top
 * turn managed values into record fields: strings are cut to fit their byte or character slot,
 * doubles are stored as raw bytes, and the extended-ID flag is folded into the ID. Each Set*
 * method writes one part through a pointer into a record the caller owns. GetCanAppData is the
 * only method that allocates: it zeroes its own buffer, fills it and returns a managed copy.
 * FileToDtPW4001 reads the same layouts back, so field order, sizes and encodings here must stay
 * matched with it.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using CanEditor.Src.Config;
using CanEditor.Src.File.DataForm;
using CanEditor.Src.File.DataForm.CanMainPW4001;
using CanEditor.Src.Lib;

namespace CanEditor.Src.File.ConvertFile {

    public partial class DtToCes {

        /// <summary>
        /// Header text and version of the CAN_EDITOR section (checked by CheckFileInfo).
        /// </summary>
        public const string kAppHeader = "CAN";
        public const short kAppVersion = 4;

        //--------------------------------------------------------------
        // 書き込み補助
        //--------------------------------------------------------------
        private static unsafe void SetSJis(string str, byte* pDst, int byteSize) {
            // Writes str as Shift-JIS into a byteSize-byte slot. A double-byte character at the
            // end is removed whole, never split: with byteSize 4, "AB" plus one double-byte
            // character encodes to 4 bytes, so it is cut to "AB" (2 bytes).
            Encoding enc = Encoding.GetEncoding("shift_jis");
            // Cut whole characters so the text and its NUL fit.
            while (byteSize <= enc.GetByteCount(str)) {
                str = str.Substring(0, str.Length - 1);
            }
            Memory.StrCpySJis(str, pDst, byteSize);
        }

        /// <summary>
        /// Copies str into a slot of charSize UTF-16 characters, which is charSize*2 bytes. A
        /// string of charSize or more characters is cut to charSize-1 characters, leaving the last
        /// character for the terminator. For example, with charSize 5, "ABCDEF" is stored as
        /// "ABCD".
        /// </summary>
        private static unsafe void SetUtf16(string str, char* pDst, int charSize) {
            Memory.StrCpyUtf16((str.Length < charSize) ? str : str.Substring(0, charSize - 1), (byte*)pDst, charSize * 2);
        }

        /// <summary>
        /// Stores the double's 8 raw bytes at the start of the DtDecimalData record. The loader
        /// reads these fields back with Memory.GetDecimalData.
        /// </summary>
        private static unsafe void SetDecimal(FormCanMainPW4001.DtDecimalData* pDst, double val) {
            *(double*)pDst = val;
        }

        /// <summary>
        /// Sets the EId.ExpBit flag for extended IDs and passes standard IDs unchanged.
        /// FileToDtPW4001.GetFormat and GetId split the value again, so a standard ID that already
        /// carried that bit would be read back as extended.
        /// </summary>
        private static uint GetIdWithFormat(uint id, ConfigCan.FrameFormat format) {
            return (format == ConfigCan.FrameFormat.ExtendedID) ? (id | (uint)Constants.EId.ExpBit) : id;
        }

        //--------------------------------------------------------------
        // SYSTEM_CAN
        //--------------------------------------------------------------
        private unsafe void SetCanInterface(FormCanMainPW4001.DtCanAll* pAll) {
            ConfigCanPort port = MainForm.GetConfP().GetCanP().GetCanPort();

            // Each enum is narrowed to one byte, and each boolean is stored as 0 or 1.
            pAll->port.mode = (byte)port.GetInterface();
            pAll->port.iso = (byte)(port.GetISO() ? 1 : 0);
            pAll->port.terminator = (byte)(port.GetTerminator() ? 1 : 0);
            pAll->port.bitrate = (byte)port.GetBitrate();
            pAll->port.bitrateFd = (byte)port.GetBitrateFd();
            pAll->port.sampPoint = port.GetSampPoint();
            pAll->port.dataBitrate = (byte)port.GetDataBitrate();
            pAll->port.dataSampPoint = port.GetDataSampPoint();
        }

        private unsafe void SetCanSigMain(FormCanMainPW4001.DtCanAll* pAll) {
            ConfigCanInput input = MainForm.GetConfP().GetCanP().GetCanInput();
            FormCanMainPW4001.DtCanSigOne* pSig = (FormCanMainPW4001.DtCanSigOne*)pAll->sig;

            // Writes all kMaxSig signal records in index order, enabled or not, advancing pSig by
            // one DtCanSigOne per slot, so the sig array must hold kMaxSig records.
            for (int i = 0; i < FormCanMainPW4001.kMaxSig; i++, pSig++) {
                pSig->enable = (byte)input.GetEnable(i);
                pSig->store = (byte)(input.GetStore(i) ? 1 : 0);
                pSig->type = (byte)input.GetItemType(i);
                pSig->id = GetIdWithFormat(input.GetId(i), input.GetFormat(i));
                pSig->startBit = input.GetStartBit(i);
                pSig->len = (byte)input.GetDataLen(i);
                pSig->endian = (byte)input.GetEndian(i);
                pSig->valType = (byte)input.GetValType(i);
                pSig->inputType = (byte)input.GetInputType(i);
                pSig->diagReqNo = (byte)input.GetDiagReqNo(i);
                SetDecimal(&pSig->ratio, input.GetRatio(i));
                SetDecimal(&pSig->offset, input.GetOffset(i));
                SetSJis(input.GetSigName(i), pSig->name, (int)LgDtPW4001.lengthCharSigName);
                SetSJis(input.GetUnit(i), pSig->unit, (int)LgDtPW4001.lengthChar);
            }
        }

        private unsafe void SetCanEventMain(FormCanMainPW4001.DtCanAll* pAll) {
            ConfigCanEvent ev = MainForm.GetConfP().GetCanP().GetCanEvent();
            FormCanMainPW4001.DtCanEventOne* pEv = (FormCanMainPW4001.DtCanEventOne*)pAll->evt;

            // Every one of the kMaxEvent slots is written, advancing pEv by one DtCanEventOne
            // record each time.
            for (int i = 0; i < FormCanMainPW4001.kMaxEvent; i++, pEv++) {
                pEv->enable = (byte)ev.GetEnable(i);
                pEv->id = GetIdWithFormat(ev.GetId(i), ev.GetFrame(i));
                // The stored DLC: GetDlc caps it at 8 on a classic CAN port.
                pEv->dlc = (byte)ev.GetTbl().Rows[i][ConfigCanEvent.m_ColDlc];
                // dataLen is stored separately from dlc, and the loader restores both.
                pEv->dataLen = ev.GetDataLen(i);
                pEv->timing = (byte)ev.GetTiming(i);
                // All 8 ulong words (64 bytes) are copied for every event, whatever dataLen is.
                for (int d = 0; d < 8; d++) {
                    ((ulong*)pEv->data)[d] = ev.GetData(i, d);
                }
            }
        }

        private unsafe void SetCanMsgMain(FormCanMainPW4001.DtCanAll* pAll, bool isTrans) {
            ConfigCanOutMsg outMsg = MainForm.GetConfP().GetCanP().GetCanOutMsg();

            pAll->outFormat = (byte)outMsg.GetFormat();
            // isTrans selects which interval GetInterval returns for the stored outInterval.
            pAll->outInterval = (byte)outMsg.GetInterval(isTrans);
            pAll->outEndian = (byte)outMsg.GetEndian();
            pAll->outStartId = outMsg.GetStartId();
            pAll->outSendNum = outMsg.GetSendNum();

            FormCanMainPW4001.DtCanOutOne* pOut = (FormCanMainPW4001.DtCanOutOne*)pAll->outMsg;
            for (int i = 0; i < LgDtPW4001.kMaxNumCanMeasOutputEdit; i++, pOut++) {
                // The calc item is cut to 16 bits. Its low byte goes to item and the rest goes
                // into id above kItemHighShift. For example, item 0x0123 stores 0x23 in item and
                // 0x01 shifted up by kItemHighShift in id.
                uint item = (ushort)outMsg.GetCalcItem(i, true);
                pOut->item = (byte)item;
                // id packs three fields: the CAN ID masked by kIdMask, the output flag kOutputBit,
                // and the item's high bits. ConvSystemCan unpacks them with the same constants, so
                // these three fields must not overlap.
                pOut->id = (outMsg.GetId(i) & FormCanMainPW4001.DtCanOutOne.kIdMask)
                         | (outMsg.GetOutput(i) ? FormCanMainPW4001.DtCanOutOne.kOutputBit : 0)
                         | ((item >> 8) << FormCanMainPW4001.DtCanOutOne.kItemHighShift);
            }
        }

        //--------------------------------------------------------------
        // SYSTEM_UDF
        //--------------------------------------------------------------
        private unsafe void SetUdfOne(int no, FormCanMainPW4001.DtUdfOne* pUdf) {
            ConfigPw4001Base pw = MainForm.GetConfP().GetPw4001P();

            // Fills the name and unit slots of UDF number no, using the same slot lengths as the
            // signal name and unit.
            SetSJis(pw.GetUdfName(no), pUdf->name, (int)LgDtPW4001.lengthCharSigName);
            SetSJis(pw.GetUdfUnit(no), pUdf->unit, (int)LgDtPW4001.lengthChar);
        }

        //--------------------------------------------------------------
        // CAN_EDITOR
        //--------------------------------------------------------------
        private unsafe void SetCanDiag(CanApp.FormCanApp.DtCanDiagAll* pAll) {
            ConfigCanDIAG diag = MainForm.GetConfP().GetCanP().GetCanDIAG();

            pAll->measType = (byte)diag.GetMeasType();
            pAll->interval = (byte)diag.GetInterval();

            CanApp.FormCanApp.DtCanDiagOne* pOne = (CanApp.FormCanApp.DtCanDiagOne*)pAll->m_DiagAll;
            // Writes all kMaxNumDiagItem records in order. byteOrder and valType are stored as
            // signed bytes, and factor and offset as raw doubles.
            for (int i = 0; i < LgDtPW4001.kMaxNumDiagItem; i++, pOne++) {
                pOne->enable = (byte)diag.GetEnable(i);
                pOne->format = (byte)diag.GetFormat(i);
                pOne->idToEcu = diag.GetID(i);
                pOne->auto = (byte)diag.GetAuto(i);
                pOne->idToPw = diag.GetIDtoPw(i);
                pOne->id = diag.GetPID(i);
                SetSJis(diag.GetName(i), pOne->name, (int)CanApp.FormCanApp.DtCanDiagOne.lengthCharName);
                SetSJis(diag.GetUnit(i), pOne->unit, (int)CanApp.FormCanApp.DtCanDiagOne.lengthCharUnit);
                pOne->byteOrder = (sbyte)diag.GetEndian(i);
                pOne->valType = (sbyte)diag.GetValType(i);
                pOne->retByteNum = diag.GetRetByte(i);
                pOne->useStart = diag.GetRetStart(i);
                pOne->useEnd = diag.GetRetTerm(i);
                SetDecimal(&pOne->factor, diag.GetRatio(i));
                SetDecimal(&pOne->offset, diag.GetOffset(i));
            }
        }

        /// <summary>
        /// The CAN_EDITOR section: application settings and DIAG, GetCanAppSize bytes.
        /// </summary>
        public unsafe byte[] GetCanAppData() {
            int size = CreateCesFile.GetCanAppSize();
            IntPtr p = Marshal.AllocHGlobal(size);
            // The block is zero-filled first, so every field and string tail not written below
            // reads as 0.
            Memory.Set((byte*)p, 0, size);
            CanApp.FormCanApp* pApp = (CanApp.FormCanApp*)p;

            //file
            Memory.StrCpyAscii(kAppHeader, pApp->m_AppFile.m_header, 4);
            // The series header string fills the 12-byte model name field.
            Memory.StrCpyAscii(CreateCesFile.GetCesHeaderSeries(), pApp->m_AppFile.m_modelName, 12);
            // m_fileSize records the whole section size, which is the same size allocated above.
            pApp->m_AppFile.m_fileSize = size;
            pApp->m_AppFile.m_fileVersion = kAppVersion;

            //system
            CanApp.FormCanApp.AppSystem* pSys = &pApp->m_AppSystem;
            ConfigBase conf = MainForm.GetConfP().GetBaseP();
            ConfigPw4001Base pw = MainForm.GetConfP().GetPw4001P();

            pSys->m_language = (byte)conf.GetLanguage();
            pSys->m_interface = (byte)conf.GetInterface();
            pSys->m_lanPort = conf.GetLanPort();
            pSys->m_usbPort = conf.GetUsbPort();
            SetUtf16(conf.GetTitle(), pSys->m_title, CanApp.FormCanApp.kMaxStrDataMemoPNull);
            SetUtf16(pw.GetName(), pSys->m_model, CanApp.kMaxStrTargetModelNamePNull);
            SetUtf16(pw.GetSerial(), pSys->m_serial, CanApp.kMaxStrTargetSerialPNull);
            pSys->m_notDisp = (byte)conf.GetNotDisp();
            SetUtf16(conf.GetIp(), pSys->m_ipStr, CanApp.kMaxStrIpNamePNull);
            pSys->m_Digit = conf.GetDeciDigit();
            pSys->m_DispFormat = (byte)conf.GetDispFormat();
            pSys->m_SendUpper = conf.GetSendUpper();
            pSys->m_DbcComment = (byte)conf.GetDbcComment();
            pSys->m_DbcChRng = (byte)conf.GetDbcChRng();
            pSys->m_DbcCode = (byte)conf.GetDbcCode();
            SetUtf16(conf.GetFilterMessage(), pSys->m_fltMsg, CanApp.kMaxStrFilterPNull);
            SetUtf16(conf.GetFilterSignal(), pSys->m_fltSig, CanApp.kMaxStrFilterPNull);
            pSys->m_flt = (byte)conf.GetFilter();
            pSys->m_fltCondition = (byte)conf.GetFilterCondition();
            pSys->m_fltDistinction = (byte)conf.GetFilterDistinction();
            SetCanDiag(&pSys->m_Diag);

            // The unmanaged block is freed only after its bytes are copied, and the caller gets
            // the independent managed array.
            byte[] bs = new byte[size];
            Memory.Copy(bs, p, 0, size);
            Marshal.FreeHGlobal(p);
            return bs;
        }
    }
}
