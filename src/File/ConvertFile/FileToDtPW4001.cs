/*
 * Reads the fixed-layout binary records of a loaded file back into the configuration objects
 * reached through MainForm.GetConfP(), mirroring the DtToCes writers field by field. ConvSetBin
 * walks the four SYSTEM_* parts in turn. ConvCanAppData handles the CAN_EDITOR record, and for
 * each DIAG item it rebuilds the preset index by matching the item's fields against a
 * DiagPresetList. Strings are decoded from fixed-size Shift-JIS or UTF-16 slots. Stored IDs are
 * split into a frame format and a bare ID, and packed output words are split into calc item,
 * output flag and ID. Raw bytes are cast straight to the matching enums before they reach the
 * setters.
 */
using System;
using CanEditor.Src.Config;
using CanEditor.Src.File.DataForm;
using CanEditor.Src.File.DataForm.CanMainPW4001;
using CanEditor.Src.Lib;
using CanEditor.Src.SubForms.DIAG;

namespace CanEditor.Src.File.ConvertFile {

    /// <summary>
    /// The reverse of DtToCes: file sections into the settings. The SYSTEM_* sections are loaded
    /// whole (the caller checks ELoadItem.CanMain); in the CAN_EDITOR section PcSet selects the
    /// application settings (ConfigBase), Target the instrument name and serial and CanMain the
    /// DIAG settings.
    /// </summary>
    internal class FileToDtPW4001 {

        /// <summary>
        /// Holds no state: every method writes straight into the shared configuration.
        /// </summary>
        public FileToDtPW4001() {
        }

        //--------------------------------------------------------------
        // 読み出し補助
        //--------------------------------------------------------------
        private static unsafe string GetSJis(byte* pSrc, uint byteSize) {
            // Decodes a byteSize-byte slot. The size must equal the one DtToCes.SetSJis used for
            // the same field, or the text and the following fields would be misread.
            return StrParse.BinToStr((IntPtr)pSrc, (int)byteSize, "SJIS");
        }

        private static unsafe string GetUtf16(char* pSrc, int charSize) {
            // A slot of charSize characters spans charSize*2 bytes.
            return StrParse.BinToStr((IntPtr)pSrc, charSize * 2, "UTF16");
        }

        private static ConfigCan.FrameFormat GetFormat(uint id) {
            // Reports Extended when the ExpBit flag is set, otherwise Standard. GetId clears the
            // same bit, so an extended ID 0x100 written by GetIdWithFormat comes back as
            // ExtendedID and 0x100.
            return (0 != (id & (uint)Constants.EId.ExpBit)) ? ConfigCan.FrameFormat.ExtendedID : ConfigCan.FrameFormat.StandardID;
        }

        private static uint GetId(uint id) {
            return id & ~(uint)Constants.EId.ExpBit;
        }

        //--------------------------------------------------------------
        public unsafe void ConvSetBin(FormCanMainPW4001* pSrc, LoadConfig.ELoadItem loadItem) {
            // The four parts write different configuration areas (CAN, interval, licence, UDF), so
            // none of them depends on another having run first.
            ConvSystemCan(&pSrc->m_Can, loadItem);
            ConvSystemCommon(&pSrc->m_Common, loadItem);
            ConvSystemMisc(&pSrc->m_Misc, loadItem);
            ConvSystemUdf(&pSrc->m_Udf, loadItem);
        }

        //--------------------------------------------------------------
        // SYSTEM_CAN
        //--------------------------------------------------------------
        public unsafe void ConvSystemCan(FormCanMainPW4001.DtCanAll* pSrc, LoadConfig.ELoadItem loadItem) {
            ConfigCan can = MainForm.GetConfP().GetCanP();

            ConfigCanPort port = can.GetCanPort();
            // The inverse of SetCanInterface: bytes are cast back to enums, and any nonzero iso or
            // terminator byte means true.
            port.SetInterface((LgDtPW4001.ModeCAN_)pSrc->port.mode);
            port.SetISO(0 != pSrc->port.iso);
            port.SetTerminator(0 != pSrc->port.terminator);
            port.SetBitrate((LgDtPW4001.SpeedCAN_)pSrc->port.bitrate);
            port.SetBitrateFd((LgDtPW4001.FDArbitrationSpeedCAN_)pSrc->port.bitrateFd);
            port.SetSampPoint(pSrc->port.sampPoint);
            port.SetDataBitrate((LgDtPW4001.FDDataSpeedCAN_)pSrc->port.dataBitrate);
            port.SetDataSampPoint(pSrc->port.dataSampPoint);

            ConfigCanInput input = can.GetCanInput();
            FormCanMainPW4001.DtCanSigOne* pSig = (FormCanMainPW4001.DtCanSigOne*)pSrc->sig;
            // All kMaxSig slots are overwritten, so every current signal setting is replaced by
            // the file's record, including disabled ones.
            for (int i = 0; i < FormCanMainPW4001.kMaxSig; i++, pSig++) {
                input.SetEnable(i, (LgDt.OnOff)pSig->enable);
                input.SetStore(i, 0 != pSig->store);
                input.SetItemType(i, (ConfigCanInput.EItemType)pSig->type);
                input.SetFormat(i, GetFormat(pSig->id));
                input.SetId(i, GetId(pSig->id));
                input.SetStartBit(i, pSig->startBit);
                input.SetDataLen(i, pSig->len);
                input.SetEndian(i, (ConfigCanInput.EEndianType)pSig->endian);
                input.SetValType(i, (ConfigCanInput.EValType)pSig->valType);
                input.SetInputType(i, (ConfigCanInput.EInputType)pSig->inputType);
                input.SetDiagReqNo(i, (LgDtPW4001.InputItemCAN_)pSig->diagReqNo);
                input.SetRatio(i, Memory.GetDecimalData(&pSig->ratio));
                input.SetOffset(i, Memory.GetDecimalData(&pSig->offset));
                input.SetSigName(i, GetSJis(pSig->name, LgDtPW4001.lengthCharSigName));
                input.SetUnit(i, GetSJis(pSig->unit, LgDtPW4001.lengthChar));
            }

            ConfigCanEvent ev = can.GetCanEvent();
            FormCanMainPW4001.DtCanEventOne* pEv = (FormCanMainPW4001.DtCanEventOne*)pSrc->evt;
            for (int i = 0; i < FormCanMainPW4001.kMaxEvent; i++, pEv++) {
                ev.SetEnable(i, (LgDt.OnOff)pEv->enable);
                ev.SetFrame(i, GetFormat(pEv->id));
                ev.SetId(i, GetId(pEv->id));
                // The DLC and the data length are restored as two separate values, and all 8 data
                // words of each event are restored.
                ev.SetDlc(i, pEv->dlc);
                ev.SetDataLen(i, pEv->dataLen);
                ev.SetTiming(i, (ConfigCanEvent.ETiming)pEv->timing);
                for (int d = 0; d < 8; d++) {
                    ev.SetData(i, d, ((ulong*)pEv->data)[d]);
                }
            }

            ConfigCanOutMsg outMsg = can.GetCanOutMsg();
            FormCanMainPW4001.DtCanOutOne* pOut = (FormCanMainPW4001.DtCanOutOne*)pSrc->outMsg;
            for (int i = 0; i < LgDtPW4001.kMaxNumCanMeasOutputEdit; i++, pOut++) {
                // Rebuilds the 16-bit calc item from the low byte in item and the bits of id above
                // kItemHighShift. For example, item 0x23 with 0x01 above the shift gives 0x0123.
                // The output flag and the ID below are taken with the same kOutputBit and kIdMask
                // constants that DtToCes used.
                uint item = pOut->item | ((pOut->id >> FormCanMainPW4001.DtCanOutOne.kItemHighShift) << 8);
                outMsg.SetCalcItem(i, (ConfigCanOutMsg.CalcItemType)item);
                outMsg.SetOutput(i, 0 != (pOut->id & FormCanMainPW4001.DtCanOutOne.kOutputBit));
                outMsg.SetId(i, pOut->id & FormCanMainPW4001.DtCanOutOne.kIdMask);
            }
            outMsg.SetFormat((LgDtPW4001.FormatCAN_)pSrc->outFormat);
            outMsg.SetStartId(pSrc->outStartId);
            outMsg.SetInterval((LgDtPW4001.IntervalCAN_)pSrc->outInterval);
            outMsg.SetSendNum(pSrc->outSendNum);
            outMsg.SetEndian((LgDtPW4001.ByteOrderCAN_)pSrc->outEndian);
        }

        //--------------------------------------------------------------
        // SYSTEM_COMMON / SYSTEM_MISC / SYSTEM_UDF
        //--------------------------------------------------------------
        public unsafe void ConvSystemCommon(FormCanMainPW4001.DtCommonAll* pSrc, LoadConfig.ELoadItem loadItem) {
            // The update-rate byte is cast directly to EInterval.
            MainForm.GetConfP().GetPw4001P().SetIntvl((ConfigPw4001Base.EInterval)pSrc->updRt);
        }

        public unsafe void ConvSystemMisc(FormCanMainPW4001.DtMiscAll* pSrc, LoadConfig.ELoadItem loadItem) {
            MainForm.GetConfP().GetPw4001P().SetLisence(pSrc->lisence);
        }

        public unsafe void ConvSystemUdf(FormCanMainPW4001.DtUdfAll* pSrc, LoadConfig.ELoadItem loadItem) {
            ConfigPw4001Base pw = MainForm.GetConfP().GetPw4001P();
            // The DtUdfAll record is read from its start as kMaxUdf consecutive DtUdfOne records.
            FormCanMainPW4001.DtUdfOne* pUdf = (FormCanMainPW4001.DtUdfOne*)pSrc;
            for (int i = 0; i < FormCanMainPW4001.kMaxUdf; i++, pUdf++) {
                pw.SetUdfName(i, GetSJis(pUdf->name, LgDtPW4001.lengthCharSigName));
                pw.SetUdfUnit(i, GetSJis(pUdf->unit, LgDtPW4001.lengthChar));
            }
        }

        //--------------------------------------------------------------
        // CAN_EDITOR
        //--------------------------------------------------------------
        public unsafe void ConvCanAppData(CanApp.FormCanApp* pSrc, LoadConfig.ELoadItem loadItem) {
            CanApp.FormCanApp.AppSystem* pSys = &pSrc->m_AppSystem;
            ConfigBase conf = MainForm.GetConfP().GetBaseP();

            // loadItem is a flag set: any combination of PcSet, Target and CanMain applies only
            // the matching blocks, and a value holding none of them changes nothing here.
            if ((loadItem & LoadConfig.ELoadItem.PcSet) != 0) {
                conf.SetLanguage((ConfigBase.ELanguage)pSys->m_language);
                conf.SetInterface((ConfigBase.EIfTypes)pSys->m_interface);
                conf.SetIp(GetUtf16(pSys->m_ipStr, CanApp.kMaxStrIpNamePNull));
                conf.SetLanPort(pSys->m_lanPort);
                conf.SetUsbPort(pSys->m_usbPort);
                conf.SetTitle(GetUtf16(pSys->m_title, CanApp.FormCanApp.kMaxStrDataMemoPNull));
                conf.SetNotDisp((LgDt.OnOff)pSys->m_notDisp);
                conf.SetDeciDigit(pSys->m_Digit);
                conf.SetDispFormat((ConfigBase.DispFormat)pSys->m_DispFormat);
                conf.SetSendUpper(pSys->m_SendUpper);
                conf.SetDbcComment((LgDt.OnOff)pSys->m_DbcComment);
                conf.SetDbcChRng((LgDt.OnOff)pSys->m_DbcChRng);
                conf.SetDbcCode((ConfigBase.DbcCode)pSys->m_DbcCode);
                conf.SetFilterMessage(GetUtf16(pSys->m_fltMsg, CanApp.kMaxStrFilterPNull));
                conf.SetFilterSignal(GetUtf16(pSys->m_fltSig, CanApp.kMaxStrFilterPNull));
                conf.SetFilter((ConfigBase.EFilter)pSys->m_flt);
                conf.SetFilterCondition((ConfigBase.EFilterCond)pSys->m_fltCondition);
                conf.SetFilterDistinction((ConfigBase.EFilterDistinction)pSys->m_fltDistinction);
            }
            if ((loadItem & LoadConfig.ELoadItem.Target) != 0) {
                ConfigPw4001Base pw = MainForm.GetConfP().GetPw4001P();
                pw.SetName(GetUtf16(pSys->m_model, CanApp.kMaxStrTargetModelNamePNull));
                pw.SetSerial(GetUtf16(pSys->m_serial, CanApp.kMaxStrTargetSerialPNull));
            }
            if ((loadItem & LoadConfig.ELoadItem.CanMain) != 0) {
                ConvCanDiag(&pSys->m_Diag);
            }
        }

        private unsafe void ConvCanDiag(CanApp.FormCanApp.DtCanDiagAll* pAll) {
            ConfigCanDIAG diag = MainForm.GetConfP().GetCanP().GetCanDIAG();
            // A new preset list is built on every call and is used only for the index lookups
            // below.
            DiagPresetList presetList = new DiagPresetList();

            // The measurement type is set before the loop because each item's preset lookup reads
            // diag.GetMeasType().
            diag.SetMeasType((ConfigCanDIAG.DiagMeasType)pAll->measType);
            diag.SetInterval((ConfigCanDIAG.EInterval)pAll->interval);

            CanApp.FormCanApp.DtCanDiagOne* pOne = (CanApp.FormCanApp.DtCanDiagOne*)pAll->m_DiagAll;
            for (int i = 0; i < LgDtPW4001.kMaxNumDiagItem; i++, pOne++) {
                diag.SetEnable(i, (LgDt.OnOff)pOne->enable);
                diag.SetFormat(i, (ConfigCan.FrameFormat)pOne->format);
                diag.SetID(i, pOne->idToEcu);
                diag.SetAuto(i, (LgDt.OnOff)pOne->auto);
                diag.SetIDtoPw(i, pOne->idToPw);
                diag.SetPID(i, pOne->id);
                // Name and unit are read back through diag just below, so they must be set before
                // the preset is searched.
                diag.SetName(i, GetSJis(pOne->name, CanApp.FormCanApp.DtCanDiagOne.lengthCharName));
                diag.SetUnit(i, GetSJis(pOne->unit, CanApp.FormCanApp.DtCanDiagOne.lengthCharUnit));
                diag.SetEndian(i, (ConfigCanInput.EEndianType)pOne->byteOrder);
                diag.SetValType(i, (ConfigCanInput.EValType)pOne->valType);
                diag.SetRetByte(i, pOne->retByteNum);
                diag.SetRetStart(i, pOne->useStart);
                diag.SetRetTerm(i, pOne->useEnd);
                diag.SetRatio(i, Memory.GetDecimalData(&pOne->factor));
                diag.SetOffset(i, Memory.GetDecimalData(&pOne->offset));

                // The file holds no preset: find it from the fields as the DIAG dialog does (OBD II
                // shows only the low PID byte).
                uint pid = (diag.GetMeasType() == ConfigCanDIAG.DiagMeasType.J1979_2) ? pOne->id : (pOne->id & 0xFF);
                // For example, a stored id 0x0105 under a type other than J1979_2 gives pid 0x05.
                // The numeric fields are compared as strings: the byte counts use decimal
                // ToString, and ratio and offset use ConfigCanDIAG's formatters.
                DiagPreset fields = new DiagPreset(pid, diag.GetName(i), diag.GetUnit(i), diag.GetEndian(i), diag.GetValType(i),
                    pOne->retByteNum.ToString(), pOne->useStart.ToString(), pOne->useEnd.ToString(),
                    ConfigCanDIAG.GetRatioStr(diag.GetRatio(i)), ConfigCanDIAG.GetOffsetStr(diag.GetOffset(i)));
                // The index that SearchIdx returns is cast straight to EPreSet, and what it gives
                // when nothing matches is decided inside DiagPresetList.
                diag.SetPreset(i, (ConfigCanDIAG.EPreSet)presetList.SearchIdx(fields));
            }
        }
    }
}
