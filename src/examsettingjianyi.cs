/*
 * Entity Framework entity holding the settings for one exam task, keyed by ExamFlag, which is also
 * its foreign key to examtask.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class examsettingjianyi
    {
        [Key]
        public string ExamFlag { get; set; }
        public int ExamTime { get; set; }
        public string LoginType { get; set; }
        public string IFShowScore { get; set; }
        public string IFCheckScene { get; set; }
        public string IFSelectScroll { get; set; }
        public string IFRepeatedExam { get; set; }
        public string IFShowMarkDetail { get; set; }
        public string IFAllowScore { get; set; }

        /// <summary>
        /// Because the key and the foreign key are the same column, each examtask can have at most
        /// one row of these settings.
        /// </summary>
        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
    }
}
