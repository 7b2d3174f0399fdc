/*
 * Entity naming each level of an exam task; the key combines ExamFlag and ExamLevelID, so level
 * numbers can repeat across exam flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class examlevel
    {
        [Key, Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key, Column(Order = 1)]
        public int ExamLevelID { get; set; }
        public string ExamLevelName { get; set; }

        /// <summary>
        /// ExamFlag is both the first key part and the foreign key to examtask.
        /// </summary>
        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
    }
}
