/*
 * Produces the reissue-application workbook. PrintJukouExcel opens the template as a new package
 * bound to the output path, fills the sheet at index sheetNumJukou through createSaiKoufu, and
 * saves. Applicant, company and date values come from fields inherited from ExcelCreator. The
 * createKeireki override writes the work-history sheet: fixed header cells, a two-row summary at
 * rows 64 and 65, then one row per history entry starting at row 13, inserting extra rows once the
 * 50 template rows are used up.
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

namespace KikanginoushaExcelCreator
{
	public class SaiKoufuExcelCreator : ExcelCreator
	{
		private static Logger logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Relative path under the application's base directory, joined to it in getTemplatePath.
		/// </summary>
		private static readonly string templateNameSaiKoufu = @"xls\template\template_saikoufu.xlsx";
		private static readonly int sheetNumJukou = 1;

		private List<T_SHIKAKU> shikakuList;

		public SaiKoufuExcelCreator(T_JUKOU jukou, M_USER user, M_COMPANY company, Kaisai kaisaiData, KeirekiSummary keirekiSummary, List<T_KEIREKI> keirekiList, List<T_SHIKAKU> shikakuList)
			: base(jukou, user, company, kaisaiData, keirekiSummary, keirekiList)
		{
			this.shikakuList = shikakuList;
		}

		protected override string getFilenamePrefix()
		{
			// 再交付申請
			return "再交付申請";
		}

		protected override string getTemplatePath()
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, templateNameSaiKoufu);
		}

		protected override void PrintJukouExcel(string templatePath, string outputFilePath)
		{
			try
			{
				FileInfo templateFile = new FileInfo(templatePath);
				// The two-argument constructor loads the template's contents into a package that
				// Save writes to outputFilePath, so the template file itself is not overwritten.
				using (ExcelPackage xlsApp = new ExcelPackage(new FileInfo(outputFilePath), templateFile))
				{
					ExcelWorksheets workSheets = xlsApp.Workbook.Worksheets;
					// When the collection is null, no sheet is filled and the output file is not
					// saved.
					if (workSheets != null)
					{
						ExcelWorksheet worksheet = workSheets[sheetNumJukou];

						createSaiKoufu(worksheet);

						xlsApp.Save();
					}
				}
			}
			catch (Exception ex) { logger.Error(ex); throw ex; }
			finally
			{
				// Runs on success and on failure alike, so disposeImages is reached even when
				// filling or saving throws.
				System.GC.Collect();
				disposeImages();
			}
		}

		private void createSaiKoufu(ExcelWorksheet sheet)
		{
			sheet.Cells["AW2"].Value = jukou.kinyu_date;
			sheet.Cells["AK8"].Value = string.Format("撮影： {0}年 {1}月", jukou.photo_ymd.Year, jukou.photo_ymd.Month);
			sheet.Cells["D6"].Value = shimeiKana;
			sheet.Cells["D7"].Value = shimei;
			sheet.Cells["R7"].Value = jukou.shuryou_num;
			sheet.Cells["D8"].Value = DateTimeUtils.ToWarekiNengouYear(birthday);
			sheet.Cells["L8"].Value = birthday.Month;
			sheet.Cells["O8"].Value = birthday.Day;
			sheet.Cells["S8"].Value = age;
			sheet.Cells["E9"].Value = postcode;
			sheet.Cells["D10"].Value = address;
			// The mobile number is appended in parentheses only when it is non-blank; e.g. tel
			// "03-1111" and mobile "090-2222" give "03-1111 \r(携帯：090-2222)".
			if (string.IsNullOrWhiteSpace(telMobile))
			{
				sheet.Cells["W10"].Value = tel;
			}
			else
			{
				sheet.Cells["W10"].Value = string.Format("{0} \r(携帯：{1})", tel, telMobile);
			}
			sheet.Cells["F12"].Value = companyName;
			sheet.Cells["Y13"].Value = companyBranch;
			sheet.Cells["AF16"].Value = "（" + mailKubunText + "）";
			sheet.Cells["AF17"].Value = mailAddress;
			sheet.Cells["G14"].Value = companyPostcode;
			sheet.Cells["F15"].Value = companyAddress;
			sheet.Cells["AL12"].Value = companyTel;
			sheet.Cells["AL14"].Value = companyFax;
			// 確認済 appears only for NyukinKubun.OK; any other payment state leaves the cell empty.
			sheet.Cells["E19"].Value = jukou.nyukin_chk == NyukinKubun.OK ? "確認済" : "";

			// Row 24 holds the hsk dates and row 25 the hyj dates; each date is written only when
			// present, otherwise the template's cell content stays.
			if (jukou.hsk_ymd.HasValue)
			{
				sheet.Cells["N24"].Value = DateTimeUtils.ToSeirekiString(jukou.hsk_ymd.Value);
			}
			if (jukou.hsk_kigen.HasValue)
			{
				sheet.Cells["W24"].Value = DateTimeUtils.ToSeirekiString(jukou.hsk_kigen.Value);
			}
			// The optional column holds JSON; the null checks below cover JSON that yields no
			// object, and each rireki part is written only when that part is present.
			SaikoufuOptionalJson optional = Newtonsoft.Json.JsonConvert.DeserializeObject<SaikoufuOptionalJson>(jukou.optional);
			if (optional != null && optional.koushin_jukou_rireki_hsk != null)
			{
				sheet.Cells["AG24"].Value = optional.koushin_jukou_rireki_hsk.Year;
				sheet.Cells["AJ24"].Value = optional.koushin_jukou_rireki_hsk.Kai;
			}
			if (jukou.hyj_ymd.HasValue)
			{
				sheet.Cells["N25"].Value = DateTimeUtils.ToSeirekiString(jukou.hyj_ymd.Value);
			}
			if (jukou.hyj_kigen.HasValue)
			{
				sheet.Cells["W25"].Value = DateTimeUtils.ToSeirekiString(jukou.hyj_kigen.Value);
			}
			if (optional != null && optional.koushin_jukou_rireki_hyj != null)
			{
				sheet.Cells["AG25"].Value = optional.koushin_jukou_rireki_hyj.Year;
				sheet.Cells["AJ25"].Value = optional.koushin_jukou_rireki_hyj.Kai;
			}

			//写真挿入
			int photoColumnIndex = 2;
			int photoRowIndex = 36;
			int photoColumnOffset = 2;
			int photoRowOffset = 10;
			int photoWidthPixel = 190;
			int photoHeightPixel = 240;

			// Places the photo through the base helper at column 2, row 36 with offsets 2 and 10,
			// sized 190 by 240 pixels.
			insertPictureAndAdjustWidth(sheet, photoFilePath, photoColumnIndex, photoRowIndex, photoColumnOffset, photoRowOffset, photoWidthPixel, photoHeightPixel);
		}

		protected override void createKeireki(ExcelWorksheet sheet)
		{
			sheet.Cells["AU3"].Value = jukou.shuryou_num;

			// C9 is emptied unless the summary reports duplicates, so whatever the template holds
			// there appears only in that case.
			if (!keirekiSummary.HasDuplicate)
			{
				sheet.Cells["C9"].Value = "";
			}
			sheet.Cells["AO5"].Value = shimei;
			sheet.Cells["AO6"].Value = companyAddress;
			sheet.Cells["AO7"].Value = companyName;
			sheet.Cells["AO8"].Value = companyDaihyou;

			// The summary rows are written before the entry loop; rows inserted above them later
			// push them down together with their values.
			sheet.Cells[64, 45].Value = Kouji.Hsk.Name;
			sheet.Cells[64, 46].Value = keirekiSummary.HskMonth;
			sheet.Cells[64, 49].Value = keirekiSummary.HskShokuchou;
			sheet.Cells[65, 45].Value = Kouji.Hyj.Name;
			sheet.Cells[65, 46].Value = keirekiSummary.HyjMonth;
			sheet.Cells[65, 47].Value = "か月";
			sheet.Cells[65, 48].Value = "職長";
			sheet.Cells[65, 49].Value = keirekiSummary.HyjShokuchou;
			sheet.Cells[65, 50].Value = "か月";

			// The template provides 50 entry rows, 13 through 62.
			int startIndex = 13;
			int maxRowCount = 50;

			int rows = 0;
			foreach (T_KEIREKI keireki in keirekiList)
			{
				int rowIndex = startIndex + rows;
				// 行追加
				if (rows >= maxRowCount)
				{
					// Once the 50 template rows are full, a row is inserted at rowIndex styled
					// after row 13, row 13's columns 3 to 51 are copied into it, and the entry
					// number goes to columns 2 and 52; e.g. the 51st entry (rows = 50) lands on
					// new row 63, numbered 51.
					sheet.InsertRow(rowIndex, 1, startIndex);
					sheet.Cells[startIndex, 3, startIndex, 51].Copy(sheet.Cells[rowIndex, 3, rowIndex, 51]);
					sheet.Cells[rowIndex, 2].Value = rows + 1;
					sheet.Cells[rowIndex, 52].Value = rows + 1;
					sheet.Row(rowIndex).Height = 25;
				}

				sheet.Cells[rowIndex, 3].Value = keireki.hachusha;
				sheet.Cells[rowIndex, 12].Value = keireki.kouji_name;
				sheet.Cells[rowIndex, 27].Value = keireki.kouji_start;
				sheet.Cells[rowIndex, 33].Value = keireki.kouji_end;
				// Duration in months is the day count from Period.getDays divided by
				// Constants.DaysOfMonth.
				sheet.Cells[rowIndex, 38].Value = Period.getDays(keireki.kouji_start, keireki.kouji_end) / Constants.DaysOfMonth;
				sheet.Cells[rowIndex, 39].Value = Kouji.ToName(keireki.sagyou_kubun);

				// Null ratios count as 0, so hsk 0.5 with hyj null gives 0.5.
				decimal jujiMonth = keireki.juji_hiritsu_hsk.GetValueOrDefault(0) + keireki.juji_hiritsu_hyj.GetValueOrDefault(0);
				// 15h以上での作業月数
				decimal sagyouMonth = keireki.sagyou_month_hsk.GetValueOrDefault(0) + keireki.sagyou_month_hyj.GetValueOrDefault(0);
				// 職長等フラグ
				bool shokuchouFlag = keireki.is_shokuchou_hsk.GetValueOrDefault(0) == (int)Kouji.ShokuchouFlg.Shokuchou
					|| keireki.is_shokuchou_hyj.GetValueOrDefault(0) == (int)Kouji.ShokuchouFlg.Shokuchou;
				// 職長等フラグが立っているかつ15h以上の職長等経験月数
				decimal shokuchouMonth =
					(keireki.is_shokuchou_hsk.GetValueOrDefault(0) == (int)Kouji.ShokuchouFlg.Shokuchou ? keireki.shokuchou_month_hsk.GetValueOrDefault(0) : 0) +
					(keireki.is_shokuchou_hyj.GetValueOrDefault(0) == (int)Kouji.ShokuchouFlg.Shokuchou ? keireki.shokuchou_month_hyj.GetValueOrDefault(0) : 0);

				sheet.Cells[rowIndex, 45].Value = jujiMonth;
				sheet.Cells[rowIndex, 46].Value = sagyouMonth;
				// Each side's shokuchou months count only when that side's flag equals Shokuchou;
				// e.g. hsk flagged with 3 months and hyj unflagged with 2 gives 3, and the row
				// gets 〇 because one flag is set.
				sheet.Cells[rowIndex, 48].Value = shokuchouFlag ? "〇" : "";
				sheet.Cells[rowIndex, 49].Value = shokuchouMonth;
				rows++;
			}
			// The sheet is locked only after every cell has been written.
			sheet.Protection.IsProtected = true;
		}
	}
}
