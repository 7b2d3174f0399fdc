/*
 * Entity holding one sub-question row of a student's result, with its marks and answers, keyed by
 * exam flag, exam ID, package, scroll, big-question number, sub-question number and subject.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class resultdetailtwo
    {
        [Key, Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key, Column(Order = 1)]
        public string ExamID { get; set; }
        [Key, Column(Order = 2)]
        public string PackageID { get; set; }
        [Key, Column(Order = 3)]
        public int ScrollNo { get; set; }
        [Key, Column(Order = 4)]
        public int BQShowNo { get; set; }
        public string BQName { get; set; }
        public string QuizTypeName { get; set; }
        [Key, Column(Order = 5)]
        public int SQShowNo { get; set; }
        public string QuizID { get; set; }
        /// <summary>
        /// Both marks are nullable, so a row can be stored before any score exists.
        /// </summary>
        public double? FullMark { get; set; }
        public double? Mark { get; set; }
        public string Answer { get; set; }
        public string StuAnswer { get; set; }
        [Key, Column(Order = 6)]
        public int SubjectID { get; set; }
        public string SubjectName { get; set; }

        /// <summary>
        /// The first two key parts also form the foreign key, linking every row to the
        /// resultinfotwo row with the same ExamFlag and ExamID.
        /// </summary>
        [ForeignKey("ExamFlag,ExamID")]
        public virtual resultinfotwo resultinfotwo { get; set; }
    }
}
