using CanEditor.Src.Config;
using CanEditor.Src.Lib;

namespace CanEditor.Src.SubForms.DIAG
{
    /// <summary>
    /// One diagnostic preset: the PID (one byte), the name, unit, byte order and value type, and
    /// the reply byte count, the used bytes and the scaling as the texts the edit fields show.
    /// </summary>
    public class DiagPreset
    {
        private uint m_Pid;
        public string m_Name;
        public string m_Unit;
        public ConfigCanInput.EEndianType m_Endian;
        public ConfigCanInput.EValType m_ValType;
        public string m_RetByteNum;
        public string m_RetStart;
        public string m_RetTerm;
        public string m_Factor;
        public string m_Offset;

        public DiagPreset(uint pid, string name, string unit, ConfigCanInput.EEndianType endian, ConfigCanInput.EValType valType,
            string retByteNum, string retStart, string retTerm, string factor, string offset)
        {
            m_Pid = pid;
            m_Name = name;
            m_Unit = unit;
            m_Endian = endian;
            m_ValType = valType;
            m_RetByteNum = retByteNum;
            m_RetStart = retStart;
            m_RetTerm = retTerm;
            m_Factor = factor;
            m_Offset = offset;
        }

        /// <summary>
        /// The PID under the current measurement type: OBD on UDS asks for the DID F4xxh, e.g.
        /// PID 42h gives DID F442h; OBD II asks for the PID itself.
        /// </summary>
        public uint GetPid()
        {
            return GetPid(MainForm.GetConfP().GetCanP().GetCanDIAG().GetMeasType());
        }

        private uint GetPid(ConfigCanDIAG.DiagMeasType type)
        {
            return (type == ConfigCanDIAG.DiagMeasType.J1979_2) ? (0xF400 | m_Pid) : m_Pid;
        }

        /// <summary>
        /// True when the fields describe this preset: the PID under the measurement type, the byte
        /// order and type, and the reply bytes and scaling compared as numbers ("1.0" equals "1").
        /// The name and unit are not compared.
        /// </summary>
        public bool CheckPreset(DiagPreset fields, ConfigCanDIAG.DiagMeasType type)
        {
            return (fields.m_Pid == GetPid(type)) &&
                (fields.m_Endian == m_Endian) &&
                (fields.m_ValType == m_ValType) &&
                IsSameNum(fields.m_RetByteNum, m_RetByteNum) &&
                IsSameNum(fields.m_RetStart, m_RetStart) &&
                IsSameNum(fields.m_RetTerm, m_RetTerm) &&
                IsSameNum(fields.m_Factor, m_Factor) &&
                IsSameNum(fields.m_Offset, m_Offset);
        }

        /// <summary>
        /// A text that does not parse matches nothing.
        /// </summary>
        private static bool IsSameNum(string text, string presetText)
        {
            double val = 0;
            double presetVal = 0;
            return StrParse.ToNum(text, ref val) && StrParse.ToNum(presetText, ref presetVal) && (val == presetVal);
        }
    }
}
