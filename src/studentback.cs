using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    /// <summary>
    /// 信息存贮表
    /// </summary>
    public class studentback
    {
        /// <summary>
        /// 考试标识
        /// </summary>
        [Key, Column(Order = 0)]
        public string ExamFlag { get; set; }
        /// <summary>
        /// 考生号
        /// </summary>
        [Key, Column(Order = 1)]
        public string ExamID { get; set; }
        /// <summary>
        /// 学号
        /// </summary>
        public string StuNo { get; set; }
        /// <summary>
        /// 考试姓名
        /// </summary>
        public string StuName { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string StuID { get; set; }
        /// <summary>
        /// 考试性别
        /// </summary>
        public string StuSex { get; set; }
        /// <summary>
        /// 考试学校
        /// </summary>
        public string SchoolID { get; set; }
        /// <summary>
        /// 考试年级
        /// </summary>
        public string GradeID { get; set; }
        /// <summary>
        /// 考试班级
        /// </summary>
        public string ClassID { get; set; }
        /// <summary>
        /// 考点考试
        /// </summary>
        public string ESiteID { get; set; }
        /// <summary>
        /// 考场编号
        /// </summary>
        public int? ERoomID { get; set; }
        /// <summary>
        /// 考场号
        /// </summary>
        public int? ESceneID { get; set; }
        /// <summary>
        /// 考场座位号
        /// </summary>
        public int? ESeatNo { get; set; }
        /// <summary>
        /// 验证码
        /// </summary>
        public string StuVerifyCode { get; set; }
        /// <summary>
        /// 考生照片
        /// </summary>
        public string StuPhotoName { get; set; }
        /// <summary>
        /// 是否有照片
        /// </summary>
        public string StuIFPrevious { get; set; }
        /// <summary>
        /// 考生照片错误反馈
        /// </summary>
        public string StuErrorFeedBack { get; set; }
        /// <summary>
        /// 是否比对标识
        /// </summary>
        public string IFCompare { get { return ifCompare; } set { ifCompare = value; } }
        /// <summary>
        /// Starts as "否" so a newly created record counts as not yet compared until a caller sets
        /// it. Readers should compare against these exact strings rather than test for null.
        /// </summary>
        private string ifCompare="否";
        /// <summary>
        /// 是否过审
        /// </summary>
        public int IFAudit { get { return ifaudit; } set { ifaudit = value; } }
        /// <summary>
        /// IFAudit is a non-nullable int that starts at 0, meaning not yet audited, so a record
        /// added without setting it always enters as unaudited.
        /// </summary>
        private int ifaudit = 0;
        /// <summary>
        /// 是否追加
        /// </summary>
        public string IFAdd { get { return ifAdd; } set { ifAdd = value; } }
        /// <summary>
        /// Defaults to "否" so a record created without setting IFAdd is treated as part of the
        /// original import rather than as an addition.
        /// </summary>
        private string ifAdd = "否";
        /// <summary>
        /// 是否学生自己录入
        /// </summary>
        public string IFStuAdd { get { return ifStuAdd; } set { ifStuAdd = value; } }
        /// <summary>
        /// Defaults to "否" so only records explicitly flagged by the student-entry path show as
        /// entered by the student. These four defaults are field initializers, so they apply to
        /// every instance built through the constructor, including those the framework materializes
        /// before column values overwrite them.
        /// </summary>
        private string ifStuAdd = "否";
        /// <summary>
        /// 时间戳
        /// </summary>
        public string TimeStamp { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int? OrderNo { get; set; }
        /// <summary>
        /// 学校考试组别
        /// </summary>
        public int? ExamLevelID { get; set; }

        /// <summary>
        /// 外键考试标识
        /// </summary>
        [ForeignKeyAttribute("ExamFlag")]
        public virtual examtask examtask { get; set; }
        /// <summary>
        /// 外键考点编号
        /// </summary>
        [ForeignKeyAttribute("ESiteID")]
        public virtual examsite examsite { get; set; }
        /// <summary>
        /// 外键考试学校
        /// </summary>
        [ForeignKeyAttribute("SchoolID")]
        public virtual school school { get; set; }
        /// <summary>
        /// 外键考点编号和考场编号
        /// </summary>
        [ForeignKeyAttribute("ESiteID,ERoomID")]
        public virtual examroom examroom { get; set; }
    }
}
