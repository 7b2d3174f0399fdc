using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    /// <summary>
    /// 编码审核表
    /// </summary>
    public class codeaudit
    {
        /// <summary>
        ///     审核代码(主键)
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AuditCode { set; get; }
        /// <summary>
        ///     审核状态
        /// </summary>
        public string AuditStatus { set; get; }

    }
}
