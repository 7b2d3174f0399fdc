/*
 * Defines one subject entry for an examinee as a fixed-size marshaled record, keyed by the same
 * testflag and ExamineeID arrays as the session records.
 */
using System.Runtime.InteropServices;

namespace kwSystemModel.Models
{
    /// <summary>
    /// 科目信息
    /// </summary>
    public struct ResultSubjectInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)] public byte[] testflag;	  //考试批次号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamineeID;   //考生号
        public int SubjectID;     //科目编号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] SubjectName;  //科目名称
        public int ExamTime;      //考试时间
        public int SpareExamTime; //少考时间
        public int TestNum;	      //该项目题数
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)] public byte[] Zmark;  //当前项目正负分标志串		
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 257)] public byte[] Remark;  //备注(答题信息)
        /// <summary>
        /// Remark ends at offset 414, so this int is padded to 416 and the record totals 420 bytes.
        /// </summary>
        public int MarkLongs;    //正负分字符串时间流水信息数字，此属性无需处理
    }
}
