/*
 * Defines Entity Framework entity classes, each mapped to a table, with no behaviour beyond
 * holding column values. Where a class has several [Key] properties, the Column(Order) values set
 * the order of the composite key. Each [ForeignKey] attribute on a virtual navigation property
 * names the local key properties that point at the related entity; the virtual modifier lets EF
 * supply lazy-loading proxies for those properties. Many entities start their key with ExamFlag
 * and link through it to examtask.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Validation;

namespace kwSystemModel.Models
{
    /// <summary>
    /// A row is identified by the pair (ExamFlag, Code), so a Code may repeat across ExamFlag
    /// values but appears only once within one.
    /// </summary>
    public class examinformation
    {

        /// <summary>
        /// Entity Framework needs an explicit Column Order on every part of a composite key to know
        /// the key order; without it, building the model fails.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 1)]
        public string Code { get; set; }
        public string CodeName { get; set; }
        public string Value { get; set; }
        public string Remark { get; set; }
        public string IFEdit { get; set; }
        

    }
    public class configinfo
    {
        [Key]
        public string ConfigNum { get; set; }
    }
    /// <summary>
    /// All six Key properties together identify a row, so one ExamFlag and ExamID pair owns many
    /// rows that differ by package, scroll, show number or subject.
    /// </summary>
    public class bigquesdetailtwo
    {
        [Key]
        [Column(Order = 0)]        
        public string ExamFlag { get; set; }
        //外键rusultinfo         
        [Key]
        [Column(Order = 1)]
        public string ExamID { get; set; }

        [Key]
        [Column(Order = 2)]
        public string PackageID { get; set; }
        [Key]
        [Column(Order = 3)]
        public int ScrollNo { get; set; }
        [Key]
        [Column(Order = 4)]
        public int BQShowNo { get; set; }
        public string BQName { get; set; }
        /// <summary>
        /// FullMark and Mark are nullable, so a row can be stored before any score is set.
        /// </summary>
        public double? FullMark { get; set; }
        public double? Mark { get; set; }
        [Key]
        [Column(Order = 5)]
        public int SubjectID { get; set; }
        public string SubjectName { get; set; }
        /// <summary>
        /// The two names are matched in order to the key parts of resultinfotwo, so this list must
        /// follow that entity's key column order.
        /// </summary>
        [ForeignKey("ExamFlag,ExamID")]
        public virtual resultinfotwo resultinfotwo { get; set; }


    }
    /// <summary>
    /// UserLogin is both the first key part and the foreign key to user, so one user can own
    /// several rows that differ by Name.
    /// </summary>
    public class usersoft
    {
        [Key]
        [Column(Order = 0)]
        public string UserLogin { get; set; }
        [Key]
        [Column(Order = 1)]
        public string Name { get; set; }
        public string Code { get; set; }
        public string Ixor { get; set; }
        [ForeignKey("UserLogin")]
        public virtual user user { get; set; }
    }
    public class usereroom
    {
        [Key]
        public string Value { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public string Value3 { get; set; }
        public string Value4 { get; set; }
        public string Value5 { get; set; }
        public string Value6 { get; set; }
    }
    /// <summary>
    /// The key (ExamFlag, OrgID) is made only of the two foreign keys, so one organization is
    /// listed at most once per exam task.
    /// </summary>
    public class organizationblacklist
    {
        [Key]
        [Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 1)]
        public int OrgID { get; set; }
        public string ProvinceID { get; set; }
        public string CityID { get; set; }
        public string CountyID { get; set; }
        public string SchoolID { get; set; }
        public string ESiteID { get; set; }
        public int OrgTypeID { get; set; }
        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
        [ForeignKey("OrgID")]
        public virtual organization organization { get; set; }
    }
    /// <summary>
    /// A student row is identified by (ExamFlag, ExamID); ExamFlag also takes part in three of the
    /// foreign keys below.
    /// </summary>
    public class student
    {
        [Key]
        [Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 1)]
        public string ExamID { get; set; }      
        public string StuNo { get; set; }
        public string StuName { get; set; }
        public string StuID { get; set; }
        public string StuSex { get; set; }
        public  string SchoolID{get;set;}
        public string GradeID { get; set; }
        public string ClassID { get; set; }
       
        public string ESiteID { get; set; }
        /// <summary>
        /// ERoomID, ESceneID and ESeatNo are nullable; when ERoomID or ESceneID is null, the
        /// matching examroom or examscene relation is empty.
        /// </summary>
        public int? ERoomID { get; set; }
        public int? ESceneID { get; set; } 
        public int? ESeatNo { get; set; }
       
        public string StuVerifyCode { get; set; }
        //外键likephoto
        public string StuPhotoName { get; set; }
        public string StuIFPrevious { get; set; }
        public string StuErrorFeedBack { get; set; }
        public string StuErrorRemark { get; set; }
        /// <summary>
        /// The field initializer only gives a default to objects built in code; a row loaded from
        /// the database overwrites it through the setter. A new student saved without setting
        /// IFCompare stores this literal.
        /// </summary>
        private string ifCompare = "否";
        public string IFCompare
        {
            get
            {
                return ifCompare;
            }
            set
            {
                ifCompare = value;
            }
        }
        private string ifAdd = "否";
        public string IFAdd
        {
            get
            {
                return ifAdd;
            }
            set
            {
                ifAdd = value;
            }
        }
        private string ifStuAdd = "否";
        public string IFStuAdd
        {
            get
            {
                return ifStuAdd;
            }
            set
            {
                ifStuAdd = value;
            }
        }
        private string ifSpare = "否";
        public string IFSpare
        {
            get
            {
                return ifSpare;
            }
            set
            {
                ifSpare = value;
            }
        }
        /// <summary>
        /// IFAudit is a non-nullable int that starts at 0 on new objects, unlike the string flags
        /// above.
        /// </summary>
        private int ifaudit=0;
        public int IFAudit
        {
            get
            {
                return ifaudit;
            }
            set
            {
                ifaudit = value;
            }
        }
        public string TimeStamp { get; set; }
        public int? OrderNo { get; set; }
        public int? ExamLevelID { get; set; }
        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
        [ForeignKey("ESiteID")]
        public virtual examsite examsite { get; set; }
        [ForeignKey("SchoolID")]
        public virtual school school { get; set; }
        [ForeignKey("StuPhotoName")]
        public virtual photostudent photostudent { get; set; }
        /// <summary>
        /// ESiteID serves both this composite key and the single-key examsite relation, so changing
        /// it moves the student's site and room link together.
        /// </summary>
        [ForeignKey("ESiteID,ERoomID")]
        public virtual examroom examroom { get; set; }
        [ForeignKey("ExamFlag,ESceneID")]
        public virtual examscene examscene { get; set; }
        [ForeignKey("ExamFlag,ExamLevelID")]
        public virtual examlevel examlevel { get; set; }
    }
    public class scorepartition
    {
        [Key]
        [Column(Order = 0)]
        public int PartitionTypeID { get; set; }

        /// <summary>
        /// The database fills PartitionID on insert, so callers set only PartitionTypeID; the pair
        /// is still the full primary key.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PartitionID { get; set; }
        public string PartitionName { get; set; }
        /// <summary>
        /// Both bounds are nullable, so a partition can leave either end unset.
        /// </summary>
        public double? MinValue { get; set; }
        public double? MaxValue { get; set; }
        public string IFContainMin { get; set; }
        public string IFContainMax { get; set; }
        [ForeignKey("PartitionTypeID")]
        public virtual typescorepartition typescorepartition { get; set; }
    }
    public class typegrade
    {
        /// <summary>
        /// The database assigns GradeTypeID on insert; any value set in code before saving is not
        /// used as the key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int GradeTypeID {get;set;}
        public string GradeTypeName { get; set; }
        public string Creater { get; set; }
        public string TimeStamp { get; set; }
    }
    public class codeerror
    {
        /// <summary>
        /// Option None stops Entity Framework from treating this single int key as an identity
        /// column, so each new row needs StuErrorCode set in code.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StuErrorCode { get; set; }
        public string StuError { get; set; }
    }
    public class softversion
    {
        [Key]
        public string SoftNum { get; set; }
        public string LastVersion { get; set; }
        public string FilePath { get; set; }
        public string IFEnterSoft { get; set; }
        public string TimeStamp { get; set; }
    }
     public class province
    {
        [Key]
        public string ProvinceID { get; set; }
        public string ProvinceCode { get; set; }
        public string ProvinceName { get; set; }
        /// <summary>
        /// New province objects get this default string for IFActive; rows loaded from the database
        /// overwrite it.
        /// </summary>
        private string  ifActive = "是";
        public string IFActive
        {
            get
            {
                return ifActive;
            }
            set
            {
                ifActive = value;
            }
        }
    }
}
