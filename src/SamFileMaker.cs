/*
 * Builds the text of the three output files and writes them to disk. MakeHeaderFile, MakebaseFile
 * and MakeAddFile each turn converted SAM objects into one StringBuilder, appending fields in a
 * fixed order with no separators. Positions in a record therefore come only from the widths
 * Convert gave each field. SamFile then writes the three strings under fixed names into one
 * folder, replacing earlier copies. It uses the same Encoding.Default that Convert used to measure
 * byte widths.
 */
using System;
using System.Collections.Generic;
using System.Text;
using refsnd.Class;
using System.IO;

namespace refsnd
{
    /// <summary>
    /// Samファイルを作成するクラス
    /// </summary>
    public class SamFileMaker
    {
        #region 定数

        /// <summary>
        /// These fixed names are the files that SamFile replaces in the target folder.
        /// </summary>
        private const string _headerFileName = "MEDLOG.ENC";
        private const string _baseFileName = "R010.1";
        private const string _addeFileName = "R010.2";

        #endregion


        #region ヘッダレコード

        /// <summary>
        /// ヘッダレコード
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        public static StringBuilder MakeHeaderFile(Header header)
        {
            //ヘッダ
            StringBuilder sb = new StringBuilder();

            // Every header line but the last ends with a line break, so the title is the final
            // line and has no trailing newline.
            sb.AppendLine(header.RecipientID);
            sb.AppendLine(header.DepartmentID);
            sb.Append(header.DocumentTitle);

            return sb;
        }

        #endregion

        #region 紹介基本情報

        /// <summary>
        /// 紹介基本情報
        /// </summary>
        /// <returns></returns>
        public static StringBuilder MakebaseFile(
            BasicSAM basicSAM, PatientStatusSAM patientStatusSAM, ReferralRequestSAM referralRequestSAM)
        {
            StringBuilder sb = new StringBuilder();

            // The append order, not the order of members in the SAM classes, sets the record
            // layout. With each field at its Convert width, the part from the version through the
            // creation date is 208 bytes.
            sb.Append(basicSAM.Version);                                    //バージョン番号
            sb.Append(basicSAM.ReferralNo.HospitalCd);                      //紹介番号(施設コード)
            sb.Append(basicSAM.ReferralNo.YYMMDD);                          //紹介番号(紹介日)
            sb.Append(basicSAM.ReferralNo.SerialNo);                        //紹介番号(シリアル番号)
            sb.Append(basicSAM.DocumentNo);                                 //文書番号
            sb.Append(basicSAM.ReferralCd);                                 //紹介区分
            sb.Append(basicSAM.HospitalCd);                                 //電送先医療機関
            sb.Append(basicSAM.Name);                                       //患者氏名(カナ)
            sb.Append(basicSAM.SSN);                                        //保険者番号
            sb.Append(basicSAM.Telephone);                                  //電話番号
            sb.Append(patientStatusSAM.OfficeCd);                           //診療科
            sb.Append(patientStatusSAM.DiagnosisCd);                        //ICD10コード
            sb.Append(basicSAM.MedicalRecord);                              //診療記録添付
            sb.Append(basicSAM.TestResult);                                 //検査結果添付
            sb.Append(basicSAM.RadioResult);                                //放射線添付
            sb.Append(basicSAM.EtcFile);                                    //その他添付
            sb.Append(basicSAM.WriteDate);                                  //作成日

            sb.Append(basicSAM.ReferralHospitalCd);                         //連携機関
            sb.Append(patientStatusSAM.OfficeDtCd);                         //診療科(詳細)
            sb.Append(referralRequestSAM.PatientStatusCd);                  //患者状態区分
            sb.Append(referralRequestSAM.ReferralReasonCd);                 //紹介理由区分(可能なケース)
            sb.Append(referralRequestSAM.ReferralReasonNonCd);              //紹介理由区分(不可能なケース)
            sb.Append(patientStatusSAM.RetunRequest);                       //返送要請
            // The reserve is a literal run of spaces. Its length is part of the layout, so
            // changing it moves every field after it.
            sb.Append("                                  ");                //Reserve(空白で埋める)
            // The request comment (100), status text (4000), contact name (20), contact number
            // (10) and comment (1000) close the record, and no line break follows.
            sb.Append(referralRequestSAM.ReferralComment);                  //紹介時コメント
            sb.Append(patientStatusSAM.PatientStatusRecommend);             //患者状態、要望等
            sb.Append(basicSAM.ChiefNm);                                    //担当者氏名
            sb.Append(basicSAM.ChiefNo);                                    //担当者
            sb.Append(patientStatusSAM.Comment);                            //コメント

            return sb;
        }
        #endregion

        #region 添付ファイル

        /// <summary>
        /// 添付ファイル
        /// </summary>
        /// <returns></returns>
        public static StringBuilder MakeAddFile(List<AddFileSAM> addFileSAMs)
        {
            StringBuilder sb = new StringBuilder();

            // Each attachment becomes one record. A line break goes before every record but the
            // first, so there is no trailing newline, and an empty list gives an empty string.
            for (int i = 0; addFileSAMs.Count > i; i++)
            {
                AddFileSAM addFileSAM = addFileSAMs[i];

                if (i > 0)
                {
                    sb.AppendLine("");
                }
                sb.Append(addFileSAM.ReferralNo.HospitalCd);            //紹介番号(施設コード)
                sb.Append(addFileSAM.ReferralNo.YYMMDD);                //紹介番号(年月日)
                sb.Append(addFileSAM.ReferralNo.SerialNo);              //紹介番号(シリアル番号)
                sb.Append(addFileSAM.AddFileType);                      //添付ファイル種別
                sb.Append(addFileSAM.Serial);                           //枝番
                sb.Append(addFileSAM.FileName.HospitalCd);              //施設コード
                sb.Append(addFileSAM.FileName.YYYYMMDD);                //日付
                sb.Append(addFileSAM.FileName.AddFileType);             //添付種別
                sb.Append(addFileSAM.FileName.Serial);                  //採番
                // Extension is the only unpadded part and ends the record; FileName.FileName is
                // not written.
                sb.Append(addFileSAM.FileName.Extension);               //拡張子
            }

            return sb;

        }

        #endregion

        #region Method

        /// <summary>
        /// 患者状態
        /// </summary>
        private StringBuilder MakePatientStatus(PatientStatus status)
        {

            // Converts the status itself and writes a shorter run than MakebaseFile: diagnosis,
            // department, detailed department, status text and comment, without the return-request
            // flag.
            StringBuilder sb = new StringBuilder();
            PatientStatusSAM patientStatusSAM = Convert.ToSAMClass(status);

            sb.Append(patientStatusSAM.DiagnosisCd);                //ICD10コード
            sb.Append(patientStatusSAM.OfficeCd);                   //診療科
            sb.Append(patientStatusSAM.OfficeDtCd);                 //診療科（詳細）
            sb.Append(patientStatusSAM.PatientStatusRecommend);     //患者状態、要望等
            sb.Append(patientStatusSAM.Comment);                    //コメント情報

            return sb;
        }

        /// <summary>
        /// 紹介更新要請
        /// </summary>
        private StringBuilder MakeReferralRequest(ReferralRequest request)
        {
            // Converts the request itself and appends its three two-char codes, followed by the
            // 100-byte comment.
            StringBuilder sb = new StringBuilder();
            ReferralRequestSAM referralRequestSAM = Convert.ToSAMClass(request);

            sb.Append(referralRequestSAM.PatientStatusCd);          //患者区分
            sb.Append(referralRequestSAM.ReferralReasonCd);         //紹介理由区分　STEP2
            sb.Append(referralRequestSAM.ReferralReasonNonCd);      //紹介理由区分　STEP3
            sb.Append(referralRequestSAM.ReferralComment);          //紹介時コメント

            return sb;
        }

        #endregion

        #region create file

        /// <summary>
        /// 生成処理
        /// </summary>
        public static void SamFile(string headerString, string baseString, string addfile, string filePathe)
        {
            // Each path joins filePathe and a fixed name with a backslash.
            string _headerFilePath = filePathe + @"\" + _headerFileName;
            string _baseFilePath = filePathe + @"\" + _baseFileName;
            string _addFilePath = filePathe + @"\" + _addeFileName;

            // Old copies are deleted first because the writers below open in append mode, and
            // without this the new text would follow the old. All three files are deleted before
            // any is written, so a failure partway leaves only the files written so far.
            if (File.Exists(_headerFilePath))
            {
                File.Delete(_headerFilePath);
            }
            if (File.Exists(_baseFilePath))
            {
                File.Delete(_baseFilePath);
            }

            if (File.Exists(_addFilePath))
            {
                File.Delete(_addFilePath);
            }


            //ヘッダ作成
            using (StreamWriter sw = new StreamWriter(_headerFilePath, true, Encoding.Default))
            {
                // This Encoding.Default must match the encoding Convert used to count bytes, or
                // multi-byte fields would no longer fill their widths.
                sw.Write(headerString);
            }

            //必須作成
            using (StreamWriter sw = new StreamWriter(_baseFilePath, true, Encoding.Default))
            {
                sw.Write(baseString);
            }

            //添付ファイル
            using (StreamWriter sw = new StreamWriter(_addFilePath, true, Encoding.Default))
            {
                // The attachment file is created even when addfile is empty, leaving an empty
                // file.
                sw.Write(addfile);
            }

        }

        #endregion
    }
}
