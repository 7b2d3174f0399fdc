using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    /// <summary>
    /// 主观题试卷分卷和知识结构信息
    /// </summary>
    public class ykquizinfo
    {
        /// <summary>
        /// 考试标识
        /// </summary>
        [Key, Column(Order = 0)]
        public string ExamFlag { get; set; }
        /// <summary>
        /// 卷袋编号
        /// </summary>
        [Key, Column(Order = 1)]
        public string PackageID { get; set; }
        /// <summary>
        /// 答题分组
        /// </summary>
        [Key, Column(Order = 2)]
        public int ScrollNo { get; set; }
        /// <summary>
        /// 大分卷题型显示序号
        /// </summary>
        [Key, Column(Order = 3)]
        public int BQShowNo { get; set; }
        /// <summary>
        /// 小分卷题型显示序号
        /// </summary>
        [Key, Column(Order = 4)]
        public int SQShowNo { get; set; }
        /// <summary>
        /// 试卷题号
        /// </summary>
        public string QuizID { get; set; }
        /// <summary>
        /// 试卷题型名称
        /// </summary>
        public string QuizTypeName { get; set; }
        /// <summary>
        /// 试卷题型内容
        /// </summary>
        public string QuizContent { get; set; }
        /// <summary>
        /// 预估时间
        /// </summary>
        public string QuizYuGuTime { get; set; }
        /// <summary>
        /// 试卷难度
        /// </summary>
        public string QuizYuGuNan { get; set; }

        /// <summary>
        /// 外键考试标识
        /// </summary>
        [ForeignKeyAttribute("ExamFlag")]
        public virtual examtask examtask { get; set; }
    }
}
