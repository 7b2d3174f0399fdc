using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    /// <summary>
    /// 考点信息存贮表
    /// </summary>
    public class infoesite
    {
        /// <summary>
        /// 考试标识
        /// </summary>
        [Key, Column(Order = 0)]
        public string ExamFlag { get; set; }
        /// <summary>
        /// 操作序号
        /// </summary>
        [Key, Column(Order = 1), DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int OperateID { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string Operater { get; set; }
        /// <summary>
        /// 操作类型（操作之前更新考生库，操作之后导入考生库集合）
        /// </summary>
        public string Operation { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperateTime { get; set; }

        /// <summary>
        /// 外键考试标识
        /// </summary>
        [ForeignKeyAttribute("ExamFlag")]
        public virtual examtask examtask { get; set; }
    }
}
