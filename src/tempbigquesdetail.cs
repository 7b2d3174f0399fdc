/*
 * Entity attaching a JudgeUser to one big question of an exam package; its six-part key has the
 * same properties as the foreign key to bigquesdetail.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class tempbigquesdetail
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
        public string JudgeUser { get; set; }
        [Key, Column(Order = 5)]
        public int SubjectID { get; set; }

        /// <summary>
        /// All six key properties are listed here in the same order as the key, so each row refers
        /// to exactly one bigquesdetail row and shares its key.
        /// </summary>
        [ForeignKey("ExamFlag,ExamID,PackageID,ScrollNo,BQShowNo,SubjectID")]
        public virtual bigquesdetail bigquesdetail { get; set; }
    }
}
