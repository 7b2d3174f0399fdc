/*
 * Defines three fixed-size log records for exam-session events, laid out for the interop marshaler
 * in declaration order with ints aligned to four bytes. SceneLog is the base form, and
 * SceneLogYikao and SceneLog_YiKao repeat its fields and add SubjectID and SubjectName just before
 * Reserve. Because the additions come after LastCode, all three structs share every offset up to
 * LastCode but place Reserve differently. Code that reads a record must pick the struct that
 * matches the layout it was written with.
 */
using System.Runtime.InteropServices;

namespace kwSystemModel.Models
{
    public struct SceneLog
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)] public byte[] testflag;		  //考试批次号
        /// <summary>
        /// testflag ends at 21, so SeqNo is padded to offset 24.
        /// </summary>
        public int SeqNo;                                                                     //序号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)] public byte[] TeachName;        //考场名称
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamineeID;       //考生号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamineeName;     //姓名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] SchoolName;      //学校名称
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamDateTime;     //考试日期时间
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)] public byte[] TestCCID;         //班号
        /// <summary>
        /// TestCCID ends at 224, a multiple of four, so CodeID starts there without padding and
        /// ends at 228.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] CodeID;            //考试流程码_[编码_最后操作时间]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] Approach;         //操作方式信息_[方式描述]
        /// <summary>
        /// Approach ends at 269, so AnotherExam is padded to 272; likewise ProDateTime ends at 307
        /// and delay starts at 308.
        /// </summary>
        public int AnotherExam;                                                               //补考标志
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)] public byte[] ProDateTime;      //处理时间
        public int delay;                                                                     //考试delay机时
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 257)] public byte[] Remark;        //备注
        /// <summary>
        /// Remark ends at 569, so LastCode sits at 572, the last offset shared by all three log
        /// structs.
        /// </summary>
        public int LastCode;                                                                  //最后状态码
        /// <summary>
        /// Reserve fills offsets 576 to 755, so SceneLog totals 756 bytes with no trailing padding.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 180)] public byte[] Reserve;         //预留字段
    }

    /// <summary>
    /// Matches SceneLog through LastCode and adds the subject fields; Reserve ends at 801, so three
    /// trailing padding bytes make 804 in all.
    /// </summary>
    public struct SceneLogYikao
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)] public byte[] testflag;           //考试批次号
        public int SeqNo;              //序号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)] public byte[] TeachName;          //考场名称
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamineeID;         //考生号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamineeName;       //姓名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] SchoolName;         //学校名称
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamDateTime;       //考试日期时间
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)] public byte[] TestCCID;           //班号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] CodeID;              //考试流程码_[编码_最后操作时间]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] Approach;           //操作方式信息_[方式描述]
        public int AnotherExam;         //补考标志
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)] public byte[] ProDateTime;        //处理时间
        public int delay;              //考试delay机时
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 257)] public byte[] Remark;          //备注
        public int LastCode;           //最后状态码
        /// <summary>
        /// SubjectID follows LastCode at 576 without padding and SubjectName fills 580 to 620, so
        /// Reserve begins at 621 instead of 576.
        /// </summary>
        public int SubjectID;          //科目        
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] SubjectName;        //科目
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 180)] public byte[] Reserve;           //预留字段
    }

    /// <summary>
    /// Field for field identical to SceneLogYikao, so both share the same 804-byte layout and bytes
    /// read as one can be read as the other.
    /// </summary>
    public struct SceneLog_YiKao
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)] public byte[] testflag;		    //考试批次号
        public int SeqNo;            //序号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)] public byte[] TeachName;         //考场名称
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamineeID;        //考生号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamineeName;      //姓名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] SchoolName;        //学校名称
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamDateTime;      //考试日期时间
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)] public byte[] TestCCID;          //班号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] CodeID;           //考试流程码_[编码_最后操作时间]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] Approach;          //操作方式信息_[方式描述]
        public int AnotherExam;       //补考标志
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)] public byte[] ProDateTime;       //处理时间
        public int delay;            //考试delay机时
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 257)] public byte[] Remark;	         //备注
        public int LastCode;         //最后状态码
        public int SubjectID;        //科目        
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] SubjectName;	      //科目
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 180)] public byte[] Reserve;	      //预留字段
    }
}
