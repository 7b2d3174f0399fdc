/*
 * Entity describing one judge point of a big question in a package, with its name, quiz path, type
 * and content, and no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class judgesetting
    {
        /// <summary>
        /// Unlike judgeresult, this key has no ExamID or SubjectID, so one setting row covers a
        /// package's judge point rather than a single student.
        /// </summary>
        [Key,Column(Order=0)]
        public string ExamFlag { get; set; }
        [Key,Column(Order=1)]
        public string PackageID { get; set; }
        [Key,Column(Order=2)]
        public int ScrollNo { get; set; }
        [Key,Column(Order=3)]
        public int BQShowNo { get; set; }
        [Key,Column(Order=4)]
        public int JudgePointOrder { get; set; }
        public string JudgePointName { get; set; }
        public string BQName { get; set; }
        public string QuizPathName { get; set; }
        public int JudgeType { get; set; }
        public string JudgeContent { get; set; }
    }
}
