using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    /// <summary>
    /// 学生档案修改日志表
    /// </summary>
    public class studentarchivelog
    {
        /// <summary>
        ///     学籍号(主键)
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public string StuNo { get; set; }
        /// <summary>
        ///     姓名
        /// </summary>
        public string StuName { get; set; }
        /// <summary>
        ///     身份证号
        /// </summary>
        public string StuID { get; set; }
        /// <summary>
        ///     性别
        /// </summary>
        public string StuSex { get; set; }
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
        ///     学校编码
        /// </summary>
        public string SchoolID { get; set; }
        /// <summary>
        ///     学生照片名称
        /// </summary>
        public string StuPhotoName { set; get; }
        /// <summary>
        ///     是否为上一次修改数据
        /// </summary>
        public string IFPrevious { get; set; }
        /// <summary>
        ///     被修改项目
        /// </summary>
        public string ModifyItem { set; get; }
        /// <summary>
        ///     修改次数(主键)
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public int ModifyNum { get; set; }
        /// <summary>
        ///     时间戳
        /// </summary>
        public string TimeStamp { get; set; }
        /// <summary>
        ///     创建者
        /// </summary>
        public string Creater { get; set; }
        /// <summary>
        ///     修改前内容
        /// </summary>
        public string ModifyBefore { get; set; }
        /// <summary>
        ///     修改后内容
        /// </summary>
        public string ModifyAfter { get; set; }

        /// <summary>
        ///     连接学生档案
        /// </summary>
        [ForeignKey("StuNo")]
        public virtual studentarchive studentarchives { set; get; }
    }
}
