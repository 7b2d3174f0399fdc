using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace kwSystemModel.Models
{
   /// <summary>
   /// 手工评分数据返回表
   /// </summary>
    public class inforesultback
    {
        /// <summary>
        /// 考试标识
        /// </summary>
        [Key, Column(Order=0)]
        public string ExamFlag { get; set; }
        /// <summary>
        /// 考点编号
        /// </summary>
        [Key, Column(Order = 1)]
        public string ESiteID { get; set; }
        /// <summary>
        /// 考场编号
        /// </summary>
        [Key, Column(Order = 2)]
        public int ERoomID { get; set; }
        /// <summary>
        /// 返回表返回顺序
        /// </summary>
        [Key, Column(Order = 3), DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int ResultBackID { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public string TimeStamp { get; set; }

        /// <summary>
        /// 外键考试标识 
        /// </summary>
        [ForeignKeyAttribute("ExamFlag")]
        public virtual examtask examtask { get; set; }
        /// <summary>
        /// 外键考点编号和考场编号 
        /// </summary>
        [ForeignKeyAttribute("ESiteID,ERoomID")]
        public virtual examroom examroom { get; set; }
    }
}
