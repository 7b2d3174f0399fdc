/*
 * Entity Framework entity that holds the settings of one exam task. ExamFlag is both the only key
 * and the foreign key to examtask, so each task has at most one settings row, and that row shares
 * the task's key. Most switches are strings. The int fields are required columns, and the
 * Nullable<int> fields may be left empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class examsettingxinxi
    {
        /// <summary>
        /// Being the key and the foreign key at once makes this the dependent side of a one-to-one
        /// link with examtask, so a settings row cannot exist without its task.
        /// </summary>
        [Key]
        public string ExamFlag { get; set; }
        /// <summary>
        /// The IF switches below are stored as strings, so no database rule limits them to two
        /// values.
        /// </summary>
        public string LoginType { get; set; }
        public string PaperOpenType { get; set; }
        public string PaperLeaveType { get; set; }
        public string IFShowScore { get; set; }
        public string IFCheckScene { get; set; }
        public string IFCheckNameList { get; set; }
        public string IFChangeOrder { get; set; }
        public string IFYiJi { get; set; }
        public string IFAutoGetPaper { get; set; }
        public string IFPerQuiz { get; set; }
        public string IFStartDesk { get; set; }
        public string IFTimeDelay { get; set; }
        public string IFInternet { get; set; }
        public string IFClock { get; set; }
        public string IFCheckJiaMi { get; set; }
        public string IFCheckInput { get; set; }
        public string IFControlTime { get; set; }
        /// <summary>
        /// Non-nullable ints such as FunctionCode map to NOT NULL columns and hold 0 when never set
        /// in code.
        /// </summary>
        public int FunctionCode { get; set; }
        public int ExamTime { get; set; }
        public int EntranceLastTime { get; set; }
        public int GetPaperFirstTime { get; set; }
        public Nullable<int> InputTxtTime { get; set; }
        public string PanFu { get; set; }
        public string Folder { get; set; }
        public string PaperCodeChose { get; set; }
        public int ChangeDate { get; set; }
        public int InPutTxtSpead { get; set; }
        public string StartPassWord { get; set; }
        public string IFPrtScr { get; set; }
        public string IFVedio { get; set; }
        public string IFFireWall { get; set; }
        public Nullable<int> PaperNumber { get; set; }
        public string DuoXuanScore { get; set; }
        public string ExamOrder { get; set; }
        public string IFUnite { get; set; }
        public string IFWTime { get; set; }
        public string IFShowPlan { get; set; }
        public string IFShowNote { get; set; }
        public string IFExportGrade { get; set; }
        public string IFEdition { get; set; }
        public string IFControlResult { get; set; }
        public Nullable<int> OptionStyleNo { get; set; }
        public Nullable<int> SubjectNum { get; set; }
        public string IFControlSubjectTime { get; set; }
        public Nullable<int> StayTime { get; set; }



        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
    }
}
