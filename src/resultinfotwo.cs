/*
 * Maps a per-student exam result row keyed by (ExamFlag, ExamID), holding times, IP, marks and a
 * status code that links to codecurrent, while the same key pair links to a studentback row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class resultinfotwo
    {
        [Key]
        [Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 1)]
        public string ExamID { get; set; }
        public string StuID { get; set; }
        public string StuName { get; set; }
        public int? UESceneID { get; set; }
        public string UESceneDate { get; set; }
        public string UStartTime { get; set; }
        public string UEndTime { get; set; }
        /// <summary>
        /// Non-nullable foreign key, so every row needs a status code.
        /// </summary>
        public int CurrCode { get; set; }
        /// <summary>
        /// Backs IFHe so objects created in code start at 0 before any value is loaded or set.
        /// </summary>
        private int ifhe = 0;
        public string IpAddr { get; set; }
        public string WSDirect { get; set; }
        public double? ZmarkOld { get; set; }
        public double? Zmark { get; set; }
        public int SubjectNumber { get; set; }
        public int IFHe { get { return ifhe; } set { ifhe = value; } }

        [ForeignKey("CurrCode")]
        public virtual codecurrent codecurrent { get; set; }
        [ForeignKey("ExamFlag,ExamID")]
        public virtual studentback studentback { get; set; }
    }
}
