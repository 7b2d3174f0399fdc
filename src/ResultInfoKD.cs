/*
 * Defines one examinee's session parameters as a fixed-size binary record that the interop
 * marshaler maps to and from raw bytes. Because a C# struct defaults to sequential layout, fields
 * sit in declaration order: each byte[] is embedded inline as exactly its SizeConst bytes and each
 * int as four bytes. Text therefore travels as raw bytes, and the code that fills or reads the
 * record handles any conversion to strings. Reordering, resizing or inserting a field moves every
 * later offset and breaks bytes written under the old layout.
 */
using System.Data.Entity;
using System.Runtime.InteropServices;

namespace kwSystemModel.Models
{
    //场次参数信息(考点)
    public struct ResultInfokd
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)] public byte[] testflag;	          //考试批次号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamineeID;           //考生号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamCertID;          //考试通知单号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 19)] public byte[] IDNumber;            //身份证号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] ExamineeName;       //姓名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public byte[] Sex;  	                    //性别
        /// <summary>
        /// The six arrays before this int total 21+41+41+19+41+3 = 166 bytes, and default packing
        /// aligns an int to four bytes, so the marshaler adds two padding bytes and SceneNo sits at
        /// offset 168.
        /// </summary>
        public int SceneNo;		                    //本场考试22预定159机位, 与机号不同,此数据由考试客户端维护更新。
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)] public byte[] ExamDate;             //考试日期
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)] public byte[] StartTime;		  //考试开始时间
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)] public byte[] EndTime;		//考试结束时间
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)] public byte[] ClientID;		//客户机编号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)] public byte[] IpAddr;	        //IP地址
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)] public byte[] WSDirect;         //考试操作服务站路径	C : \随机考试系统 \WS\d1\
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)] public byte[] UStartTime;		// 临时考试时间
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)] public byte[] UEndTime;		// 临时考试时间
        /// <summary>
        /// ExamDate through UEndTime end exactly at offset 304, a multiple of four, so CurrCode
        /// needs no padding here.
        /// </summary>
        public int CurrCode;			       //考试进程状态码		
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]public byte[] Code;			//考试进程状态字符码	
        public int ProNum;				  //项目个数
        public int TestNum;			       //本次考试题数
        public int TestID;			        //本次测试题库序号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)] public byte[] Zmark;              //正负分标志串
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)] public byte[] TypewriteSpeed;    //指法速度
        public int examlevel;               //参加考试最高级别证书作为考试级别
        public int LimitUseTime;       //作答限时
        /// <summary>
        /// SubjectID is only six bytes and ends at 406, so EMkCode after it is padded to 408.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public byte[] SubjectID;      //考试科目代码
        public int EMkCode;          //进入考试标记(<xx>0未首次进入,1首次进入考试	,属于备用已经取消<xx>)
        public int delay;            //场次延时机考时间(临时考试)
        public int CityId;           //市代码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)] public byte[] CityName;     //市名称
        public int CountyId;         //县区代码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)] public byte[] CountyName;   //县市名称
        public int TestCenterId;     //考点代码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)] public byte[] TestCenterName;   //考点名称
        public int SchoolId;    //学校代码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)] public byte[] SchoolName;   //学校名称
        public int SceneId;      //本场考试site站点编码(机位代码)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)] public byte[] SceneName;    //机位名称
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 65)] public byte[] stgrade;      //分组数据
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 65)] public byte[] stclass;      //分班号
        /// <summary>
        /// When the record is unmarshaled, each of these three fields becomes a new array of
        /// exactly 257 bytes whatever its content, and a longer value cannot be carried.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 257)] public byte[] Dactylogram;     //考生指纹(BASE64串)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 257)] public byte[] Photo;          //人脸照片
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 257)] public byte[] Remark;         //备注
        /// <summary>
        /// Remark ends at 1514, so this int is padded to 1516 and the record totals 1520 bytes, the
        /// size Marshal.SizeOf gives; any buffer read into it must hold that many bytes.
        /// </summary>
        public int SubjectNumber;//考试科目总数量
    }
}
