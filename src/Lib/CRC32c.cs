/*
 * Computes a table-driven 32-bit CRC over byte arrays and over the payload of a data file. A
 * static constructor builds the lookup table once. An instance accumulates a running value through
 * Update calls, from Reset to ComputeFinal, and Compute wraps that sequence for one array.
 * CalcCRC32cFromFile hashes the file payload and can rewrite the stored checksum, and GetFileCRC32
 * reads the stored value back for comparison.
 */
using System;
using CanEditor.Src.File;

namespace CanEditor.Src.Lib {
    class CRC32c {

        /// <summary>
        /// Entry n is the register left after shifting byte value n through eight right-shift steps
        /// with the polynomial.
        /// </summary>
        private static readonly uint[] Table;
        private const uint Polynomial = 0x1EDC6F41u;

        static CRC32c() {
            Table = new uint[256];
            for (uint i = 0; i < 256; i++) {
                uint entry = i;
                for (int j = 0; j < 8; j++) {
                    if ((entry & 1) == 1) {
                        entry = Polynomial ^ (entry >> 1);
                    }
                    else {
                        entry = entry >> 1;
                    }
                    // This runs on every inner pass, so the value kept is the one left after the
                    // eighth shift.
                    Table[i] = entry;
                }
            }
        }

        /// <summary>
        /// The running register persists across Update calls, so a reused instance must be Reset
        /// before it hashes new data.
        /// </summary>
        private uint crc = 0xFFFFFFFFu;

        public void Reset() {
            crc = 0xFFFFFFFFu;
        }

        /// <summary>
        /// For each byte, the low register byte XOR the input byte picks a table entry, which is
        /// XORed with the register shifted right by 8. A range past the array end throws partway
        /// through, after the bytes already read have changed the register.
        /// </summary>
        public void Update(byte[] data, int offset, int length) {
            for (int i = offset; i < offset + length; i++) {
                byte ind = (byte)(crc ^ data[i]);
                crc = (crc >> 8) ^ Table[ind];
            }
        }

        public uint ComputeFinal() {
            return ~crc;
        }

        /// <summary>
        /// A fresh instance means no state carries over between calls; an empty array yields
        /// ~0xFFFFFFFF, which is 0.
        /// </summary>
        public static uint Compute(byte[] data) {
            var c = new CRC32c();
            c.Update(data, 0, data.Length);
            return c.ComputeFinal();
        }


        //pathで指定したファイルからCRC32cを算出する（CeSetDataまるまる格納のファイル）
        //isOverrideがtrueならファイル内情報も書き換える
        public static uint CalcCRC32cFromFile(string path, bool isOverride) {
            // Layout: a 16-byte header, then a 16-byte block whose first 4 bytes hold the CRC,
            // then the payload. Only the payload is hashed. A file shorter than 32 bytes makes the
            // payload length negative and throws; CheckFile.CheckFileHeader refuses such a file first.
            uint calcCRC;

            byte[] data = FileIo.ReadBin(path);
            byte[] csHead = new byte[16];
            byte[] csCRC = new byte[16];
            byte[] pureData = new byte[data.Length - 16 - 16];


            Array.Copy(data, csHead, csHead.Length);
            Array.Copy(data, 32, pureData, 0, pureData.Length);

            calcCRC = CRC32c.Compute(pureData);

            if (isOverride) {
                // BitConverter uses machine byte order; only the first 4 of the 16 block bytes get
                // the value and the other 12 are written as zeros.
                byte[] newCrc = BitConverter.GetBytes(calcCRC);
                Array.Copy(newCrc, csCRC, newCrc.Length);

                FileIo.WriteBin(path, csHead, false);
                FileIo.WriteBin(path, csCRC, true);
                FileIo.WriteBin(path, pureData, true);
            }


            return calcCRC;
        }

        public static uint GetFileCRC32(string path) {
            byte[] data = FileIo.ReadBin(path);
            byte[] crc = new byte[4];
            uint fileCRC;

            // Bytes 16 to 19 are where CalcCRC32cFromFile stores the checksum; a file shorter than
            // 20 bytes throws here.
            Array.Copy(data, 16, crc, 0, crc.Length);
            fileCRC = BitConverter.ToUInt32(crc, 0);

            return fileCRC;
        }
    }
}
