/*
 * Defines fixed-size marshaled headers for keyboard-log records; each carries only identifiers and
 * two lengths, not the log bytes themselves.
 */
using System.Runtime.InteropServices;

namespace kwSystemModel.Models
{
    //键盘记录
    public struct ResultLogInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)] public byte[] testflag;	  //考试批次号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamineeID;   //考生号
        public int Loglength;                                   //键盘记录实际大小
        public int Encryptlength;                               //键盘记录密文大小
    }
    //易考专用键盘记录
    public struct ResultLogInfo_YiKao
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)] public byte[] testflag;	  //考试批次号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamineeID;   //考生号
        /// <summary>
        /// Inserting this int moves the two lengths from offsets 64 and 68 to 68 and 72, and the
        /// struct grows from 72 to 76 bytes.
        /// </summary>
        public int SubjectID;      //科目
        public int Loglength;                                   //键盘记录实际大小
        public int Encryptlength;                               //键盘记录密文大小
    }
}
