/*
 * Entity Framework entity recording one file attached to an exam task, with its path, size,
 * completion marker and creator.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Xml.Serialization;


using System.Data.Entity;

namespace kwSystemModel.Models
{
    public class examfile
    {
        public string ExamFlag { get; set; }//'测评标识',
        public string FileType { get; set; }// '文件类型
        /// <summary>
        /// FileName alone is the key, so the same name cannot be stored twice, even under different
        /// ExamFlag values.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public string FileName { get; set; }//'文件名称',
        public string FilePath { get; set; }//'文件路径',
        public long FileLength { get; set; }//'文件大小'
        /// <summary>
        /// New instances start with this marker, and rows loaded by EF get the stored column value
        /// instead.
        /// </summary>
        private string ifComplete = "是";
        public string IFComplete { get {return ifComplete;} set{ifComplete=value;}}//'是否完成'
        public string TimeStamp { get; set; }//'时间戳',
        public string Creater { get; set; }//'制作人',
        public string Remark { get; set; }//'备注',
        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
    }
}
