using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    /// <summary>
    /// 学校信息表
    /// </summary>
    public class school
    {
        /// <summary>
        ///     编码(主键)
        /// </summary>
        [Key]
        public string SchoolID { set; get; }
        /// <summary>
        ///     代码
        /// </summary>
        public string SchoolCode { get; set; }
        /// <summary>
        ///     名称
        /// </summary>
        public string SchoolName { get; set; }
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
        ///     是否有效
        /// </summary>
        private string ifActive="是";
        /// <summary>
        /// IFActive is stored as a string flag, not a bool. A new school starts as "是" because the
        /// backing field is initialized, so an insert that never assigns it still saves that value.
        /// </summary>
        public string IFActive
        {
            get
            {
                return ifActive;
            }
            // The setter stores any string, including null or values other than "是", so code that
            // reads this flag must handle more than two values.
            set
            {
                ifActive = value;
            }
        }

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
        /// <summary>
        ///     连接省
        /// </summary>
        [ForeignKey("ProvinceID")]
        public virtual province province { set; get; }

    }
}
