using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    /// <summary>
    /// 编码学校循环表
    /// </summary>
    public class codeanalyse
    {
        /// <summary>
        ///     分析代码(主键)
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AnalyseCode { set; get; }
        /// <summary>
        ///     分析状态
        /// </summary>
        public string AnalyseStatus { set; get; }
        /// <summary>
        ///     省编码
        /// </summary>
        public string ProvinceID { get; set; }
        /// <summary>
        ///     市编码
        /// </summary>
        public string CityID { get; set; }
        /// <summary>
        ///     区编码
        /// </summary>
        public string CountyID { get; set; }
        /// <summary>
        ///     备注
        /// </summary>
        public string Remark { set; get; }

        /// <summary>
        ///     连接省
        /// </summary>
        [ForeignKey("ProvinceID")]
        public virtual province province { set; get; }
        /// <summary>
        ///     连接市
        /// </summary>
        [ForeignKey("CityID")]
        public virtual city city { set; get; }
        /// <summary>
        ///     连接区
        /// </summary>
        [ForeignKey("CountyID")]
        public virtual county county { set; get; }
    }
}
