-- SQLite schema of kwSystemContext: one table per DbSet, named as its class, with no cascading deletes.
-- The context does not create tables (its initializer is null); run this script on a new database file.

CREATE TABLE codecurrent (
    CurrCode INTEGER NOT NULL,
    CurrStatus TEXT,
    PRIMARY KEY (CurrCode)
);

CREATE TABLE province (
    ProvinceID TEXT NOT NULL,
    ProvinceCode TEXT,
    ProvinceName TEXT,
    IFActive TEXT,
    PRIMARY KEY (ProvinceID)
);

CREATE TABLE city (
    CityID TEXT NOT NULL,
    CityCode TEXT,
    CityName TEXT,
    ProvinceID TEXT,
    IFActive TEXT,
    PRIMARY KEY (CityID),
    FOREIGN KEY (ProvinceID) REFERENCES province (ProvinceID)
);

CREATE TABLE county (
    CountyID TEXT NOT NULL,
    CountyCode TEXT,
    CountyName TEXT,
    ProvinceID TEXT,
    CityID TEXT,
    IFActive TEXT,
    PRIMARY KEY (CountyID),
    FOREIGN KEY (CityID) REFERENCES city (CityID),
    FOREIGN KEY (ProvinceID) REFERENCES province (ProvinceID)
);

CREATE TABLE examsite (
    ESiteID TEXT NOT NULL,
    ESiteCode TEXT,
    ESiteName TEXT,
    ProvinceID TEXT,
    CityID TEXT,
    CountyID TEXT,
    IFActive TEXT,
    PRIMARY KEY (ESiteID),
    FOREIGN KEY (CityID) REFERENCES city (CityID),
    FOREIGN KEY (CountyID) REFERENCES county (CountyID),
    FOREIGN KEY (ProvinceID) REFERENCES province (ProvinceID)
);

CREATE TABLE examroom (
    ESiteID TEXT NOT NULL,
    ERoomID INTEGER NOT NULL,
    ERoomName TEXT,
    ERoomComNum INTEGER NOT NULL,
    ERoomComSpareNum INTEGER,
    IFActive TEXT,
    ERoomLogIn TEXT,
    ERoomPassword TEXT,
    PrivateKey TEXT,
    MachineCode TEXT,
    PRIMARY KEY (ESiteID, ERoomID),
    FOREIGN KEY (ESiteID) REFERENCES examsite (ESiteID)
);

CREATE TABLE examtask (
    ExamFlag TEXT NOT NULL,
    ExamName TEXT,
    ESettingType TEXT,
    EPasswordGType TEXT,
    IFPhoto TEXT,
    IFActive TEXT,
    ExamRemark TEXT,
    Creater TEXT,
    TimeStamp TEXT,
    ProvinceID TEXT,
    CityID TEXT,
    CountyID TEXT,
    IFExportExamResult TEXT,
    PRIMARY KEY (ExamFlag),
    FOREIGN KEY (CityID) REFERENCES city (CityID),
    FOREIGN KEY (CountyID) REFERENCES county (CountyID),
    FOREIGN KEY (ProvinceID) REFERENCES province (ProvinceID)
);

CREATE TABLE school (
    SchoolID TEXT NOT NULL,
    SchoolCode TEXT,
    SchoolName TEXT,
    ProvinceID TEXT,
    CityID TEXT,
    CountyID TEXT,
    IFActive TEXT,
    PRIMARY KEY (SchoolID),
    FOREIGN KEY (CityID) REFERENCES city (CityID),
    FOREIGN KEY (CountyID) REFERENCES county (CountyID),
    FOREIGN KEY (ProvinceID) REFERENCES province (ProvinceID)
);

CREATE TABLE studentback (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    StuNo TEXT,
    StuName TEXT,
    StuID TEXT,
    StuSex TEXT,
    SchoolID TEXT,
    GradeID TEXT,
    ClassID TEXT,
    ESiteID TEXT,
    ERoomID INTEGER,
    ESceneID INTEGER,
    ESeatNo INTEGER,
    StuVerifyCode TEXT,
    StuPhotoName TEXT,
    StuIFPrevious TEXT,
    StuErrorFeedBack TEXT,
    IFCompare TEXT,
    IFAudit INTEGER NOT NULL,
    IFAdd TEXT,
    IFStuAdd TEXT,
    TimeStamp TEXT,
    OrderNo INTEGER,
    ExamLevelID INTEGER,
    PRIMARY KEY (ExamFlag, ExamID),
    FOREIGN KEY (ESiteID, ERoomID) REFERENCES examroom (ESiteID, ERoomID),
    FOREIGN KEY (ESiteID) REFERENCES examsite (ESiteID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag),
    FOREIGN KEY (SchoolID) REFERENCES school (SchoolID)
);

CREATE TABLE resultinfo (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    StuID TEXT,
    StuName TEXT,
    UESceneID INTEGER,
    UESceneDate TEXT,
    UStartTime TEXT,
    UEndTime TEXT,
    IpAddr TEXT,
    WSDirect TEXT,
    CurrCode INTEGER NOT NULL,
    IFError TEXT,
    ZmarkOld REAL,
    Zmark REAL,
    ZmarkGrade TEXT,
    IFTiHuan TEXT,
    SubjectNumber INTEGER NOT NULL,
    IFHe INTEGER NOT NULL,
    PRIMARY KEY (ExamFlag, ExamID),
    FOREIGN KEY (CurrCode) REFERENCES codecurrent (CurrCode),
    FOREIGN KEY (ExamFlag, ExamID) REFERENCES studentback (ExamFlag, ExamID)
);

CREATE TABLE bigquesdetail (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    PackageID TEXT NOT NULL,
    ScrollNo INTEGER NOT NULL,
    BQShowNo INTEGER NOT NULL,
    SubjectID INTEGER NOT NULL,
    BQName TEXT,
    FullMark REAL,
    Mark REAL,
    SubjectName TEXT,
    PRIMARY KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SubjectID),
    FOREIGN KEY (ExamFlag, ExamID) REFERENCES resultinfo (ExamFlag, ExamID)
);

CREATE TABLE resultinfotwo (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    StuID TEXT,
    StuName TEXT,
    UESceneID INTEGER,
    UESceneDate TEXT,
    UStartTime TEXT,
    UEndTime TEXT,
    CurrCode INTEGER NOT NULL,
    IpAddr TEXT,
    WSDirect TEXT,
    ZmarkOld REAL,
    Zmark REAL,
    SubjectNumber INTEGER NOT NULL,
    IFHe INTEGER NOT NULL,
    PRIMARY KEY (ExamFlag, ExamID),
    FOREIGN KEY (CurrCode) REFERENCES codecurrent (CurrCode),
    FOREIGN KEY (ExamFlag, ExamID) REFERENCES studentback (ExamFlag, ExamID)
);

CREATE TABLE bigquesdetailtwo (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    PackageID TEXT NOT NULL,
    ScrollNo INTEGER NOT NULL,
    BQShowNo INTEGER NOT NULL,
    SubjectID INTEGER NOT NULL,
    BQName TEXT,
    FullMark REAL,
    Mark REAL,
    SubjectName TEXT,
    PRIMARY KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SubjectID),
    FOREIGN KEY (ExamFlag, ExamID) REFERENCES resultinfotwo (ExamFlag, ExamID)
);

CREATE TABLE codeanalyse (
    AnalyseCode INTEGER NOT NULL,
    AnalyseStatus TEXT,
    ProvinceID TEXT,
    CityID TEXT,
    CountyID TEXT,
    Remark TEXT,
    PRIMARY KEY (AnalyseCode),
    FOREIGN KEY (CityID) REFERENCES city (CityID),
    FOREIGN KEY (CountyID) REFERENCES county (CountyID),
    FOREIGN KEY (ProvinceID) REFERENCES province (ProvinceID)
);

CREATE TABLE codeaudit (
    AuditCode INTEGER NOT NULL,
    AuditStatus TEXT,
    PRIMARY KEY (AuditCode)
);

CREATE TABLE codeerror (
    StuErrorCode INTEGER NOT NULL,
    StuError TEXT,
    PRIMARY KEY (StuErrorCode)
);

CREATE TABLE codeexception (
    ExceptionCode TEXT NOT NULL,
    ExceptionStatus TEXT,
    PRIMARY KEY (ExceptionCode)
);

CREATE TABLE codeprocess (
    ProcessCode INTEGER NOT NULL,
    ProcessStatus TEXT,
    PRIMARY KEY (ProcessCode)
);

CREATE TABLE configinfo (
    ConfigNum TEXT NOT NULL,
    PRIMARY KEY (ConfigNum)
);

CREATE TABLE configinfodetail (
    ConfigNum TEXT NOT NULL,
    ConfigName TEXT NOT NULL,
    ConfigType TEXT,
    ConfigValue TEXT,
    Remark TEXT,
    PRIMARY KEY (ConfigNum, ConfigName),
    FOREIGN KEY (ConfigNum) REFERENCES configinfo (ConfigNum)
);

CREATE TABLE discipline (
    DisciplineID INTEGER PRIMARY KEY AUTOINCREMENT,
    DisciplineKnow TEXT,
    DisciplineContent TEXT
);

CREATE TABLE eroomblacklist (
    ExamFlag TEXT NOT NULL,
    ESiteID TEXT NOT NULL,
    ERoomID INTEGER NOT NULL,
    PRIMARY KEY (ExamFlag, ESiteID, ERoomID),
    FOREIGN KEY (ESiteID, ERoomID) REFERENCES examroom (ESiteID, ERoomID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE examfile (
    FileName TEXT NOT NULL,
    ExamFlag TEXT,
    FileType TEXT,
    FilePath TEXT,
    FileLength INTEGER NOT NULL,
    IFComplete TEXT,
    TimeStamp TEXT,
    Creater TEXT,
    Remark TEXT,
    PRIMARY KEY (FileName),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE examinformation (
    ExamFlag TEXT NOT NULL,
    Code TEXT NOT NULL,
    CodeName TEXT,
    Value TEXT,
    Remark TEXT,
    IFEdit TEXT,
    PRIMARY KEY (ExamFlag, Code)
);

CREATE TABLE examlevel (
    ExamFlag TEXT NOT NULL,
    ExamLevelID INTEGER NOT NULL,
    ExamLevelName TEXT,
    PRIMARY KEY (ExamFlag, ExamLevelID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE examroomstatus (
    ExamFlag TEXT NOT NULL,
    ESiteID TEXT NOT NULL,
    ERoomID INTEGER NOT NULL,
    ERoomStatus INTEGER,
    PRIMARY KEY (ExamFlag, ESiteID, ERoomID),
    FOREIGN KEY (ESiteID, ERoomID) REFERENCES examroom (ESiteID, ERoomID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE examscene (
    ExamFlag TEXT NOT NULL,
    ESceneID INTEGER NOT NULL,
    ESceneStartDate TEXT,
    ESceneEndDate TEXT,
    ESceneStartTime TEXT,
    ESceneEndTime TEXT,
    ScrollStartNo INTEGER,
    ScrollEndNo INTEGER,
    PRIMARY KEY (ExamFlag, ESceneID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE examsettingjianyi (
    ExamFlag TEXT NOT NULL,
    ExamTime INTEGER NOT NULL,
    LoginType TEXT,
    IFShowScore TEXT,
    IFCheckScene TEXT,
    IFSelectScroll TEXT,
    IFRepeatedExam TEXT,
    IFShowMarkDetail TEXT,
    IFAllowScore TEXT,
    PRIMARY KEY (ExamFlag),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE examsettingxinxi (
    ExamFlag TEXT NOT NULL,
    LoginType TEXT,
    PaperOpenType TEXT,
    PaperLeaveType TEXT,
    IFShowScore TEXT,
    IFCheckScene TEXT,
    IFCheckNameList TEXT,
    IFChangeOrder TEXT,
    IFYiJi TEXT,
    IFAutoGetPaper TEXT,
    IFPerQuiz TEXT,
    IFStartDesk TEXT,
    IFTimeDelay TEXT,
    IFInternet TEXT,
    IFClock TEXT,
    IFCheckJiaMi TEXT,
    IFCheckInput TEXT,
    IFControlTime TEXT,
    FunctionCode INTEGER NOT NULL,
    ExamTime INTEGER NOT NULL,
    EntranceLastTime INTEGER NOT NULL,
    GetPaperFirstTime INTEGER NOT NULL,
    InputTxtTime INTEGER,
    PanFu TEXT,
    Folder TEXT,
    PaperCodeChose TEXT,
    ChangeDate INTEGER NOT NULL,
    InPutTxtSpead INTEGER NOT NULL,
    StartPassWord TEXT,
    IFPrtScr TEXT,
    IFVedio TEXT,
    IFFireWall TEXT,
    PaperNumber INTEGER,
    DuoXuanScore TEXT,
    ExamOrder TEXT,
    IFUnite TEXT,
    IFWTime TEXT,
    IFShowPlan TEXT,
    IFShowNote TEXT,
    IFExportGrade TEXT,
    IFEdition TEXT,
    IFControlResult TEXT,
    OptionStyleNo INTEGER,
    SubjectNum INTEGER,
    IFControlSubjectTime TEXT,
    StayTime INTEGER,
    PRIMARY KEY (ExamFlag),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE subject (
    SubjectID INTEGER PRIMARY KEY AUTOINCREMENT,
    SubjectName TEXT,
    Remark TEXT
);

CREATE TABLE examsubjecttime (
    ExamFlag TEXT NOT NULL,
    SubjectID INTEGER NOT NULL,
    ExamTime INTEGER NOT NULL,
    PRIMARY KEY (ExamFlag, SubjectID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag),
    FOREIGN KEY (SubjectID) REFERENCES subject (SubjectID)
);

CREATE TABLE examtime (
    ExamFlag TEXT NOT NULL,
    ESiteID TEXT NOT NULL,
    ERoomID INTEGER NOT NULL,
    DateStart TEXT NOT NULL,
    DateEnd TEXT NOT NULL,
    Weekday INTEGER NOT NULL,
    TimeStart TEXT NOT NULL,
    TimeEnd TEXT NOT NULL,
    Remark TEXT,
    PRIMARY KEY (ExamFlag, ESiteID, ERoomID, DateStart, DateEnd, Weekday, TimeStart, TimeEnd),
    FOREIGN KEY (ESiteID, ERoomID) REFERENCES examroom (ESiteID, ERoomID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE function (
    FunctionID INTEGER PRIMARY KEY AUTOINCREMENT,
    FunctionName TEXT,
    FunctionType TEXT,
    FunctionSort INTEGER NOT NULL,
    FunctionLink TEXT
);

CREATE TABLE typegrade (
    GradeTypeID INTEGER PRIMARY KEY AUTOINCREMENT,
    GradeTypeName TEXT,
    Creater TEXT,
    TimeStamp TEXT
);

CREATE TABLE grade (
    GradeTypeID INTEGER NOT NULL,
    GradeID INTEGER PRIMARY KEY AUTOINCREMENT,
    GradeName TEXT,
    lowerValues REAL,
    MaxValues REAL,
    IFContainMin TEXT,
    IFContainMax TEXT,
    IFQualified TEXT,
    Percent REAL,
    FOREIGN KEY (GradeTypeID) REFERENCES typegrade (GradeTypeID)
);

CREATE TABLE infoeroom (
    ExamFlag TEXT NOT NULL,
    ESceneID INTEGER NOT NULL,
    ESiteID TEXT NOT NULL,
    ERoomID INTEGER NOT NULL,
    TimeStamp TEXT NOT NULL,
    ERoomStatus INTEGER,
    PRIMARY KEY (ExamFlag, ESceneID, ESiteID, ERoomID, TimeStamp),
    FOREIGN KEY (ESiteID, ERoomID) REFERENCES examroom (ESiteID, ERoomID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE infoeroomcount (
    ExamFlag TEXT NOT NULL,
    ESiteID TEXT NOT NULL,
    ERoomID INTEGER NOT NULL,
    TimeStamp TEXT,
    ExamingCount INTEGER,
    ExamedCount INTEGER,
    TotalCount INTEGER,
    ContinueCount INTEGER,
    RetestCount INTEGER,
    PRIMARY KEY (ExamFlag, ESiteID, ERoomID),
    FOREIGN KEY (ESiteID, ERoomID) REFERENCES examroom (ESiteID, ERoomID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE infoescene (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    ProDateTime TEXT NOT NULL,
    TeachName TEXT,
    StuName TEXT,
    SchoolName TEXT,
    UESceneID INTEGER,
    UESceneDate TEXT,
    ExceptionCode TEXT,
    ProcessCode INTEGER,
    AnotherExam INTEGER,
    DelayTime INTEGER,
    Remark TEXT,
    LastCode INTEGER,
    Reserve TEXT,
    SubjectID INTEGER,
    SubjectName TEXT,
    PRIMARY KEY (ExamFlag, ExamID, ProDateTime),
    FOREIGN KEY (ExceptionCode) REFERENCES codeexception (ExceptionCode),
    FOREIGN KEY (ProcessCode) REFERENCES codeprocess (ProcessCode),
    FOREIGN KEY (ExamFlag, ExamID) REFERENCES resultinfo (ExamFlag, ExamID)
);

CREATE TABLE infoesite (
    ExamFlag TEXT NOT NULL,
    OperateID INTEGER PRIMARY KEY AUTOINCREMENT,
    Operater TEXT,
    Operation TEXT,
    OperateTime TEXT,
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE infolog (
    ExamFlag TEXT NOT NULL,
    ESiteID TEXT NOT NULL,
    ERoomID INTEGER NOT NULL,
    LogID INTEGER PRIMARY KEY AUTOINCREMENT,
    LogContent TEXT,
    TimeStamp TEXT,
    FOREIGN KEY (ESiteID, ERoomID) REFERENCES examroom (ESiteID, ERoomID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE infopackage (
    DownloadID INTEGER PRIMARY KEY AUTOINCREMENT,
    Downloader TEXT,
    DownloadTime TEXT,
    ExamFlag TEXT
);

CREATE TABLE inforesultback (
    ExamFlag TEXT NOT NULL,
    ESiteID TEXT NOT NULL,
    ERoomID INTEGER NOT NULL,
    ResultBackID INTEGER PRIMARY KEY AUTOINCREMENT,
    TimeStamp TEXT,
    FOREIGN KEY (ESiteID, ERoomID) REFERENCES examroom (ESiteID, ERoomID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE inforesultinfo (
    testflag TEXT NOT NULL,
    ExamineeID TEXT NOT NULL,
    ExamCertID TEXT,
    IDNumber TEXT,
    ExamineeName TEXT,
    Sex TEXT,
    SceneNo INTEGER,
    ExamDate TEXT,
    StartTime TEXT,
    EndTime TEXT,
    ClientID TEXT,
    IpAddr TEXT,
    WSDirect TEXT,
    UStartTime TEXT,
    UEndTime TEXT,
    CurrCode INTEGER,
    Code TEXT,
    ProNum INTEGER,
    TestNum INTEGER,
    TestID INTEGER,
    Zmark TEXT,
    TypewriteSpeed TEXT,
    examlevel INTEGER,
    LimitUseTime INTEGER,
    SubjectID TEXT,
    EMkCode INTEGER,
    delay INTEGER,
    CityId INTEGER,
    CityName TEXT,
    CountyId INTEGER,
    CountyName TEXT,
    TestCenterId INTEGER,
    TestCenterName TEXT,
    SchoolId INTEGER,
    SchoolName TEXT,
    SceneId INTEGER,
    SceneName TEXT,
    stgrade TEXT,
    stclass TEXT,
    Dactylogram TEXT,
    Photo TEXT,
    Remark TEXT,
    PRIMARY KEY (testflag, ExamineeID),
    FOREIGN KEY (testflag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE inforesultdetail (
    testflag TEXT NOT NULL,
    ExamineeID TEXT NOT NULL,
    BigQuestionsNo INTEGER NOT NULL,
    QuestionsNo INTEGER NOT NULL,
    QuestionsId TEXT NOT NULL,
    QuestionsType INTEGER NOT NULL,
    TestID INTEGER NOT NULL,
    BigQuestionsName TEXT,
    BigQuestionsType TEXT,
    QuestionsTitle TEXT,
    SubjectID TEXT,
    fullmark REAL,
    mark REAL,
    PRIMARY KEY (testflag, ExamineeID, BigQuestionsNo, QuestionsNo, QuestionsId, QuestionsType),
    FOREIGN KEY (testflag, ExamineeID) REFERENCES inforesultinfo (testflag, ExamineeID)
);

CREATE TABLE judgeresult (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    PackageID TEXT NOT NULL,
    ScrollNo INTEGER NOT NULL,
    BQShowNo INTEGER NOT NULL,
    JudgePointOrder INTEGER NOT NULL,
    SubjectID INTEGER NOT NULL,
    JudgePointName TEXT,
    JudgeResult TEXT,
    JudgeUser TEXT,
    TimeStamp TEXT,
    PRIMARY KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, JudgePointOrder, SubjectID),
    FOREIGN KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SubjectID) REFERENCES bigquesdetail (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SubjectID)
);

CREATE TABLE judgesetting (
    ExamFlag TEXT NOT NULL,
    PackageID TEXT NOT NULL,
    ScrollNo INTEGER NOT NULL,
    BQShowNo INTEGER NOT NULL,
    JudgePointOrder INTEGER NOT NULL,
    JudgePointName TEXT,
    BQName TEXT,
    QuizPathName TEXT,
    JudgeType INTEGER NOT NULL,
    JudgeContent TEXT,
    PRIMARY KEY (ExamFlag, PackageID, ScrollNo, BQShowNo, JudgePointOrder)
);

CREATE TABLE resultdetail (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    PackageID TEXT NOT NULL,
    ScrollNo INTEGER NOT NULL,
    BQShowNo INTEGER NOT NULL,
    SQShowNo INTEGER NOT NULL,
    SubjectID INTEGER NOT NULL,
    BQName TEXT,
    QuizTypeName TEXT,
    QuizID TEXT,
    FullMark REAL,
    Mark REAL,
    Answer TEXT,
    StuAnswer TEXT,
    AnswerTime REAL,
    SubjectName TEXT,
    PRIMARY KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SQShowNo, SubjectID),
    FOREIGN KEY (ExamFlag, ExamID) REFERENCES resultinfo (ExamFlag, ExamID)
);

CREATE TABLE knowledge (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    PackageID TEXT NOT NULL,
    ScrollNo INTEGER NOT NULL,
    BQShowNo INTEGER NOT NULL,
    SQShowNo INTEGER NOT NULL,
    KnIndex INTEGER NOT NULL,
    SubjectID INTEGER NOT NULL,
    KnOrder TEXT,
    KnName TEXT,
    StuKnMark REAL,
    KnMark REAL,
    PRIMARY KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SQShowNo, KnIndex, SubjectID),
    FOREIGN KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SQShowNo, SubjectID) REFERENCES resultdetail (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SQShowNo, SubjectID)
);

CREATE TABLE organization (
    OrgID INTEGER PRIMARY KEY AUTOINCREMENT,
    ProvinceID TEXT,
    ProvinceCode TEXT,
    ProvinceName TEXT,
    CityID TEXT,
    CityCode TEXT,
    CityName TEXT,
    CountyID TEXT,
    CountyCode TEXT,
    CountyName TEXT,
    SchoolID TEXT,
    SchoolCode TEXT,
    SchoolName TEXT,
    ESiteID TEXT,
    ESiteCode TEXT,
    ESiteName TEXT,
    OrgTypeID INTEGER NOT NULL,
    IFActive TEXT
);

CREATE TABLE organizationblacklist (
    ExamFlag TEXT NOT NULL,
    OrgID INTEGER NOT NULL,
    ProvinceID TEXT,
    CityID TEXT,
    CountyID TEXT,
    SchoolID TEXT,
    ESiteID TEXT,
    OrgTypeID INTEGER NOT NULL,
    PRIMARY KEY (ExamFlag, OrgID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag),
    FOREIGN KEY (OrgID) REFERENCES organization (OrgID)
);

CREATE TABLE photostudent (
    StuPhotoName TEXT NOT NULL,
    ExamFlag TEXT,
    StuNo TEXT,
    ExamID TEXT,
    StuPhoto BLOB,
    PRIMARY KEY (StuPhotoName),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);

CREATE TABLE quizdetail (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    PackageID TEXT NOT NULL,
    ScrollNo INTEGER NOT NULL,
    BQShowNo INTEGER NOT NULL,
    SQShowNo INTEGER NOT NULL,
    SubjectID INTEGER NOT NULL,
    QuizID TEXT,
    LimitUseTime INTEGER,
    TypewriteSpeed TEXT,
    SubjectName TEXT,
    PRIMARY KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SQShowNo, SubjectID),
    FOREIGN KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SQShowNo, SubjectID) REFERENCES resultdetail (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SQShowNo, SubjectID)
);

CREATE TABLE resultdetailtwo (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    PackageID TEXT NOT NULL,
    ScrollNo INTEGER NOT NULL,
    BQShowNo INTEGER NOT NULL,
    SQShowNo INTEGER NOT NULL,
    SubjectID INTEGER NOT NULL,
    BQName TEXT,
    QuizTypeName TEXT,
    QuizID TEXT,
    FullMark REAL,
    Mark REAL,
    Answer TEXT,
    StuAnswer TEXT,
    SubjectName TEXT,
    PRIMARY KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SQShowNo, SubjectID),
    FOREIGN KEY (ExamFlag, ExamID) REFERENCES resultinfotwo (ExamFlag, ExamID)
);

CREATE TABLE quizdetailtwo (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    PackageID TEXT NOT NULL,
    ScrollNo INTEGER NOT NULL,
    BQShowNo INTEGER NOT NULL,
    SQShowNo INTEGER NOT NULL,
    SubjectID INTEGER NOT NULL,
    QuizID TEXT,
    LimitUseTime INTEGER,
    TypewriteSpeed TEXT,
    SubjectName TEXT,
    PRIMARY KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SQShowNo, SubjectID),
    FOREIGN KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SQShowNo, SubjectID) REFERENCES resultdetailtwo (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SQShowNo, SubjectID)
);

CREATE TABLE reviewlog (
    LogID INTEGER PRIMARY KEY AUTOINCREMENT,
    ExamFlag TEXT,
    ExamID TEXT,
    TimeStamp TEXT,
    QuizTypeName TEXT,
    IFAll TEXT,
    QuizZmarkOld REAL,
    QuizZmarkNew REAL,
    ZmarkOld REAL,
    ZmarkNew REAL,
    LogNo INTEGER,
    Creater TEXT,
    FOREIGN KEY (ExamFlag, ExamID) REFERENCES resultinfotwo (ExamFlag, ExamID)
);

CREATE TABLE role (
    RoleID INTEGER PRIMARY KEY AUTOINCREMENT,
    RoleGradeID INTEGER NOT NULL,
    RoleName TEXT,
    ProvinceID TEXT,
    CityID TEXT,
    OrgTypeID INTEGER NOT NULL,
    FOREIGN KEY (CityID) REFERENCES city (CityID),
    FOREIGN KEY (ProvinceID) REFERENCES province (ProvinceID)
);

CREATE TABLE rolefunction (
    RoleFunctionID INTEGER PRIMARY KEY AUTOINCREMENT,
    RoleID INTEGER NOT NULL,
    FunctionID INTEGER NOT NULL,
    IFUsed TEXT,
    FOREIGN KEY (FunctionID) REFERENCES function (FunctionID),
    FOREIGN KEY (RoleID) REFERENCES role (RoleID)
);

CREATE TABLE schoolesite (
    ExamFlag TEXT NOT NULL,
    SchoolID TEXT NOT NULL,
    ESiteID TEXT,
    PRIMARY KEY (ExamFlag, SchoolID),
    FOREIGN KEY (ESiteID) REFERENCES examsite (ESiteID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag),
    FOREIGN KEY (SchoolID) REFERENCES school (SchoolID)
);

CREATE TABLE scorecombine (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    UserLogin TEXT NOT NULL,
    ProvinceID TEXT,
    CityID TEXT,
    CountyID TEXT,
    SchoolID TEXT,
    StuID TEXT,
    StuSex TEXT,
    StuName TEXT,
    GradeID TEXT,
    ClassID TEXT,
    TempZmark REAL,
    TempGrade TEXT,
    PRIMARY KEY (ExamFlag, ExamID, UserLogin),
    FOREIGN KEY (CityID) REFERENCES city (CityID),
    FOREIGN KEY (CountyID) REFERENCES county (CountyID),
    FOREIGN KEY (ProvinceID) REFERENCES province (ProvinceID),
    FOREIGN KEY (ExamFlag, ExamID) REFERENCES resultinfo (ExamFlag, ExamID),
    FOREIGN KEY (SchoolID) REFERENCES school (SchoolID)
);

CREATE TABLE typescorepartition (
    PartitionTypeID INTEGER PRIMARY KEY AUTOINCREMENT,
    PartitionTypeName TEXT,
    Creater TEXT,
    TimeStamp TEXT
);

CREATE TABLE scorepartition (
    PartitionTypeID INTEGER NOT NULL,
    PartitionID INTEGER PRIMARY KEY AUTOINCREMENT,
    PartitionName TEXT,
    MinValue REAL,
    MaxValue REAL,
    IFContainMin TEXT,
    IFContainMax TEXT,
    FOREIGN KEY (PartitionTypeID) REFERENCES typescorepartition (PartitionTypeID)
);

CREATE TABLE softversion (
    SoftNum TEXT NOT NULL,
    LastVersion TEXT,
    FilePath TEXT,
    IFEnterSoft TEXT,
    TimeStamp TEXT,
    PRIMARY KEY (SoftNum)
);

CREATE TABLE student (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    StuNo TEXT,
    StuName TEXT,
    StuID TEXT,
    StuSex TEXT,
    SchoolID TEXT,
    GradeID TEXT,
    ClassID TEXT,
    ESiteID TEXT,
    ERoomID INTEGER,
    ESceneID INTEGER,
    ESeatNo INTEGER,
    StuVerifyCode TEXT,
    StuPhotoName TEXT,
    StuIFPrevious TEXT,
    StuErrorFeedBack TEXT,
    StuErrorRemark TEXT,
    IFCompare TEXT,
    IFAdd TEXT,
    IFStuAdd TEXT,
    IFSpare TEXT,
    IFAudit INTEGER NOT NULL,
    TimeStamp TEXT,
    OrderNo INTEGER,
    ExamLevelID INTEGER,
    PRIMARY KEY (ExamFlag, ExamID),
    FOREIGN KEY (ExamFlag, ExamLevelID) REFERENCES examlevel (ExamFlag, ExamLevelID),
    FOREIGN KEY (ESiteID, ERoomID) REFERENCES examroom (ESiteID, ERoomID),
    FOREIGN KEY (ExamFlag, ESceneID) REFERENCES examscene (ExamFlag, ESceneID),
    FOREIGN KEY (ESiteID) REFERENCES examsite (ESiteID),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag),
    FOREIGN KEY (StuPhotoName) REFERENCES photostudent (StuPhotoName),
    FOREIGN KEY (SchoolID) REFERENCES school (SchoolID)
);

CREATE TABLE studentarchive (
    StuNo TEXT NOT NULL,
    StuName TEXT,
    StuID TEXT,
    StuSex TEXT,
    ProvinceID TEXT,
    CityID TEXT,
    CountyID TEXT,
    SchoolID TEXT,
    StuPhotoName TEXT,
    IFPrevious TEXT,
    IFModify TEXT,
    PRIMARY KEY (StuNo),
    FOREIGN KEY (CityID) REFERENCES city (CityID),
    FOREIGN KEY (CountyID) REFERENCES county (CountyID),
    FOREIGN KEY (StuPhotoName) REFERENCES photostudent (StuPhotoName),
    FOREIGN KEY (ProvinceID) REFERENCES province (ProvinceID),
    FOREIGN KEY (SchoolID) REFERENCES school (SchoolID)
);

CREATE TABLE studentarchivelog (
    StuNo TEXT NOT NULL,
    ModifyNum INTEGER NOT NULL,
    StuName TEXT,
    StuID TEXT,
    StuSex TEXT,
    ProvinceID TEXT,
    CityID TEXT,
    CountyID TEXT,
    SchoolID TEXT,
    StuPhotoName TEXT,
    IFPrevious TEXT,
    ModifyItem TEXT,
    TimeStamp TEXT,
    Creater TEXT,
    ModifyBefore TEXT,
    ModifyAfter TEXT,
    PRIMARY KEY (StuNo, ModifyNum),
    FOREIGN KEY (StuNo) REFERENCES studentarchive (StuNo)
);

CREATE TABLE studentlog (
    LogID INTEGER PRIMARY KEY AUTOINCREMENT,
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    StuNo TEXT,
    StuName TEXT,
    StuID TEXT,
    StuSex TEXT,
    SchoolID TEXT,
    GradeID TEXT,
    ClassID TEXT,
    ESiteID TEXT,
    ERoomID INTEGER,
    ESceneID INTEGER,
    ESeatNo INTEGER,
    StuVerifyCode TEXT,
    StuPhotoName TEXT,
    StuIFPrevious TEXT,
    StuErrorFeedBack TEXT,
    IFCompare TEXT,
    IFAudit INTEGER NOT NULL,
    IFAdd TEXT,
    IFStuAdd TEXT,
    TimeStamp TEXT,
    OrderNo INTEGER,
    ExamLevelID INTEGER
);

CREATE TABLE tempbigquesdetail (
    ExamFlag TEXT NOT NULL,
    ExamID TEXT NOT NULL,
    PackageID TEXT NOT NULL,
    ScrollNo INTEGER NOT NULL,
    BQShowNo INTEGER NOT NULL,
    SubjectID INTEGER NOT NULL,
    JudgeUser TEXT,
    PRIMARY KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SubjectID),
    FOREIGN KEY (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SubjectID) REFERENCES bigquesdetail (ExamFlag, ExamID, PackageID, ScrollNo, BQShowNo, SubjectID)
);

CREATE TABLE user (
    UserLogin TEXT NOT NULL,
    UserName TEXT,
    Password TEXT,
    RoleID INTEGER NOT NULL,
    StateFlag TEXT,
    Company TEXT,
    PhoneNum TEXT,
    EMail TEXT,
    Mac TEXT,
    TimeStamp TEXT,
    VerifyCode TEXT,
    CurrentVersion TEXT,
    SoftNum TEXT,
    ConfigNum TEXT,
    LastLoginTime TEXT,
    LoginCount INTEGER,
    ProvinceID TEXT,
    CityID TEXT,
    CountyID TEXT,
    SchoolID TEXT,
    ESiteID TEXT,
    PRIMARY KEY (UserLogin),
    FOREIGN KEY (CityID) REFERENCES city (CityID),
    FOREIGN KEY (ConfigNum) REFERENCES configinfo (ConfigNum),
    FOREIGN KEY (CountyID) REFERENCES county (CountyID),
    FOREIGN KEY (ESiteID) REFERENCES examsite (ESiteID),
    FOREIGN KEY (ProvinceID) REFERENCES province (ProvinceID),
    FOREIGN KEY (RoleID) REFERENCES role (RoleID),
    FOREIGN KEY (SchoolID) REFERENCES school (SchoolID),
    FOREIGN KEY (SoftNum) REFERENCES softversion (SoftNum)
);

CREATE TABLE usernotice (
    SoftNum TEXT NOT NULL,
    NoticeNo INTEGER NOT NULL,
    NoticeType TEXT,
    NoticeContent TEXT,
    TimeStamp TEXT,
    LinkPath TEXT,
    PRIMARY KEY (SoftNum, NoticeNo),
    FOREIGN KEY (SoftNum) REFERENCES softversion (SoftNum)
);

CREATE TABLE userrelation (
    SchoolUserLogin TEXT NOT NULL,
    ESiteUserLogin TEXT,
    PRIMARY KEY (SchoolUserLogin),
    FOREIGN KEY (ESiteUserLogin) REFERENCES user (UserLogin),
    FOREIGN KEY (SchoolUserLogin) REFERENCES user (UserLogin)
);

CREATE TABLE usersoft (
    UserLogin TEXT NOT NULL,
    Name TEXT NOT NULL,
    Code TEXT,
    Ixor TEXT,
    PRIMARY KEY (UserLogin, Name),
    FOREIGN KEY (UserLogin) REFERENCES user (UserLogin)
);

CREATE TABLE ykquizinfo (
    ExamFlag TEXT NOT NULL,
    PackageID TEXT NOT NULL,
    ScrollNo INTEGER NOT NULL,
    BQShowNo INTEGER NOT NULL,
    SQShowNo INTEGER NOT NULL,
    QuizID TEXT,
    QuizTypeName TEXT,
    QuizContent TEXT,
    QuizYuGuTime TEXT,
    QuizYuGuNan TEXT,
    PRIMARY KEY (ExamFlag, PackageID, ScrollNo, BQShowNo, SQShowNo),
    FOREIGN KEY (ExamFlag) REFERENCES examtask (ExamFlag)
);
