/*
 * Builds byte images of fixed-layout structs from the PW4001 configuration. Each Get method
 * allocates unmanaged memory the marshaled size of its struct and zeroes it. It fills fields from
 * MainForm's configuration, directly or through Set helpers, then copies the struct bytes into a
 * new array of maxSize and frees the memory. Fields that no step writes stay zero in the result.
 */
using System;
using System.Runtime.InteropServices;
using CanEditor.Src.File.DataForm.CanMainPW4001;
using CanEditor.Src.Lib;

namespace CanEditor.Src.File.ConvertFile {

    public partial class DtToCes {

        public DtToCes() {
        }

        /// <summary>
        /// The CAN image is filled in this order: interface, signals, events, then messages.
        /// maxSize only sets the array length, and bytes past the struct size stay zero.
        /// </summary>
        public unsafe byte[] GetSysCanData(int maxSize) {
            int i = Marshal.SizeOf(typeof(FormCanMainPW4001.DtCanAll));
            IntPtr p = Marshal.AllocHGlobal(i);
            FormCanMainPW4001.DtCanAll* pAll = (FormCanMainPW4001.DtCanAll*)p;
            Memory.Set((byte*)p, 0, i);

            SetCanInterface(pAll);
            SetCanSigMain(pAll);
            SetCanEventMain(pAll);
            SetCanMsgMain(pAll, false);
            byte[] bs = new byte[maxSize];
            Memory.Copy(bs, p, 0, i);
            Marshal.FreeHGlobal(p);
            return bs;
        }

        public unsafe byte[] GetSysComData(int maxSize) {
            int i = Marshal.SizeOf(typeof(FormCanMainPW4001.DtCommonAll));
            IntPtr p = Marshal.AllocHGlobal(i);
            FormCanMainPW4001.DtCommonAll* pAll = (FormCanMainPW4001.DtCommonAll*)p;
            Memory.Set((byte*)p, 0, i);

            //comm par
            pAll->updRt = (byte)MainForm.GetConfP().GetPw4001P().GetIntvl();

            byte[] bs = new byte[maxSize];
            Memory.Copy(bs, p, 0, i);
            Marshal.FreeHGlobal(p);
            return bs;
        }

        public unsafe byte[] GetSysMiscData(int maxSize) {
            int i = Marshal.SizeOf(typeof(FormCanMainPW4001.DtMiscAll));
            IntPtr p = Marshal.AllocHGlobal(i);
            FormCanMainPW4001.DtMiscAll* pAll = (FormCanMainPW4001.DtMiscAll*)p;
            Memory.Set((byte*)p, 0, i);

            //lis
            pAll->lisence = (byte)MainForm.GetConfP().GetPw4001P().GetLisence();

            byte[] bs = new byte[maxSize];
            Memory.Copy(bs, p, 0, i);
            Marshal.FreeHGlobal(p);
            return bs;
        }

        /// <summary>
        /// Treats DtUdfAll as kMaxUdf DtUdfOne entries packed back to back from its start, with a
        /// stride of the marshaled DtUdfOne size. With a 16-byte entry, index 3 starts at offset
        /// 48.
        /// </summary>
        private unsafe void SetUdfMain(FormCanMainPW4001.DtUdfAll* pUdf) {
            byte* arrayP = (byte*)pUdf;

            int j = Marshal.SizeOf(typeof(FormCanMainPW4001.DtUdfOne));
            for (int i = 0; i < FormCanMainPW4001.kMaxUdf; i++) {
                SetUdfOne(i, (FormCanMainPW4001.DtUdfOne*)(arrayP + i * j));
            }
        }

        /// <summary>
        /// Follows the same allocate, zero, fill, copy and free sequence as the other images, with
        /// every user-defined entry filled by SetUdfMain.
        /// </summary>
        public unsafe byte[] GetSysUdfData(int maxSize) {
            int i = Marshal.SizeOf(typeof(FormCanMainPW4001.DtUdfAll));
            IntPtr p = Marshal.AllocHGlobal(i);
            FormCanMainPW4001.DtUdfAll* pAll = (FormCanMainPW4001.DtUdfAll*)p;
            Memory.Set((byte*)p, 0, i);

            SetUdfMain(pAll);

            byte[] bs = new byte[maxSize];
            Memory.Copy(bs, p, 0, i);
            Marshal.FreeHGlobal(p);
            return bs;
        }

    }

}
