/*
 * Reads the eight bytes at pSrc as a double, with no value conversion.
 */
using CanEditor.Src.File.DataForm.CanMainPW4001;

namespace CanEditor.Src.Lib {
    partial class Memory {
        public unsafe static double GetDecimalData(FormCanMainPW4001.DtDecimalData* pSrc) {
            return *(double*)pSrc;
        }
    }
}
