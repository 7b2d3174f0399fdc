/*
 * Entity Framework entity with one row per examinee per test flag, carrying identity, session
 * timing, client workstation, scoring state and school placement for that sitting. Dates, times
 * and the total score are kept as strings, while counts and codes are nullable integers, so
 * missing values load as null. Each row hangs off examtask through testflag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Xml.Serialization;


using System.Data.Entity;



namespace kwSystemModel.Models
{
    public class inforesultinfo
    {
        /// <summary>
        /// testflag and ExamineeID form the composite key in that order, and testflag also acts as
        /// the foreign key to examtask.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public string testflag { get; set; }//'测评标识',
        [Key]
        [Column(Order = 1)]
        public string ExamineeID { get; set; }//'考生编号',
        public string ExamCertID { get; set; }//'考生准考证号',
        public string IDNumber { get; set; }//'身份证号',
        public string ExamineeName { get; set; }//'姓名',
        public string Sex { get; set; }//'性别',
        /// <summary>
        /// Nullable int maps to a nullable column, so a sitting without a scene number stores null
        /// rather than zero.
        /// </summary>
        public int? SceneNo { get; set; }//'场次号',
        public string ExamDate { get; set; }//'日期'
        public string StartTime { get; set; }//'开始时间',
        public string EndTime { get; set; }//'结束时间',
        public string ClientID { get; set; }//'客户端编号',
        public string IpAddr { get; set; }//'IP地址',
        public string WSDirect { get; set; }//'工作站目录',
        /// <summary>
        /// These are kept as strings like the other time fields, so any arithmetic or comparison on
        /// them needs parsing first.
        /// </summary>
        public string UStartTime { get; set; }//'unix开始时间',
        public string UEndTime { get; set; }//'unix结束时间',
        public int? CurrCode { get; set; }//'状态',
        public string Code { get; set; }//'考生安装码',
        public int? ProNum { get; set; }//'题套数',
        public int? TestNum { get; set; }//'抽题数',
        public int? TestID { get; set; }//'题本号',
        public string Zmark { get; set; }//'总分',
        public string TypewriteSpeed { get; set; }//'文字输入速度'
        public int? examlevel { get; set; }//'考试批次',
        public int? LimitUseTime { get; set; }//'剩余秒数',
        public string SubjectID { get; set; }//'学科名称编号',
        public int? EMkCode { get; set; }//'阅卷状态',
        public int? delay { get; set; }//'是否延时',
        /// <summary>
        /// These region and school IDs are plain values with no navigation properties, so EF
        /// enforces no relationship on them.
        /// </summary>
        public int? CityId { get; set; }//'城市编号(地)',
        public string CityName { get; set; }//'城市名称(地)',
        public int? CountyId { get; set; }//'区县编号',
        public string CountyName { get; set; }//'区县名称',
        public int? TestCenterId { get; set; }//'学校编号',
        public string TestCenterName { get; set; }//'学校名称',
        public int? SchoolId { get; set; }//'年级班级编号',
        public string SchoolName { get; set; }//'年级班级名称',
        public int? SceneId { get; set; }//'考点编号',
        public string SceneName { get; set; }//'考点名称',
        public string stgrade { get; set; }//'年级码',
        public string stclass { get; set; }//'班级码',
        public string Dactylogram { get; set; }//'指纹图片',
        public string Photo { get; set; }//'照片',
        public string Remark { get; set; }//'备注'
        [ForeignKey("testflag")]
        public virtual examtask examtask { get; set; }
    }
}
