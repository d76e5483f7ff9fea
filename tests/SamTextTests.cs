/*
 * Checks the text SamFileMaker builds for the header, the fixed-width base record and the
 * attachment list, and the three files it writes. BaseRecord pairs the given Basic with fixed
 * status and request values. Records are measured in bytes of Encoding.Default, because field
 * widths count bytes, not characters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using refsnd.Class;
using refsnd.Code;
using Xunit;

namespace refsnd.Tests
{
    public class SamTextTests
    {
        private static readonly ReferralNo Number = new ReferralNo { HospitalCd = "12345678", YYMMDD = "261213", SerialNo = 42 };

        private static string BaseRecord(Basic basic)
        {
            var status = new PatientStatus
            {
                DiagnosisCd = "I10", OfficeCd = "01", OfficeDtCd = "02",
                PatientStatusRecommend = "stable", Comment = "none", ReturnRequest = true
            };
            var request = new ReferralRequest
            {
                PatientStatusCd = PatientStatusCd.CareImpossible, ReferralReasonCd = ReferralReasonCd.Medicine,
                ReferralReasonNonCd = ReferralReasonNonCd.PatientResion, ReferralComment = "please see"
            };
            return SamFileMaker.MakebaseFile(
                Convert.ToSAMClass(basic), Convert.ToSAMClass(status), Convert.ToSAMClass(request)).ToString();
        }

        /// <summary>Checks each field at its byte offset, right-padded with spaces to its width.</summary>
        private static void AssertFields(string record, params object[] valuesAndWidths)
        {
            byte[] bytes = Encoding.Default.GetBytes(record);
            int offset = 0;
            // Arguments come as value and width pairs. Each value is padded with spaces to its
            // width in bytes and compared with the slice at the running offset. The final length
            // check makes the widths add up to the whole record, so a missing or extra field
            // fails.
            for (int i = 0; i < valuesAndWidths.Length; i += 2)
            {
                string value = (string)valuesAndWidths[i];
                int width = (int)valuesAndWidths[i + 1];
                string padded = value + new string(' ', width - Encoding.Default.GetByteCount(value));
                Assert.Equal(padded, Encoding.Default.GetString(bytes, offset, width));
                offset += width;
            }
            Assert.Equal(offset, bytes.Length);
        }

        [Fact]
        public void HeaderIsThreeLinesWithNoNewlineAfterTheLast()
        {
            var header = new Header { RecipientID = "R01", DepartmentID = "D02", DocumentTitle = "Referral" };

            string text = SamFileMaker.MakeHeaderFile(header).ToString();

            Assert.Equal("R01" + Environment.NewLine + "D02" + Environment.NewLine + "Referral", text);
        }

        [Fact]
        public void BaseRecordHoldsEachFieldAtItsOffset()
        {
            var basic = new Basic
            {
                Version = "001", ReferralNo = Number, DocumentNo = "7", ReferralCd = ReferralCd.Receive,
                HospitalCd = "87654321", ReferralHospitalCd = "11112222", Name = "ヤマダ タロウ",
                SSN = "1234567890123", Telephone = "03-1234-5678", ChiefNm = "Sato", ChiefNo = "D001",
                MedicalRecord = true, TestResult = false, RadioResult = true, EtcFile = "CT images",
                WriteDate = new DateTime(2026, 12, 13, 15, 30, 0)
            };

            // Shows the conversions: serial 42 becomes 00042, DocumentNo 7 is padded to four
            // bytes, and the three booleans become 1, 0 and 1. The write date becomes eight digits
            // yyyyMMdd with its time dropped, and the 29 widths add up to 5389 bytes.
            AssertFields(BaseRecord(basic),
                "001", 3, "12345678", 8, "261213", 6, "00042", 5, "7", 4, "02", 2, "87654321", 8,
                "ヤマダ タロウ", 20, "1234567890123", 13, "03-1234-5678", 20, "01", 2, "I10", 6,
                "1", 1, "0", 1, "1", 1, "CT images", 100, "20261213", 8, "11112222", 8, "02", 2,
                "02", 2, "01", 2, "02", 2, "1", 1, "", 34, "please see", 100, "stable", 4000,
                "Sato", 20, "D001", 10, "none", 1000);
        }

        [Fact]
        public void MissingReferralNoGivesBlanksAndZeroSerial()
        {
            string record = BaseRecord(new Basic { Version = "001" });

            // With no ReferralNo, the hospital code and date become 14 blank bytes and the serial
            // becomes 00000, and the record keeps its full 5389 bytes.
            Assert.Equal("001" + new string(' ', 14) + "00000", record.Substring(0, 22));
            Assert.Equal(5389, Encoding.Default.GetByteCount(record));
        }

        [Fact]
        public void ValueLongerThanItsFieldIsCutToItsBytes()
        {
            // Twenty ア characters take more than 20 bytes in a multibyte encoding. The name is cut
            // to its 20 bytes, so the record stays 5389 bytes and SSN still starts at byte 56.
            string record = BaseRecord(new Basic { Version = "001", Name = new string('ア', 20), SSN = "1234567890123" });

            byte[] bytes = Encoding.Default.GetBytes(record);
            Assert.Equal(5389, bytes.Length);
            Assert.StartsWith("アア", Encoding.Default.GetString(bytes, 36, 20));
            Assert.Equal("1234567890123", Encoding.Default.GetString(bytes, 56, 13));
        }

        [Fact]
        public void AttachmentRecordsAreJoinedByOneNewline()
        {
            var files = new List<AddFile>();
            foreach (var type in new[] { AddFileType.MedicalRecord, AddFileType.ExamResult })
            {
                // Serials follow the list's count, so the two attachments get 1 and 2.
                int serial = files.Count + 1;
                files.Add(new AddFile
                {
                    ReferralNo = Number, Serial = serial, AddFileType = type,
                    FileName = new AddFileName
                    {
                        HospitalCd = "12345678", YYYYMMDD = new DateTime(2026, 12, 13), AddFileType = type,
                        Serial = serial, Extension = serial == 1 ? ".pdf" : ".jpeg"
                    }
                });
            }

            string text = SamFileMaker.MakeAddFile(Convert.ToSAMClass(files)).ToString();

            // Each record holds the referral number's hospital code, six-digit date and five-digit
            // serial, then a two-digit type code and a four-digit serial, then the stored name.
            // The stored name repeats the hospital code, an eight-digit date, the type code and
            // the serial before the extension. The .jpeg record is one byte longer because the
            // extension is not padded.
            Assert.Equal(
                "12345678261213000420100011234567820261213010001.pdf" + Environment.NewLine +
                "12345678261213000420200021234567820261213020002.jpeg", text);
        }

        [Fact]
        public void DeleteReturnTurnsCrLfIntoASpace()
        {
            // A CR LF pair becomes a single space, which joins the two lines into one.
            Assert.Equal("line one line two", Convert.DeleteReturn("line one\r\nline two"));
        }

        [Fact]
        public void SamFileWritesThreeFilesAndReplacesOldOnes()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                // The first call leaves older content in all three files, so the asserts show that
                // the second call replaces that content rather than appending to it.
                SamFileMaker.SamFile("old header", "old base", "old files", folder);
                SamFileMaker.SamFile("header", "base", "files", folder);

                Assert.Equal("header", File.ReadAllText(Path.Combine(folder, "MEDLOG.ENC"), Encoding.Default));
                Assert.Equal("base", File.ReadAllText(Path.Combine(folder, "R010.1"), Encoding.Default));
                Assert.Equal("files", File.ReadAllText(Path.Combine(folder, "R010.2"), Encoding.Default));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
