/*
 * Two entities for per-question result data: bigquesdetail stores marks for each big question of
 * an exam and links up to resultinfo by (ExamFlag, ExamID), while quizdetail stores each small
 * question's quiz and timing and links to a resultdetail row through all seven of its key columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class bigquesdetail
    {
        [Key]
        [Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 1)]
        public string ExamID { get; set; }
        [Key]
        [Column(Order = 2)]
        public string PackageID { get; set; }
        [Key]
        [Column(Order = 3)]
        public int ScrollNo { get; set; }
        [Key]
        [Column(Order = 4)]
        public int BQShowNo { get; set; }
        public string BQName { get; set; }
        /// <summary>
        /// Nullable, so a big question can exist with no full mark or score recorded.
        /// </summary>
        public double? FullMark { get; set; }
        public double? Mark { get; set; }
        /// <summary>
        /// SubjectID is declared after the marks, but Column Order 5 makes it the final key column,
        /// after BQShowNo.
        /// </summary>
        [Key]
        [Column(Order = 5)]
        public int SubjectID { get; set; }
        public string SubjectName { get; set; }

        [ForeignKey("ExamFlag,ExamID")]
        public virtual resultinfo resultinfo { get; set; }
    }

    public class quizdetail
    {
        [Key]
        [Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 1)]
        public string ExamID { get; set; }
        [Key]
        [Column(Order = 2)]
        public string PackageID { get; set; }
        [Key]
        [Column(Order = 3)]
        public int ScrollNo { get; set; }
        [Key]
        [Column(Order = 4)]
        public int BQShowNo { get; set; }
        [Key]
        [Column(Order = 5)]
        public int SQShowNo { get; set; }
        public string QuizID { get; set; }
        public int? LimitUseTime { get; set; }
        public string TypewriteSpeed { get; set; }
        [Key]
        [Column(Order = 6)]
        public int SubjectID { get; set; }
        public string SubjectName { get; set; }

        /// <summary>
        /// All seven key properties together form the foreign key, so each quizdetail row points to
        /// exactly one resultdetail.
        /// </summary>
        [ForeignKey("ExamFlag,ExamID,PackageID,ScrollNo,BQShowNo,SQShowNo,SubjectID")]
        public virtual resultdetail resultdetail { get; set; }
    }
}
