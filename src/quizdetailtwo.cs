/*
 * Entity for one small question inside a big question of a student's exam package, keyed by seven
 * columns and linked by that whole key to a resultdetailtwo row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class quizdetailtwo
    {
        [Key,Column(Order=0)]
        public string ExamFlag { get; set; }
        [Key,Column(Order=1)]
        public string ExamID { get; set; }
        [Key,Column(Order=2)]
        public string PackageID { get; set; }
        [Key,Column(Order=3)]
        public int ScrollNo { get; set; }
        [Key,Column(Order=4)]
        public int BQShowNo { get; set; }
        [Key, Column(Order = 5)]
        public int SQShowNo { get; set; }
        public string QuizID { get; set; }
        /// <summary>
        /// Nullable, so a missing time limit is stored as null rather than zero.
        /// </summary>
        public int? LimitUseTime { get; set; }
        public string TypewriteSpeed { get; set; }
        [Key,Column(Order=6)]
        public int SubjectID { get; set; }
        public string SubjectName { get; set; }

        /// <summary>
        /// Lists all seven key columns in key order, so the related resultdetailtwo must carry
        /// exactly the same composite key values.
        /// </summary>
        [ForeignKey("ExamFlag,ExamID,PackageID,ScrollNo,BQShowNo,SQShowNo,SubjectID")]
        public virtual resultdetailtwo resultdetailtwo { get; set; }
    }
}
