/*
 * Builds one sample referral from fixed values in the folder named by the first argument. Each
 * further argument is an attachment and is copied in first; SamFileMaker then writes the header,
 * the base record and the attachment list as MEDLOG.ENC, R010.1 and R010.2. The exit code is 1 for
 * missing arguments or a locked attachment, and 0 once everything is written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using refsnd.Class;
using refsnd.Code;

namespace refsnd.Example
{
    /// <summary>
    /// Writes one sample referral into a folder: its attachments, MEDLOG.ENC, R010.1 and R010.2.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: refsnd.Example.exe <output folder> [attachment file ...]");
                return 1;
            }
            string folder = args[0];
            Directory.CreateDirectory(folder);

            Header header = new Header { RecipientID = "87654321", DepartmentID = "01", DocumentTitle = "診療情報提供書" };
            // The referral number takes today's date as six digits yyMMdd, while each attachment
            // name below takes it as a DateTime.
            ReferralNo referralNo = new ReferralNo { HospitalCd = "12345678", YYMMDD = DateTime.Today.ToString("yyMMdd"), SerialNo = 1 };
            Basic basic = new Basic
            {
                Version = "001", ReferralNo = referralNo, DocumentNo = "0001", ReferralCd = ReferralCd.Request,
                HospitalCd = "87654321", ReferralHospitalCd = "12345678", Name = "ヤマダ タロウ",
                SSN = "1234567890123", Telephone = "03-1234-5678", ChiefNm = "サトウ", ChiefNo = "D000123",
                MedicalRecord = true, TestResult = true, RadioResult = false, EtcFile = "", WriteDate = DateTime.Today
            };
            PatientStatus status = new PatientStatus
            {
                DiagnosisCd = "I10", OfficeCd = "01", OfficeDtCd = "01",
                PatientStatusRecommend = "血圧管理をお願いします。", Comment = "", ReturnRequest = true
            };
            ReferralRequest request = new ReferralRequest
            {
                PatientStatusCd = PatientStatusCd.CarePossible, ReferralReasonCd = ReferralReasonCd.Medicine,
                ReferralReasonNonCd = ReferralReasonNonCd.CareImpossible, ReferralComment = "よろしくお願いします。"
            };

            List<AddFile> addFiles = new List<AddFile>();
            // Each argument after the folder becomes one Etc attachment whose serial is its
            // argument position, starting at 1.
            for (int i = 1; i < args.Length; i++)
            {
                AddFileName fileName = new AddFileName
                {
                    HospitalCd = referralNo.HospitalCd, YYYYMMDD = DateTime.Today, AddFileType = AddFileType.Etc,
                    Serial = i, FileName = Path.GetFileName(args[i]), Extension = FileManager.GetExtension(args[i])
                };
                addFiles.Add(new AddFile { ReferralNo = referralNo, Serial = i, AddFileType = AddFileType.Etc, FileName = fileName });
            }
            List<AddFileSAM> addFileSAMs = Convert.ToSAMClass(addFiles);

            // Each attachment is copied under the name that its record in R010.2 gives.
            for (int i = 0; i < addFileSAMs.Count; i++)
            {
                // Pairs converted record i with args[i + 1], so this relies on ToSAMClass keeping
                // the list's order and count.
                string source = args[i + 1];
                AddFileNameSAM name = addFileSAMs[i].FileName;
                // The name is the converted fields joined with nothing between them, such as
                // 12345678, the eight-digit date, the type code, 0001 and .pdf. The same text ends
                // the attachment's R010.2 record.
                string target = Path.Combine(folder, name.HospitalCd + name.YYYYMMDD + name.AddFileType + name.Serial + name.Extension);
                // A locked attachment ends the run before SamFile, so none of MEDLOG.ENC, R010.1
                // or R010.2 is written. Attachments copied earlier stay in the folder.
                if (FileManager.IsFileLocked(source, 10))
                {
                    Console.Error.WriteLine("still locked: " + source);
                    return 1;
                }
                FileManager.FileCreator(source, target);
                Console.WriteLine(target);
            }

            SamFileMaker.SamFile(
                SamFileMaker.MakeHeaderFile(header).ToString(),
                SamFileMaker.MakebaseFile(Convert.ToSAMClass(basic), Convert.ToSAMClass(status), Convert.ToSAMClass(request)).ToString(),
                SamFileMaker.MakeAddFile(addFileSAMs).ToString(),
                folder);
            foreach (string file in new[] { "MEDLOG.ENC", "R010.1", "R010.2" })
            {
                Console.WriteLine(Path.Combine(folder, file));
            }
            return 0;
        }
    }
}
