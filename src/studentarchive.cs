using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    /// <summary>
    /// StuNo is the key that studentarchivelog uses, together with ModifyNum, to attach its change
    /// entries. StuPhotoName is both a plain column and the foreign key to photostudent, so
    /// changing the name also changes which photo row is linked.
    /// </summary>
    public class studentarchive
    {
       /// <summary>
        ///     学籍号(主键)
       /// </summary>
        [Key]
        public string StuNo { get; set; }
       /// <summary>
        ///     姓名
       /// </summary>
        public string StuName { get; set; }
       /// <summary>
        ///     身份证件号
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
        ///     学生照片
        /// </summary>
        public string StuPhotoName { set; get; }
        /// <summary>
        ///     是否曾有过修改
        /// </summary>
        private string ifPrevious="否";
        /// <summary>
        /// New archives start with IFPrevious set to "否" from the field initializer, so rows
        /// created without assigning it are saved with that value. The flag is a free string, not a
        /// bool.
        /// </summary>
        public string IFPrevious 
        {
            get 
            {
                return ifPrevious;
            }
            set 
            {
                ifPrevious = value;
            }
        }
        /// <summary>
        ///     是否是修改过的
        /// </summary>
        private string ifModify = "否";
        /// <summary>
        /// IFModify also defaults to "否" from its field. Its setter takes any string, so no value
        /// here guarantees that a studentarchivelog row exists.
        /// </summary>
        public string IFModify
        {
            get
            {
                return ifModify;
            }
            set
            {
                ifModify = value;
            }
        }
        /// <summary>
        ///     连接学校
        /// </summary>
        [ForeignKey("SchoolID")]
        public virtual school school { set; get; }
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
        /// <summary>
        ///     连接学生档案照片
        /// </summary>
        [ForeignKey("StuPhotoName")]
        public virtual photostudent photostudent { set; get; }
    }
}
