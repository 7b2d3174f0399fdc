/*
 * Entity holding one judgement result for each judge point of a student's big question, keyed by
 * seven columns and linked to its bigquesdetail row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class judgeresult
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
        [Key, Column(Order = 5)]
        public int JudgePointOrder { get; set; }
        public string JudgePointName { get; set; }
        public string JudgeResult { get; set; }
        public string JudgeUser { get; set; }
        public string TimeStamp { get; set; }
        /// <summary>
        /// SubjectID is declared after the non-key fields but still takes key position 6, because
        /// Column Order rather than declaration order sets its place in the key.
        /// </summary>
        [Key, Column(Order = 6)]
        public int SubjectID { get; set; }

        /// <summary>
        /// Uses six of the seven key columns and leaves out JudgePointOrder, so several results can
        /// point at the same bigquesdetail.
        /// </summary>
        [ForeignKey("ExamFlag,ExamID,PackageID,ScrollNo,BQShowNo,SubjectID")]
        public virtual bigquesdetail bigquesdetail { get; set; }
    }
}
