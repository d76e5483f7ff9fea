/*
 * Turns the referral objects into their SAM counterparts, whose members are strings already cut or
 * padded to the fixed widths of the .sam record layout. Each public ToSAMClass overload reads one
 * input object and fills one output member per field. It does this through a ToSamData overload,
 * chosen by the value's type, with a hardcoded width, and nests calls for a referral number or a
 * file name inside a larger object. Text widths are counted in bytes of Encoding.Default, so the
 * output lines up only when the files are written with that same encoding. Enum codes become
 * two-digit strings through EnumToString before padding.
 */
using System;
using System.Collections.Generic;
using System.Text;
using refsnd.Class;

namespace refsnd
{
    /// <summary>
    /// classから.samフォーマット用の文字へ置き換えるクラス
    /// </summary>
    public class Convert
    {
        #region 基本

        /// <summary>
        /// 基本データ
        /// </summary>
        /// <param name="basic"></param>
        /// <returns></returns>
        public static BasicSAM ToSAMClass(Basic basic)
        {
            // These widths fix the byte layout that SamFileMaker.MakebaseFile concatenates, so
            // changing one moves every later field in that record. ReferralNo goes through its own
            // overload, which fills blank fields when it is null.
            BasicSAM basicSAM = new BasicSAM();

            basicSAM.Version = ToSamData(basic.Version, 3);
            basicSAM.ReferralNo = ToSAMClass(basic.ReferralNo);
            basicSAM.DocumentNo = ToSamData(basic.DocumentNo, 4);
            basicSAM.ReferralCd = ToSamData(EnumToString(basic.ReferralCd), 2);
            basicSAM.HospitalCd = ToSamData(basic.HospitalCd, 8);
            basicSAM.ReferralHospitalCd = ToSamData(basic.ReferralHospitalCd, 8);
            basicSAM.Name = ToSamData(basic.Name, 20);
            basicSAM.SSN = ToSamData(basic.SSN, 13);
            basicSAM.Telephone = ToSamData(basic.Telephone, 20);
            basicSAM.ChiefNo = ToSamData(basic.ChiefNo, 10);
            basicSAM.ChiefNm = ToSamData(basic.ChiefNm, 20);
            basicSAM.MedicalRecord = ToSamData(basic.MedicalRecord, 1);
            basicSAM.TestResult = ToSamData(basic.TestResult, 1);
            basicSAM.RadioResult = ToSamData(basic.RadioResult, 1);
            basicSAM.EtcFile = ToSamData(basic.EtcFile, 100);
            // The date is written as year, month and day with no separators, which is 8 chars for
            // a four-digit year.
            basicSAM.WriteDate = ToSamData(basic.WriteDate.ToString("yyyyMMdd"), 8);

            return basicSAM;
        }

        /// <summary>
        /// Sam用の文字列へ変換
        /// </summary>
        /// <param name="s">文字列</param>
        /// <param name="length">長さ</param>
        /// <returns></returns>
        private static string ToSamData(string s, int length)
        {
            // Null and empty both become an empty string, so a missing value yields a field made
            // only of spaces at the full width.
            if (s == null || s == string.Empty)
            {
                s = "";
            }

            // A value longer than its field is cut, a whole character at a time, to fit its bytes.
            while (Encoding.Default.GetBytes(s).Length > length)
            {
                // A low surrogate is dropped together with the high surrogate before it, so no
                // half pair is left. Example: three chars of two bytes each (6 bytes) at width 4
                // lose one char in one pass, leaving 4 bytes.
                s = s.Substring(0, s.Length - (char.IsLowSurrogate(s[s.Length - 1]) ? 2 : 1));
            }

            //全角文字の数
            int blen = Encoding.Default.GetBytes(s).Length - s.Length;
            // Padding is counted in bytes of Encoding.Default, not in chars. Example: a 5-char
            // name holding 3 two-byte chars is 8 bytes, so blen is 3 and it pads to 17 chars,
            // giving 20 bytes.
            return s.PadRight(length - blen, ' ');
        }

        /// <summary>
        /// Sam用の文字列へ変換
        /// </summary>
        /// <param name="yn">True or False</param>
        /// <param name="length">長さ</param>
        /// <returns></returns>
        public static string ToSamData(bool yn, int length)
        {
            // A flag becomes "1" or "0", right-aligned in spaces; at the width 1 used in this
            // class it is just the digit.
            if (yn == true)
            {
                return "1".PadLeft(length, ' ');

            }

            return "0".PadLeft(length, ' ');

        }

        /// <summary>
        /// Sam用の文字列へ変換
        /// </summary>
        /// <param name="i">数値</param>
        /// <param name="length">長さ</param>
        /// <returns></returns>
        public static string ToSamData(int i, int length)
        {
            // Numbers are right-aligned with leading zeros, so 7 at width 4 gives "0007". PadLeft
            // never shortens, so a number with more digits than length keeps all of them and the
            // field grows.
            return i.ToString().PadLeft(length, '0');

        }


        /// <summary>
        /// 空白のみのSam用文字列を作る
        /// </summary>
        /// <param name="length">長さ</param>
        /// <returns></returns>
        public static string ToSamData(int length)
        {
            // Builds a blank field of length spaces, used for the parts of a referral number that
            // is absent.
            return "".PadRight(length, ' ');

        }

        #region sort

        /// <summary>
        /// Sam用の文字列へ変換
        /// </summary>
        /// <param name="s">文字列</param>
        /// <param name="length">長さ</param>
        /// <param name="sortType">0 : 文字 n : 数値</param>
        /// <returns></returns>
        private static string ToSamData(string s, int length, Code.SortType sortType)
        {
            // Unlike the two-argument string overload, this one neither maps null to empty nor
            // cuts long values. For "an" it pads text with spaces to a byte width, and for "n" it
            // right-aligns with zeros.
            if (sortType == Code.SortType.an)
            {
                //全角文字の数
                int blen = Encoding.Default.GetBytes(s).Length - s.Length;
                return s.PadRight(length - blen, ' ');

            }
            else
            {
                if (s == string.Empty || s == "")
                {
                    // An empty numeric value becomes a field of zeros, so width 5 gives "00000".
                    return ToSamData(length, sortType);

                }

                int blen = Encoding.Default.GetBytes(s).Length - s.Length;
                return  s.PadLeft(length - blen, '0');
            }
        }

        /// <summary>
        /// Sam用に文字列を作る
        /// </summary>
        /// <param name="length">長さ</param>
        /// <param name="sortType">0 : 文字 n : 数値</param>
        /// <returns></returns>
        private static string ToSamData(int length, Code.SortType sortType)
        {
            // Builds a field that holds no value: spaces for "an" and zeros for "n".
            string returnString = "";
            if (sortType == Code.SortType.an)
            {
                return returnString.PadRight(length, ' ');

            }
            else
            {
                return returnString.PadLeft(length, '0');

            }

        }


        #endregion

        #endregion

        #region 紹介番号

        /// <summary>
        /// 紹介番号
        /// </summary>
        /// <param name="referralNo"></param>
        /// <returns></returns>
        public static ReferralNoSAM ToSAMClass(ReferralNo referralNo)
        {
            ReferralNoSAM referralNoSAM = new ReferralNoSAM();

            // A null referral number still yields all three parts, so the records that embed it
            // keep their widths: 8 spaces, 6 spaces and "00000".
            if (referralNo == null)
            {
                referralNoSAM.HospitalCd = ToSamData(8);
                referralNoSAM.YYMMDD = ToSamData(6);
                referralNoSAM.SerialNo = ToSamData(5, Code.SortType.n);
            }
            else
            {
                referralNoSAM.HospitalCd = ToSamData(referralNo.HospitalCd, 8);
                referralNoSAM.YYMMDD = ToSamData(referralNo.YYMMDD, 6);
                referralNoSAM.SerialNo = ToSamData(referralNo.SerialNo, 5);
            }

            return referralNoSAM;
        }

        #endregion

        #region 患者状態

        /// <summary>
        /// 患者状態
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static PatientStatusSAM ToSAMClass(PatientStatus status)
        {
            PatientStatusSAM patientStatusSAM = new PatientStatusSAM();
            // PatientStatusRecommend and Comment get the widest fields, 4000 and 1000 bytes, and
            // multi-byte text is cut at a whole character to stay within them.
            patientStatusSAM.DiagnosisCd = ToSamData(status.DiagnosisCd, 6);
            patientStatusSAM.OfficeCd = ToSamData(status.OfficeCd, 2);
            patientStatusSAM.OfficeDtCd = ToSamData(status.OfficeDtCd, 2);
            patientStatusSAM.PatientStatusRecommend = ToSamData(status.PatientStatusRecommend, 4000);
            patientStatusSAM.Comment = ToSamData(status.Comment, 1000);
            patientStatusSAM.RetunRequest = ToSamData(status.ReturnRequest, 1);
            return patientStatusSAM;
        }

        #endregion

        #region 紹介更新要請

        /// <summary>
        /// 紹介更新要請
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static ReferralRequestSAM ToSAMClass(ReferralRequest request)
        {
            ReferralRequestSAM referralRequestSAM = new ReferralRequestSAM();

            // Each enum becomes its two-char code, so ReferralReasonCd.Surgery (2) becomes "02".
            referralRequestSAM.PatientStatusCd = ToSamData(EnumToString(request.PatientStatusCd), 2);
            referralRequestSAM.ReferralReasonCd = ToSamData(EnumToString(request.ReferralReasonCd), 2);
            referralRequestSAM.ReferralReasonNonCd = ToSamData(EnumToString(request.ReferralReasonNonCd), 2);
            referralRequestSAM.ReferralComment = ToSamData(request.ReferralComment, 100);

            return referralRequestSAM;
        }

        #endregion

        #region 添付

        /// <summary>
        /// 添付ファイル
        /// </summary>
        /// <returns></returns>
        public static List<AddFileSAM> ToSAMClass(List<AddFile> addFiles)
        {
            List<AddFileSAM> list = new List<AddFileSAM>();

            AddFileSAM addFileSAM;
            // The input order is kept, so the records MakeAddFile writes follow this list, and an
            // empty list gives an empty result.
            foreach (AddFile file in addFiles)
            {
                addFileSAM = ToSAMClass(file);
                list.Add(addFileSAM);
            }

            return list;
        }

        /// <summary>
        /// 添付ファイル
        /// </summary>
        /// <param name="addFile"></param>
        /// <returns></returns>
        private static AddFileSAM ToSAMClass(AddFile addFile)
        {
            AddFileSAM addFileSAM = new AddFileSAM();

            // The referral number goes through the null-aware overload, so an attachment without
            // one still gets blank fixed-width fields.
            addFileSAM.ReferralNo = ToSAMClass(addFile.ReferralNo);
            addFileSAM.Serial = ToSamData(addFile.Serial, 4);
            addFileSAM.AddFileType = ToSamData(EnumToString(addFile.AddFileType), 2);
            addFileSAM.FileName = ToSAMClass(addFile.FileName);

            return addFileSAM;
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        /// <param name="addFileName"></param>
        /// <returns></returns>
        private static AddFileNameSAM ToSAMClass(AddFileName addFileName)
        {
            AddFileNameSAM addFileNameSAM = new AddFileNameSAM();

            addFileNameSAM.HospitalCd = ToSamData(addFileName.HospitalCd, 8);
            addFileNameSAM.YYYYMMDD = ToSamData(addFileName.YYYYMMDD.ToString("yyyyMMdd"), 8);
            addFileNameSAM.AddFileType = ToSamData(EnumToString(addFileName.AddFileType), 2);
            addFileNameSAM.Serial = ToSamData(addFileName.Serial, 4);
            // Extension and FileName are copied as they are, with no padding or cutting, so they
            // are the only variable-width values here. MakeAddFile writes Extension as the last
            // part of each record.
            addFileNameSAM.Extension = addFileName.Extension;
            addFileNameSAM.FileName = addFileName.FileName;

            return addFileNameSAM;
        }

        #endregion

        #region Enumから文字列へ

        /// <summary>
        /// Puts a zero before the numeric value, so ReferralCd.Receive (2) gives "02". Every
        /// declared member of these enums is below 10, so the result is two chars. A value of 10 or
        /// more would give three chars, and the 2-byte ToSamData cut would drop its last digit.
        /// </summary>
        private static string EnumToString(Code.ReferralCd cd)
        {
            int i = (int)cd;
            return "0" + i.ToString();
        }

        private static string EnumToString(Code.PatientStatusCd cd)
        {
            int i = (int)cd;
            return "0" + i.ToString();
        }
        private static string EnumToString(Code.ReferralReasonCd cd)
        {
            int i = (int)cd;
            return "0" + i.ToString();
        }
        private static string EnumToString(Code.ReferralReasonNonCd cd)
        {
            int i = (int)cd;
            return "0" + i.ToString();
        }
        private static string EnumToString(Code.InOutCd cd)
        {
            int i = (int)cd;
            return "0" + i.ToString();
        }
        private static string EnumToString(Code.ReturnCd cd)
        {
            int i = (int)cd;
            return "0" + i.ToString();
        }
        private static string EnumToString(Code.ReturnResonCd cd)
        {
            int i = (int)cd;
            return "0" + i.ToString();
        }
        private static string EnumToString(Code.ReturnResonDtCode cd)
        {
            int i = (int)cd;
            return "0" + i.ToString();
        }
        private static string EnumToString(Code.AddFileType cd)
        {
            int i = (int)cd;
            return "0" + i.ToString();
        }
        #endregion

        #region delete

        /// <summary>
        /// テキストから改行を取る
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string DeleteReturn(string s)
        {
            // Only the CR LF pair becomes one space; a lone CR or a lone LF stays in the text.
            return s.Replace("\r\n", " ");
        }

        #endregion
    }
}
