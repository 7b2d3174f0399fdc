/*
 * Entity Framework entity for one scored question in an examinee's result, keyed by seven parts
 * and tied to its resultinfo parent by ExamFlag and ExamID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Xml.Serialization;


using System.Data.Entity;

namespace kwSystemModel.Models
{
    public class resultdetail
    {
        [Column(Order=0)]
        [Key]
        public string ExamFlag { get; set; }//'编号标识',
        [Column(Order=1)]
        [Key]
        public string ExamID { get; set; }//'考生编号',
        [Column(Order = 2)]
        [Key]
        public string PackageID { get; set; }//'试卷编号',
        [Column(Order = 3)]
        [Key]
        public int ScrollNo { get; set; }//'试卷方案号',
        [Key]
        [Column(Order = 4)]
        public int BQShowNo { get; set; }//'部分编号',
        public string BQName { get; set; }//'部分名称',
        public string QuizTypeName { get; set; }//'题型名称',
        [Key]
        [Column(Order = 5)]
        public int SQShowNo { get; set; }//'试卷序号',
        public string QuizID { get; set; }//'试卷题目ID',
        public double? FullMark { get; set; }//'满分',
        public double? Mark { get; set; }//'得分',
        public string Answer { get; set; }//'标准答案',
        public string StuAnswer { get; set; }//'学生答案',
        public double? AnswerTime { get; set; }//'答题时间',
        /// <summary>
        /// SubjectID is declared last, but its Column order 6 makes it the seventh key part,
        /// because EF orders the key by these numbers and not by declaration order.
        /// </summary>
        [Key]
        [Column(Order = 6)]
        public int SubjectID { get; set; }//'学科编号',
        public string SubjectName { get; set; }//'学科名称',
        /// <summary>
        /// The first two key parts double as the composite foreign key, so each detail row points
        /// to the resultinfo with the same ExamFlag and ExamID pair.
        /// </summary>
        [ForeignKey("ExamFlag,ExamID")]
        public virtual resultinfo resultinfo { get; set; }
    }
}
