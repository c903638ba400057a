/*
 * Fills the inspection-diagnostician workbook from the applicant, company, career and
 * qualification data held by the base class and by shikakuList, then trims the finished file down
 * to the requested sheets. PrintJukouExcel opens the output file on a template and fills sheet 1
 * through createTenkenJukou and printPage2. PrintKeirekiExcel fills sheet 3 through createKeireki,
 * adding rows when there are more than 50 career entries. removeSheet reopens the saved output and
 * deletes sheets by fixed position according to the ExportType flags.
 */
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using NLog;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.IO;

namespace KikanginoushaExcelCreator {
	/// <summary>
	/// 点検診断士 Excel作成クラス
	/// </summary>
	public class TenkenExcelCreator : ExcelCreator {
		private static Logger logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Fixed 1-based positions of the sheets in the template: application form, notes, career
		/// list.
		/// </summary>
		private static readonly int sheetNumJukou = 1;
		private static readonly int sheetNumNotes = 2;
		private static readonly int sheetNumKeireki = 3;

		protected List<T_SHIKAKU> shikakuList;

		public TenkenExcelCreator(T_JUKOU jukou, M_USER user, M_COMPANY company,
			Kaisai kaisaiData, KeirekiSummary keirekiSummary, List<T_KEIREKI> keirekiList, List<T_SHIKAKU> shikakuList)
			: base(jukou, user, company, kaisaiData, keirekiSummary, keirekiList) {
			this.shikakuList = shikakuList;
		}

		protected override string getFilenamePrefix() {
			return "点検診断士";
		}

		protected override string getTemplatePath() {
			return null;
		}

		/// <summary>
		/// Deletes from the highest position down, so that each later delete still finds its sheet
		/// at the expected index. The notes sheet is deleted in every case. Errors are logged but
		/// not rethrown, unlike in the Print methods.
		/// </summary>
		protected override void removeSheet(string outputFilePath, ExportType exportType) {
			try {
				using (var xlPackage = new ExcelPackage(new FileInfo(outputFilePath))) {
					var worksheets = xlPackage.Workbook.Worksheets;
					if (worksheets != null) {
						// The count check lets a workbook that has no third sheet pass without an
						// error.
						if ((exportType & ExportType.KeirekiSheet) == 0 && worksheets.Count >= sheetNumKeireki) {
							worksheets.Delete(sheetNumKeireki);
						}
						worksheets.Delete(sheetNumNotes);
						if ((exportType & ExportType.EntrySheet) == 0) {
							worksheets.Delete(sheetNumJukou);
						}
						xlPackage.Save();
					}
				}
			} catch (Exception e) {
				logger.Error(e);
			}
		}

		/// <summary>
		/// 申込受付票印刷処理
		/// </summary>
		/// <param name="templatePath">Excelテンプレートパス</param>
		/// <param name="outputFilePath">出力ファイルパス</param>
		protected override void PrintJukouExcel(string templatePath, string outputFilePath) {
			try {
				var templateFile = new FileInfo(templatePath);//Excelテンプレートファイルを読み込む。
				// The package is loaded from the template and saved under outputFilePath, so the
				// template itself is not written to.
				using (var xlPackage = new ExcelPackage(new FileInfo(outputFilePath), templateFile)) {
					var worksheets = xlPackage.Workbook.Worksheets;
					if (worksheets != null) {
						var templateSheet = worksheets[sheetNumJukou];
						createTenkenJukou(templateSheet);
						xlPackage.Save();
					}
				}
			} catch (Exception e) {
				logger.Error(e);
				// Rethrown after logging so the caller sees the failure. The finally block still
				// releases the loaded images.
				throw;
			} finally {
				GC.Collect();
				disposeImages();
			}
		}

		/// <summary>
		/// 点検診断士 申込受付票ヘッダ 作成処理
		/// </summary>
		protected virtual void createTenkenJukou(ExcelWorksheet sheet) {
			// The photo box is anchored at row 3, column 37 and limited to 190 by 240. The same
			// photo is placed again further down after page 2 is filled.
			int photoTop = 3;
			int photoLeft = 37;
			int toConnectNumX = 0;
			int toConnectNumY = 0;
			int photoHeightMax = 190;
			int photoWidthMax = 240;
			insertPictureAndAdjustWidth(sheet, photoFilePath, photoTop, photoLeft, toConnectNumX, toConnectNumY,
				photoHeightMax, photoWidthMax);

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
			// With both numbers set, W12 reads "tel (携帯：mobile)". With a blank or whitespace
			// mobile, only tel appears.
			if (string.IsNullOrWhiteSpace(telMobile)) {
				sheet.Cells["W12"].Value = tel;
			} else {
				sheet.Cells["W12"].Value = string.Format("{0} (携帯：{1})", tel, telMobile);
			}
			sheet.Cells["F13"].Value = jukou.latest_gakureki;
			// Reads latest_gakureki_ymd.Value, so the graduation date must be set. An empty
			// nullable throws InvalidOperationException here, which PrintJukouExcel logs and
			// rethrows.
			sheet.Cells["T13"].Value = string.Format("{0}年{1}月",
				jukou.latest_gakureki_ymd.Value.Year, jukou.latest_gakureki_ymd.Value.Month);
			sheet.Cells["X13"].Value = jukou.GraduatedText;
			sheet.Cells["F15"].Value = companyName;
			sheet.Cells["Y16"].Value = companyBranch;
			sheet.Cells["AL15"].Value = companyTel;
			sheet.Cells["AT15"].Value = companyFax;
			sheet.Cells["G17"].Value = companyPostcode;
			sheet.Cells["F18"].Value = companyAddress;
			sheet.Cells["AJ18"].Value = "（" + mailKubunText + "） " + mailAddress;
			// The cell shows 確認済 only for NyukinKubun.OK. Any other payment state leaves it empty.
			sheet.Cells["F22"].Value = jukou.nyukin_chk == NyukinKubun.OK ? "確認済" : "";
			sheet.Cells["J22"].Value = jukou.shibu;
			sheet.Cells["P22"].Value = jukou.jukou_num;

			printPage2(sheet);

			// Second copy of the photo for the lower part of the sheet, anchored at row 25, column
			// 43, with the same size limits.
			photoTop = 25;
			photoLeft = 43;
			insertPictureAndAdjustWidth(sheet, photoFilePath, photoTop, photoLeft, toConnectNumX, toConnectNumY,
				photoHeightMax, photoWidthMax);

			sheet.Cells["AR31"].Value = string.Format("撮影： {0}年 {1}月", jukou.photo_ymd.Year, jukou.photo_ymd.Month);
		}
		
		private void printPage2(ExcelWorksheet sheet) {
			// Cells V25 to V30 each hold the status of one inspection qualification, looked up in
			// shikakuList.
			sheet.Cells["V25"].Value = getShikakuShutoku(shikakuList, Shikaku.TenkenKanriShidousha);
			sheet.Cells["V26"].Value = getShikakuShutoku(shikakuList, Shikaku.TenkenBousui);
			sheet.Cells["V27"].Value = getShikakuShutoku(shikakuList, Shikaku.TenkenKakegurumaGaishou);
			sheet.Cells["V28"].Value = getShikakuShutoku(shikakuList, Shikaku.TenkenShunkobu);
			sheet.Cells["V29"].Value = getShikakuShutoku(shikakuList, Shikaku.TenkenShusokuhou);
			sheet.Cells["V30"].Value = getShikakuShutoku(shikakuList, Shikaku.TenkenJushinkuhou);

			// Dates are written as Western-calendar strings through ToSeirekiString.
			sheet.Cells["A34"].Value = user.kouji_kaishi_hsk.ToSeirekiString();
			sheet.Cells["L34"].Value = keirekiSummary.HskMonth;
			sheet.Cells["H38"].Value = jukou.shuryou_num;
			sheet.Cells["H39"].Value = jukou.hsk_ymd.ToSeirekiString();
			sheet.Cells["S39"].Value = jukou.hsk_kigen.ToSeirekiString();
		}

		protected override void PrintKeirekiExcel(string templatePath, string outputFilePath) {
			try {
				var templateFile = new FileInfo(templatePath);//Excelテンプレートファイルを読み込む。
				using (var xlPackage = new ExcelPackage(new FileInfo(outputFilePath), templateFile)) {
					var worksheets = xlPackage.Workbook.Worksheets;
					if (worksheets != null) {
						var templateSheet = worksheets[sheetNumKeireki];
						createKeireki(templateSheet);
						xlPackage.Save();
					}
				}
			} catch (Exception e) {
				logger.Error(e);
				throw;
			} finally {
				disposeImages();
				GC.Collect();
			}
		}

		protected override void createKeireki(ExcelWorksheet sheet) {
			// The header and the total cells at row 64 are written before the loop. Rows inserted
			// later push them down together with the footer.
			sheet.Cells["AS3"].Value = kaisaiData.JukouSchedule;
			if (!keirekiSummary.HasDuplicate) {
				sheet.Cells["C9"].Value = "";//送付書類番号
			}
			sheet.Cells["AO5"].Value = shimei;
			sheet.Cells["AO6"].Value = companyAddress;
			sheet.Cells["AO7"].Value = companyName;
			sheet.Cells["AO8"].Value = companyDaihyou;
			sheet.Cells[64, 45].Value = Kouji.Hsk.Name;
			sheet.Cells[64, 46].Value = keirekiSummary.HskMonth;

			// The template has 50 preformatted entry rows, rows 13 to 62.
			int row = 13;//経歴記載開始行
			int rowMax = 50;//経歴記載可能行数
			int rowNo = 0;//記載順行No
			foreach (var k in keirekiList) {
				// Entries of the Hyj and HyjHoka kinds are skipped and take no row number.
				if (k.sagyou_kubun == Kouji.Hyj 
				|| k.sagyou_kubun == Kouji.HyjHoka) {
					continue;
				}

				// From the 51st entry on, a new row is inserted. Example: rowNo 50 inserts row 63,
				// copies the format of row 13 across columns 3 to 47, and numbers it 51 in columns
				// 2 and 48.
				if (rowNo >= rowMax) {
					sheet.InsertRow((row + rowNo), 1, row);
					sheet.Cells[row, 3, row, 47].Copy(sheet.Cells[(row + rowNo), 3, (row + rowNo), 47]);
					sheet.Cells[row + rowNo, 2].Value = rowNo + 1;
					sheet.Cells[row + rowNo, 48].Value = rowNo + 1;
					sheet.Row(row + rowNo).Height = 25;
				}

				sheet.Cells[row + rowNo, 3].Value = k.hachusha;
				sheet.Cells[row + rowNo, 12].Value = k.kouji_name;
				sheet.Cells[row + rowNo, 27].Value = k.kouji_start;
				sheet.Cells[row + rowNo, 33].Value = k.kouji_end;
				// Duration in months is the day count divided by Constants.DaysOfMonth. It is
				// computed in decimal so that fractions are kept.
				sheet.Cells[row + rowNo, 38].Value = Period.getDays(k.kouji_start, k.kouji_end) / (decimal)Constants.DaysOfMonth;
				sheet.Cells[row + rowNo, 39].Value = Kouji.ToName(k.sagyou_kubun);
				// Reading .Value requires these per-entry figures to be set. A null throws and
				// aborts the whole sheet.
				var ritsu = k.juji_hiritsu_hsk.Value;
				var sagyou = k.sagyou_month_hsk.Value;
				var isShokuchou = k.is_shokuchou_hsk.Value;
				var shokuchou = k.shokuchou_month_hsk.Value;
				sheet.Cells[row + rowNo, 45].Value = ritsu;
				sheet.Cells[row + rowNo, 46].Value = sagyou;
				rowNo++;
			}
			// The sheet is protected only after every row has been written.
			sheet.Protection.IsProtected = true;
		}
		
	}
}
