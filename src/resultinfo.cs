/*
 * Entity for one student's exam result, keyed by exam flag and exam ID. It holds scene timing,
 * scores and status flags, and links to a codecurrent status and to the studentback record with
 * the same key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class resultinfo
    {
        [Key,Column(Order=0)]
        public string ExamFlag { get; set; }
        [Key,Column(Order=1)]
        public string ExamID { get; set; }
        public string StuID { get; set; }
        public string StuName { get; set; }
        public int? UESceneID { get; set; }
        public string UESceneDate { get; set; }
        public string UStartTime { get; set; }
        public string UEndTime { get; set; }
        public string IpAddr { get; set; }
        public string WSDirect { get; set; }
        /// <summary>
        /// Non-nullable int used as the foreign key to codecurrent, so the relationship is required
        /// and an unset value is 0.
        /// </summary>
        public int CurrCode { get; set; }
        /// <summary>
        /// The yes/no flags here are strings that default to 否, while IFHe below is an int that
        /// defaults to 0.
        /// </summary>
        private string ifError = "否";
        public string IFError { get { return ifError; } set { ifError = value; } }
        /// <summary>
        /// ZmarkOld and Zmark are both nullable, so a result row can exist before any score is
        /// recorded.
        /// </summary>
        public double? ZmarkOld { get; set; }
        public double? Zmark { get; set; }
        public string ZmarkGrade { get; set; }
        private string ifTiHuan = "否";
        public string IFTiHuan { get { return ifTiHuan; } set { ifTiHuan = value; } }
        public int SubjectNumber { get; set; }
        private int ifhe = 0;
        public int IFHe { get { return ifhe; } set { ifhe = value; } }

        [ForeignKey("CurrCode")]
        public virtual codecurrent codecurrent { get; set; }
        [ForeignKey("ExamFlag,ExamID")]
        public virtual studentback studentback { get; set; }
    }
}
