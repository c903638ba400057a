/*
 * Fills the application sheet for the 点検診断士特例研修 form by reusing TenkenExcelCreator and supplying
 * only its own filename prefix, template path and sheet layout. createTenkenJukou first places the
 * photo, then writes venue, applicant, education, company and payment values taken from inherited
 * fields. It finishes with the Kyokunin qualification and the hsk dates.
 */
using KikanginoushaClient;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using NLog;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace KikanginoushaExcelCreator
{
    public class TenkenTokureiExcelCreator : TenkenExcelCreator
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Relative path under the application's base directory, joined to it in getTemplatePath.
        /// </summary>
        private readonly string templateNameTenken = @"xls\template\template_tenkentokurei.xlsx";

        public TenkenTokureiExcelCreator(T_JUKOU jukou, M_USER user, M_COMPANY company, Kaisai kaisaiData, KeirekiSummary keirekiSummary, List<T_KEIREKI> keirekiList, List<T_SHIKAKU> shikakuList)
            : base(jukou, user, company, kaisaiData, keirekiSummary, keirekiList, shikakuList)
        {
        }

        protected override string getFilenamePrefix()
        {
            // 点検診断士特例研修
            return "点検診断士特例研修";
        }

        protected override string getTemplatePath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, templateNameTenken);
        }

        protected override void createTenkenJukou(ExcelWorksheet sheet)
        {
            // 写真添付
            int photoColumnIndex = 3;
            int photoRowIndex = 37;
            int photoColumnOffset = 0;
            int photoStartY = 0;
            int photoWidthPixel = 190;
            int photoHeightPixel = 240;
            insertPictureAndAdjustWidth(sheet, photoFilePath, photoColumnIndex, photoRowIndex, photoColumnOffset, photoStartY, photoWidthPixel, photoHeightPixel);

            sheet.Cells["AA3"].Value = jukou.kinyu_date;
            sheet.Cells["AK10"].Value = string.Format("撮影： {0}年 {1}月", jukou.photo_ymd.Year, jukou.photo_ymd.Month);
            sheet.Cells["D7"].Value = kaisaiData.KaijouName;
            sheet.Cells["N7"].Value = kaisaiData.JukouSchedule;
            sheet.Cells["D8"].Value = shimeiKana;
            sheet.Cells["D9"].Value = shimei;
            sheet.Cells["D10"].Value = DateTimeUtils.ToWarekiNengouYear(birthday);
            sheet.Cells["K10"].Value = birthday.Month;
            sheet.Cells["O10"].Value = birthday.Day;
            sheet.Cells["S10"].Value = age;
            sheet.Cells["Z10"].Value = SoufusakiKubun.ToName(jukou.soufusaki_kubun);
            sheet.Cells["E11"].Value = postcode;
            sheet.Cells["D12"].Value = address;
            // The mobile number is added in parentheses after the landline only when it is
            // non-blank.
            if (string.IsNullOrWhiteSpace(telMobile))
            {
                sheet.Cells["W12"].Value = tel;
            }
            else
            {
                sheet.Cells["W12"].Value = string.Format("{0} (携帯：{1})", tel, telMobile);
            }
            sheet.Cells["F13"].Value = jukou.latest_gakureki;
            // Calling .Value requires latest_gakureki_ymd to be set; on an empty nullable it
            // throws InvalidOperationException, leaving the sheet unfinished.
            sheet.Cells["T13"].Value = string.Format("{0}年{1}月", jukou.latest_gakureki_ymd.Value.Year, jukou.latest_gakureki_ymd.Value.Month);
            sheet.Cells["X13"].Value = jukou.GraduatedText;
            sheet.Cells["F15"].Value = companyName;
            sheet.Cells["Y16"].Value = companyBranch;
            sheet.Cells["AL15"].Value = companyTel;
            sheet.Cells["AT15"].Value = companyFax;
            sheet.Cells["G17"].Value = companyPostcode;
            sheet.Cells["F18"].Value = companyAddress;
            sheet.Cells["AJ18"].Value = "（" + mailKubunText + "） " + mailAddress;
            // 確認済 appears only for NyukinKubun.OK; any other state leaves the cell blank.
            sheet.Cells["E22"].Value = jukou.nyukin_chk == NyukinKubun.OK ? "確認済" : "";
            sheet.Cells["I22"].Value = jukou.shibu;
            sheet.Cells["P22"].Value = jukou.jukou_num;
            sheet.Cells["AB22"].Value = jukou.juryou_memo;
            // Takes the first qualification whose kubun is Kyokunin; when there is none, P24 and
            // AA24 keep their template contents. FirstOrDefault throws ArgumentNullException if
            // shikakuList is null.
            var shikakuKyokunin = shikakuList.FirstOrDefault(s => s.shikaku_kubun == (int)Shikaku.Kyokunin);
            if (shikakuKyokunin != null)
            {
                sheet.Cells["P24"].Value = DateTimeUtils.ToSeirekiWarekiYmd(shikakuKyokunin.shikaku_shutoku);
                sheet.Cells["AA24"].Value = shikakuKyokunin.shikaku_num;
            }
            sheet.Cells["AA25"].Value = jukou.shuryou_num;
            // hsk_ymd and hsk_kigen are passed without a HasValue check, so how an empty date is
            // rendered depends on ToSeirekiWarekiYmd.
            sheet.Cells["P25"].Value = DateTimeUtils.ToSeirekiWarekiYmd(jukou.hsk_ymd);
            sheet.Cells["P26"].Value = DateTimeUtils.ToSeirekiWarekiYmd(jukou.hsk_kigen);
        }
    }
}
