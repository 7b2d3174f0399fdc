using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    /// <summary>
    /// 知识点结构表
    /// </summary>
    public class knowledge
    {
        /// <summary>
        /// 考试标识
        /// </summary>
        [Key, Column(Order = 0)]
        public string ExamFlag { get; set; }
        /// <summary>
        /// 考试编号
        /// </summary>
        [Key, Column(Order = 1)]
        public string ExamID { get; set; }
        /// <summary>
        /// 卷袋编号
        /// </summary>
        [Key, Column(Order = 2)]
        public string PackageID { get; set; }
        /// <summary>
        /// 答题分组
        /// </summary>
        [Key, Column(Order = 3)]
        public int ScrollNo { get; set; }
        /// <summary>
        /// 大分卷题型显示序号
        /// </summary>
        [Key, Column(Order = 4)]
        public int BQShowNo { get; set; }
        /// <summary>
        /// 小分卷题型显示序号
        /// </summary>
        [Key, Column(Order = 5)]
        public int SQShowNo { get; set; }
        /// <summary>
        /// 知识点编号
        /// </summary>
        [Key, Column(Order = 6)]
        public int KnIndex { get; set; }
        /// <summary>
        /// 知识点顺序
        /// </summary>
        public string KnOrder { get; set; }
        /// <summary>
        /// 知识点标签
        /// </summary>
        public string KnName { get; set; }
        /// <summary>
        /// 考生实际知识点得分
        /// </summary>
        public double? StuKnMark { get; set; }
        /// <summary>
        /// 知识点总分
        /// </summary>
        public double? KnMark { get; set; }
        /// <summary>
        /// 试卷科目
        /// </summary>
        [Key, Column(Order = 7)]
        public int SubjectID { get; set; }

        /// <summary>
        /// 外键考试标识考试编号卷袋编号答题分组大分卷题型显示序号小分卷题型显示序号试卷科目
        /// </summary>
        [ForeignKeyAttribute("ExamFlag,ExamID,PackageID,ScrollNo,BQShowNo,SQShowNo,SubjectID")]
        public virtual resultdetail resultdetail { get; set; }
    }
}
