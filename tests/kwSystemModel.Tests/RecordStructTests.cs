/*
 * Checks that the record structs marshal into a flat byte file of one header followed by
 * fixed-size records, and that their layouts keep the sizes and offsets their comments state.
 * Field and Text convert between strings and zero-padded ASCII arrays. Write marshals a struct
 * into unmanaged memory and copies its bytes into a buffer at an offset, while Read pins the
 * buffer and marshals a struct back from that address.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using kwSystemModel.Models;
using Xunit;

namespace kwSystemModel.Tests
{
    public class RecordStructTests
    {
        /// <summary>
        /// For example, Field("E001", 41) gives four text bytes followed by 37 zero bytes. Text
        /// longer than size makes CopyTo throw.
        /// </summary>
        static byte[] Field(string text, int size)
        {
            var bytes = new byte[size];
            Encoding.ASCII.GetBytes(text).CopyTo(bytes, 0);
            return bytes;
        }

        static string Text(byte[] bytes)
        {
            return Encoding.ASCII.GetString(bytes).TrimEnd('\0');
        }

        static void Write<T>(T record, byte[] buffer, int offset)
        {
            // The block is sized by the marshalled size, which can differ from the managed layout
            // of the struct.
            IntPtr native = Marshal.AllocHGlobal(Marshal.SizeOf<T>());
            try
            {
                Marshal.StructureToPtr(record, native, false);
                Marshal.Copy(native, buffer, offset, Marshal.SizeOf<T>());
            }
            finally
            {
                // The block is freed in finally, so it is not lost if marshalling throws.
                Marshal.FreeHGlobal(native);
            }
        }

        static T Read<T>(byte[] buffer, int offset)
        {
            // Pinning keeps the garbage collector from moving the array while its raw address is
            // in use.
            GCHandle pinned = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                return Marshal.PtrToStructure<T>(pinned.AddrOfPinnedObject() + offset);
            }
            finally
            {
                pinned.Free();
            }
        }

        static SceneLog Log(int seqNo, string examineeId)
        {
            return new SceneLog
            {
                testflag = Field("T2026", 21), SeqNo = seqNo, TeachName = Field("room", 21),
                ExamineeID = Field(examineeId, 41), ExamineeName = Field("name", 41), SchoolName = Field("school", 41),
                ExamDateTime = Field("20261214", 41), TestCCID = Field("c1", 11), CodeID = Field("01", 4),
                Approach = Field("login", 41), AnotherExam = 1, ProDateTime = Field("0900", 31), delay = 5,
                Remark = new byte[257], LastCode = 7, Reserve = new byte[180]
            };
        }

        [Fact]
        public void SceneLogFileRoundTripsThroughHeadAndRecords()
        {
            var head = new ZrSceneLogHead
            {
                m_HeadSize = Marshal.SizeOf<ZrSceneLogHead>(), m_RecordCount = 2, m_RecordSize = Marshal.SizeOf<SceneLog>(),
                m_FileTitle = "scene log".PadRight(256, '\0').ToCharArray(), m_Description = new char[256],
                m_Values = new int[16], m_SubHeadInfo = new char[512]
            };
            head.m_Values[15] = 42;
            // The file holds the header and then two records, so record i starts at m_HeadSize + i
            // × m_RecordSize.
            var file = new byte[head.m_HeadSize + head.m_RecordCount * head.m_RecordSize];
            Write(head, file, 0);
            Write(Log(1, "E001"), file, head.m_HeadSize);
            Write(Log(2, "E002"), file, head.m_HeadSize + head.m_RecordSize);

            var readHead = Read<ZrSceneLogHead>(file, 0);
            Assert.Equal(2, readHead.m_RecordCount);
            Assert.Equal(42, readHead.m_Values[15]);
            // The title was padded with zeros to 256 chars, so trimming them gives back the
            // original text.
            Assert.Equal("scene log", new string(readHead.m_FileTitle).TrimEnd('\0'));
            for (int i = 0; i < readHead.m_RecordCount; i++)
            {
                var log = Read<SceneLog>(file, readHead.m_HeadSize + i * readHead.m_RecordSize);
                Assert.Equal(i + 1, log.SeqNo);
                Assert.Equal("E00" + (i + 1), Text(log.ExamineeID));
                Assert.Equal("school", Text(log.SchoolName));
                Assert.Equal(7, log.LastCode);
                Assert.Equal(180, log.Reserve.Length);
            }
        }

        [Fact]
        public void LayoutsKeepTheOffsetsTheirCommentsState()
        {
            // The kd and st result layouts have the same size, with SubjectNumber in one at the
            // offset of MarkLongs in the other.
            Assert.Equal(Marshal.SizeOf<ResultInfokd>(), Marshal.SizeOf<ResultInfost>());
            Assert.Equal(Marshal.OffsetOf<ResultInfokd>("SubjectNumber"), Marshal.OffsetOf<ResultInfost>("MarkLongs"));

            Assert.Equal(Marshal.SizeOf<SceneLogYikao>(), Marshal.SizeOf<SceneLog_YiKao>());
            Assert.True(Marshal.SizeOf<SceneLogYikao>() > Marshal.SizeOf<SceneLog>());

            // Both log length fields sit four bytes later in the _YiKao layout.
            Assert.Equal(Marshal.OffsetOf<ResultLogInfo>("Loglength") + 4, Marshal.OffsetOf<ResultLogInfo_YiKao>("Loglength"));
            Assert.Equal(Marshal.OffsetOf<ResultLogInfo>("Encryptlength") + 4, Marshal.OffsetOf<ResultLogInfo_YiKao>("Encryptlength"));

            // 21 + 256 bytes, then the int at the next four-byte boundary.
            Assert.Equal(280, (int)Marshal.OffsetOf<FileHeadst>("recordcount"));

            // Char arrays marshal as single bytes and m_Values as sixteen four-byte ints.
            Assert.Equal(256, (int)(Marshal.OffsetOf<ZrSceneLogHead>("m_Description") - Marshal.OffsetOf<ZrSceneLogHead>("m_FileTitle")));
            Assert.Equal(64, (int)(Marshal.OffsetOf<ZrSceneLogHead>("m_SubHeadInfo") - Marshal.OffsetOf<ZrSceneLogHead>("m_Values")));
        }
    }
}
