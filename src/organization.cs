using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    /// <summary>
    /// 机构表
    /// </summary>
    public class organization
    {
        /// <summary>
        ///     组织机构标识ID(主键;自增长字段)
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int OrgID { set; get; }
        /// <summary>
        ///     省机构ID
        /// </summary>
        public string ProvinceID { set; get; }
        /// <summary>
        ///     省机构代码
        /// </summary>
        public string ProvinceCode { set; get; }
        /// <summary>
        ///     省机构名称
        /// </summary>
        public string ProvinceName { set; get; }
        /// <summary>
        ///     市机构ID
        /// </summary>
        public string CityID { set; get; }
        /// <summary>
        ///     市机构代码
        /// </summary>
        public string CityCode { set; get; }
        /// <summary>
        ///     市机构名称
        /// </summary>
        public string CityName { set; get; }
        /// <summary>
        ///     区机构ID
        /// </summary>
        public string CountyID { set; get; }
        /// <summary>
        ///     区机构代码
        /// </summary>
        public string CountyCode { set; get; }
        /// <summary>
        ///     区机构名称
        /// </summary>
        public string CountyName { set; get; }
        /// <summary>
        ///     学校机构ID
        /// </summary>
        public string SchoolID { set; get; }
        /// <summary>
        ///     学校机构代码
        /// </summary>
        public string SchoolCode { set; get; }
        /// <summary>
        ///     学校机构名称
        /// </summary>
        public string SchoolName { set; get; }
        /// <summary>
        ///     考官机构ID
        /// </summary>
        public string ESiteID { set; get; }
        /// <summary>
        ///     考官机构代码
        /// </summary>
        public string ESiteCode { set; get; }
        /// <summary>
        ///     考官机构名称
        /// </summary>
        public string ESiteName { set; get; }
        /// <summary>
        ///     机构类型ID
        /// </summary>
        public int OrgTypeID { set; get; }
        /// <summary>
        ///     是否有效
        /// </summary>
        private string ifActive="是";
        /// <summary>
        /// As in school, a new organization starts as "是" from the field initializer, so rows added
        /// without setting IFActive are saved with that value. This class declares no navigation
        /// properties or ForeignKey attributes. The province, city, county, school and exam-site
        /// IDs, codes and names are therefore plain copied columns with no key link, and they can
        /// differ from the rows they were taken from.
        /// </summary>
        public string IFActive
        {
            get
            {
                return ifActive;
            }
            // Nothing limits the value here. Null or any other text is written to the column as
            // given.
            set
            {
                ifActive = value;
            }
        }

        

    }
}
