using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    /// <summary>
    /// 结果详细信息表
    /// </summary>
    public class inforesultdetail
    {
        /// <summary>
        ///     测评标识(主键)
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public string testflag { set; get; }
        /// <summary>
        ///     考生ID(主键)
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public string ExamineeID { set; get; }
        /// <summary>
        ///     测试编号
        /// </summary>
        public int TestID { get; set; }
        /// <summary>
        ///     大题号(主键)
        /// </summary>
        [Key]
        [Column(Order = 2)]
        public int BigQuestionsNo { get; set; }
        /// <summary>
        ///     大题名称
        /// </summary>
        public string BigQuestionsName { get; set; }
        /// <summary>
        ///     大题类型
        /// </summary>
        public string BigQuestionsType { get; set; }
        /// <summary>
        ///     试题号(主键)
        /// </summary>
        [Key]
        [Column(Order = 3)]
        public int QuestionsNo { set; get; }
        /// <summary>
        ///     试题编号(主键)
        /// </summary>
        [Key]
        [Column(Order = 4)]
        public string QuestionsId { set; get; }
        /// <summary>
        ///     试题类型(主键)
        /// </summary>
        [Key]
        [Column(Order = 5)]
        public int QuestionsType { set; get; }
        /// <summary>
        ///     试题标题
        /// </summary>
        public string QuestionsTitle { set; get; }
        /// <summary>
        ///     学科编码
        /// </summary>
        public string SubjectID { set; get; }
        /// <summary>
        ///     满分
        /// </summary>
        public double? fullmark { set; get; }
        /// <summary>
        ///     得分
        /// </summary>
        public double? mark { set; get; }

        /// <summary>
        ///     链接信息结果信息
        /// </summary>
        [ForeignKey("testflag,ExamineeID")]
        public virtual inforesultinfo inforesultinfo { set; get; }

    }
}
