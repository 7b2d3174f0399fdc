using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    /// <summary>
    /// 分数段配置表
    /// </summary>
    public class typescorepartition
    {
        /// <summary>
        ///     分数段編號(主键，自增長)
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PartitionTypeID { set; get; }
        /// <summary>
        ///     分数段名称
        /// </summary>
        public string PartitionTypeName { set; get; }
        /// <summary>
        ///     注册人
        /// </summary>
        public string Creater { set; get; }
        /// <summary>
        ///     注册时间(20150101000000)
        /// </summary>
        public string TimeStamp { set; get; }

    }
}
