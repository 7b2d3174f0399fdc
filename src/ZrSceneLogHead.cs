using System;
using System.Runtime.InteropServices;

namespace kwSystemModel.Models
{
    /// <summary>
    /// File header read before the records: m_HeadSize, m_RecordCount and m_RecordSize together
    /// locate each record, for example at offset m_HeadSize + i * m_RecordSize.
    /// </summary>
    public struct ZrSceneLogHead
    {
        public int m_CompanyID;				// 企业标识
        public int m_MainID;					// 主类型标识     -- 小学初中高中是同一件事物的三种
        public int m_SubID;					// 子类型标识     -- 主类型的子类型
        public int m_CRC32;					// 文件中数据循环校验值
        public int m_FlagValue;																// 文件标志
        public int m_HeadSize;						// 文件头长度                    -- sizeof(WINDATAINFO)
        public int m_RecordCount;		     			// 记录数                        -- 数据记录的条数
        public int m_RecordSize;						// 每个记录的长度                -- 每个数据记录的长度
        public int m_ReadPassword;			       		// 读访问密码
        public int m_WritePassword;				// 写访问密码

        /// <summary>
        /// Char is marshalled here with the default ANSI charset, so this is 256 single bytes and
        /// matches the uchar array; changing the struct's CharSet to Unicode would double the size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public Char[] m_FileTitle;     //uchar  m_FileTitle[256];			// 文件标题      -- 文件主要内容简单描述
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public Char[] m_Description;//相当于  uchar  m_Description[256];			// 文件详细说明  -- 文件内容详细描述信息
        /// <summary>
        /// ArraySubType I4 makes this exactly 16 four-byte values, 64 bytes in total.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.I4)]
        public int[] m_Values;//相当于  unint  m_Values[16];				// 与此文件相关的数据值表  -- 此数据值的来源依赖是在文件处理中产生的
        /// <summary>
        /// At 512 bytes this is the largest block and sits last, so its size affects the total
        /// header length but not the offsets of the fields above it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Char[] m_SubHeadInfo;//  相当于uchar  m_SubHeadInfo[512];		// 文件子头信息                         
    }
}
