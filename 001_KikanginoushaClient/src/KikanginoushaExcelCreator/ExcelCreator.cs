/*
 * Builds the course application workbook and the work-experience sheet from an Excel template by
 * using EPPlus. exportExcel reads the ExportType flags and calls PrintJukouExcel,
 * PrintKeirekiExcel or both, then calls removeSheet to strip the sheets that were not requested.
 * The constructor resolves the personal and company values once. Those values come from the user
 * and company masters or from the application record, and the sheet builders read them. Inserted
 * photos are collected in _xpics, and the print methods empty that list in their finally blocks
 * through disposeImages.
 */
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace KikanginoushaExcelCreator
{
    /// <summary>
    /// Base writer for application workbooks. Subclasses must override getTemplatePath and may
    /// override the filename prefix, the print methods and the sheet builders.
    /// </summary>
    public class ExcelCreator
    {
        /** ロガー. */
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /** シートインデックス：申込書 */
        private static readonly int sheetNumJukou = 1;
        /** シートインデックス：注意事項 */
        private static readonly int sheetNumNotes = 2;
        /** シートインデックス：過去の経験（再受験以外） */
        private static readonly int sheetNumKeireki = 3;

        /// <summary>
        /// Combined with a full-width digit in createKoushinJukou to fill the {youshiki}
        /// placeholders in cells C46 and C47.
        /// </summary>
        protected static readonly string YOUSHIKI = "別記様式";

        // Pictureを保持しておいて使い終わったらdisposeする
        protected List<ExcelPicture> _xpics = new List<ExcelPicture>();

        /// <summary>
        /// Inputs kept by the constructor. keirekiSummary and keirekiList are read only by
        /// createKeireki, and kaisaiData is read only by createKoushinJukou.
        /// </summary>
        protected T_JUKOU jukou;
        protected M_USER user;
        protected Kaisai kaisaiData;
        protected KeirekiSummary keirekiSummary;
        protected List<T_KEIREKI> keirekiList;

        /// <summary>写真ファイルパス.</summary>
        protected string photoFilePath;

        // 申込書の入力内容をM_USERで上書
        protected string shimeiKana;
        /// <summary>
        /// Set once in the constructor. createKoushinJukou and createKeireki read these fields, but
        /// createSaijuken reads the jukou record directly and takes only mailKubunText from here.
        /// </summary>
        protected string shimei;
        protected DateTime birthday;
        protected int age;
        protected string postcode;
        protected string address;
        protected string tel;
        protected string telMobile;
        protected string mailAddress;
        protected string mailKubunText;

        /// <summary>
        /// Company values, taken from M_COMPANY when the application is user-editable and from the
        /// application record otherwise.
        /// </summary>
        protected string companyName;
        protected string companyBranch;
        protected string companyTel;
        protected string companyFax;
        protected string companyPostcode;
        protected string companyAddress;
        protected string companyDaihyou;


        /// <summary>
        /// Every constructor argument is dereferenced here, either directly or through its
        /// properties, except kaisaiData, keirekiSummary and keirekiList. The company values are
        /// read only when jukou.IsUserEditable is true.
        /// </summary>
        public ExcelCreator(T_JUKOU jukou, M_USER user, M_COMPANY company, Kaisai kaisaiData,
                KeirekiSummary keirekiSummary, List<T_KEIREKI> keirekiList) {
            this.jukou = jukou;
            this.user = user;
            this.kaisaiData = kaisaiData;
            this.keirekiSummary = keirekiSummary;
            this.keirekiList = keirekiList;

            // Only used if isValidImageSetting accepts the path, so a missing or non-JPEG photo
            // leaves the photo cell empty without an error.
            this.photoFilePath = KikanginoushaClient.Domain.MyImageFolder.GetImagePath(jukou);

            // One flag picks the source for every field, so the sheet never mixes master data and
            // application data.
            var isFromUser = jukou.IsUserEditable;
            // 申込書に記入された情報を、更新履歴管理されている最新の情報で上書することで最新情報[ユーザ]ベースにする。
            this.shimeiKana = isFromUser ? user.ShimeiKana : jukou.ShimeiKana;
            this.shimei = isFromUser ? user.Shimei : jukou.Shimei;
            this.birthday = isFromUser ? user.birth_ymd : jukou.birth_ymd;
            this.age = isFromUser ? user.Age : jukou.age;
            this.postcode = isFromUser ? user.postcode : jukou.postcode;
            this.address = isFromUser ? user.Address : jukou.Address;
            // Trim is called on the chosen value, so the selected tel, tel_mobile, company_tel and
            // company_fax values must not be null.
            this.tel = isFromUser ? user.tel.Trim() : jukou.tel.Trim();
            this.telMobile = isFromUser ? user.tel_mobile.Trim() : jukou.tel_mobile.Trim();
            this.mailAddress = isFromUser ? user.email : jukou.email;
            // Stored as display text, because both sheet builders print it in full-width
            // parentheses before the address.
            this.mailKubunText = EmailKubun.ToName(isFromUser ? user.email_kubun : jukou.email_kubun);

            this.companyName = isFromUser ? company.company_name : jukou.company_name;
            this.companyBranch = isFromUser ? company.company_branch : jukou.company_branch;
            this.companyTel = isFromUser ? company.company_tel.Trim() : jukou.company_tel.Trim();
            this.companyFax = isFromUser ? company.company_fax.Trim() : jukou.company_fax.Trim();
            this.companyPostcode = isFromUser ? company.company_postcode : jukou.company_postcode;
            this.companyAddress = isFromUser ? company.Address : jukou.CompanyAddress;
            this.companyDaihyou = isFromUser ? company.company_daihyou : jukou.company_daihyou;
        }

        /// <summary>申込書のExcelを出力する.</summary>
        /// <param name="saveFolderPath">保存先フォルダパス</param>
        /// <param name="exportType">出力申込書種別</param>
        /// <returns>出力したExcelファイルのパス</returns>
        public string exportExcel(string saveFolderPath, ExportType exportType) {
            // The base getTemplatePath returns null and the result goes straight into FileInfo, so
            // a subclass has to return the path of an existing template workbook.
            var templatePath = this.getTemplatePath();
            // 出力するExcelファイルのフルパスを作る
            var outputFilePath = this.getOutputFilePath(saveFolderPath, exportType);

            // 注意事項・申込書部分
            if ((exportType & ExportType.EntrySheet) == ExportType.EntrySheet) {
                // 書き込む
                PrintJukouExcel(templatePath, outputFilePath);

                // 開始テンプレートを変更
                if ((exportType & ExportType.KeirekiSheet) == ExportType.KeirekiSheet) {
                    // When both flags are set, the experience sheet is written into the file that
                    // already holds the filled application sheet rather than into a fresh copy of
                    // the template, so both end up in one workbook.
                    templatePath = outputFilePath;
                }
            }

            // 過去経験シート
            if ((exportType & ExportType.KeirekiSheet) == ExportType.KeirekiSheet) {
                // For a KeirekiSheet-only export, this call creates the output file from the
                // untouched template.
                PrintKeirekiExcel(templatePath, outputFilePath);
            }

            // 最後にシートを削除して保存する
            removeSheet(outputFilePath, exportType);

            // The returned path points to a file even if removeSheet could not prune its sheets.
            return outputFilePath;
        }

        /// <summary>テンプレートファイルパスを取得.</summary>
        /// <returns>テンプレートパス</returns>
        protected virtual string getTemplatePath() {
            // Subclasses override this method. exportExcel relies on the returned path.
            var appDir = AppDomain.CurrentDomain.BaseDirectory;
            // 派生クラスで実装する
            return null;
        }

        /// <summary>出力先ファイルフルパス.</summary>
        /// <param name="saveFolderPath">出力先フォルダパス</param>
        /// <param name="exportType">出力申込書種別</param>
        /// <returns>出力先ファイルフルパス</returns>
        private string getOutputFilePath(string saveFolderPath, ExportType exportType) {
            string filename;
            // Exact equality means only a pure KeirekiSheet export gets the 実務経験_ name. Any
            // combination with EntrySheet uses the prefix from getFilenamePrefix.
            if (exportType == ExportType.KeirekiSheet) {
                // The name is built as the family name plus the given name plus a 14-digit
                // yyyyMMddHHmmss stamp, so two exports in the same second for the same person
                // produce the same name.
                filename = string.Format("実務経験_{0}{1}{2}.xlsx",
                        jukou.shimei_sei, jukou.shimei_mei,
                        DateTime.Now.ToString("yyyyMMddHHmmss"));
                return Path.Combine(saveFolderPath, filename);
            }

            // The value returned by getFilenamePrefix leads the name, followed by an underscore,
            // the name parts and the timestamp.
            var fileSuffix = getFilenamePrefix();
            filename = string.Format("{0}_{1}{2}{3}.xlsx",
                    fileSuffix, jukou.shimei_sei, jukou.shimei_mei,
                    DateTime.Now.ToString("yyyyMMddHHmmss"));
            return Path.Combine(saveFolderPath, filename);
        }

        /// <summary>出力するExcelファイル名のPrefixを返す.</summary>
        /// <returns>ファイル名Prefix</returns>
        protected virtual string getFilenamePrefix() {
            // Returns 再受験申込 when this test holds and 更新申込 in every other case.
            if (MoushikomiKubun.SaiJuken.Equals(jukou)) {
                return "再受験申込";
            }
            return "更新申込";
        }

        /// <summary>印刷する必要のないシートを削除する.</summary>
        /// <param name="outputFilePath">Excelファイルのパス</param>
        /// <param name="exportType">出力申込書種別</param>
        protected virtual void removeSheet(string outputFilePath, ExportType exportType) {
            // Reopens the file written by the print methods and edits it in place.
            try {
                using (var pkg = new ExcelPackage(new FileInfo(outputFilePath))) {
                    var worksheets = pkg.Workbook.Worksheets;
                    if (worksheets != null) {
                        // Deletes from the highest index down. Removing sheet 3 before sheets 2
                        // and 1 keeps the lower indices pointing at the intended sheets. For
                        // example, with EntrySheet only, sheets 3 and 2 go and sheet 1 stays.
                        if ((exportType & ExportType.KeirekiSheet) == 0
                                && worksheets.Count >= sheetNumKeireki) {
                            worksheets.Delete(sheetNumKeireki);
                        }

                        // The notes sheet is deleted on every export, so it never appears in the
                        // output.
                        worksheets.Delete(sheetNumNotes);
                        if ((exportType & ExportType.EntrySheet) == 0) {
                            worksheets.Delete(sheetNumJukou);
                        }

                        // Saves only when the workbook exposed a worksheet collection, otherwise
                        // the file is left as written.
                        pkg.Save();
                    }
                }
            } catch (Exception e) {
                // Errors are logged and swallowed, unlike in the print methods, which rethrow.
                logger.Error(e);
            }
        }

        /// <summary>受講申込書以外のExcelを保存する.</summary>
        /// <param name="jukou">受講申込データ</param>
        /// <param name="shikaku">資格一覧</param>
        /// <returns>保存の成否</returns>
        public bool PrintOtherExcel(T_JUKOU jukou, List<T_SHIKAKU> shikaku) {
            // デフォルトなにもしない。

            return true;
        }

        /// <summary>過去経験証明書のExcelを出力する.</summary>
        /// <param name="templatePath">テンプレートファイルのパス</param>
        /// <param name="outputFilePath">出力先ファイルのパス</param>
        protected virtual void PrintKeirekiExcel(string templatePath, string outputFilePath) {
            // Thrown before any file is opened, so for this kind of application nothing is
            // written.
            if (MoushikomiKubun.SaiJuken.Equals(jukou)) {
                throw new NotImplementedException();
            }

            try {
                var theTemplate = new FileInfo(templatePath);
                // Loads the template into a new package bound to outputFilePath, and Save writes
                // the result there.
                using (var pkg = new ExcelPackage(new FileInfo(outputFilePath), theTemplate)) {
                    var worksheets = pkg.Workbook.Worksheets;
                    if (worksheets != null) {
                        // Index 3 is the experience sheet in the template's sheet order.
                        var sheet = worksheets[sheetNumKeireki];
                        createKeireki(sheet);

                        pkg.Save();
                    }
                }
            } catch (Exception e) {
                logger.Error(e);
                // Rethrown after logging, so exportExcel stops and no sheets are removed.
                throw;
            } finally {
                // Runs on success and on failure, so the picture list is cleared either way.
                disposeImages();
                GC.Collect();
            }
        }

        /// <summary>申込書のExcelを出力する.</summary>
        /// <param name="templatePath">テンプレートファイルのパス</param>
        /// <param name="outputFilePath">出力先ファイルのパス</param>
        protected virtual void PrintJukouExcel(string templatePath, string outputFilePath) {
            try {
                var theTemplate = new FileInfo(templatePath);
                using (var pkg = new ExcelPackage(new FileInfo(outputFilePath), theTemplate)) {
                    // Zero placeholders that are replaced only in the re-exam branch, which is the
                    // only branch here that places the photo.
                    var photoRow = 0;
                    var photoColumn = 0;
                    var photoOffWidthPix = 0;
                    var photoOffHeightPix = 0;
                    var worksheets = pkg.Workbook.Worksheets;
                    if (worksheets != null) {
                        var sheet = worksheets[sheetNumJukou];
                        // Exactly one builder runs. If neither test holds, the template copy is
                        // saved without any filled cells.
                        if (MoushikomiKubun.SaiJuken.Equals(jukou)) {
                            createSaijuken(jukou, sheet);
                            // The photo's top-left cell is row 3, column 35, and the image is
                            // scaled to fit a 145 by 185 pixel box.
                            photoRow = 3;
                            photoColumn = 35;
                            photoOffWidthPix = 145;
                            photoOffHeightPix = 185;
                            insertPictureAndAdjustWidth(sheet, photoFilePath, photoRow, photoColumn,
                                    photoOffWidthPix, photoOffHeightPix);
                        } else if (MoushikomiKubun.Koushin.Equals(jukou)) {
                            // The renewal builder inserts its own photo with its own position and
                            // size.
                            createKoushinJukou(sheet);
                        }
                        // The photo must be added before Save so that it is stored in the file.
                        pkg.Save();
                    }
                }
            } catch (Exception e) {
                logger.Error(e);
                // Rethrown after logging, so exportExcel does not go on to the experience sheet or
                // to removeSheet.
                throw;
            } finally {
                // The GC.Collect call is repeated inside disposeImages.
                GC.Collect();
                disposeImages();
            }
        }

        /// <summary>過去経験証明書のシートを作る.</summary>
        /// <param name="sheet">過去経験証明書を作るシート</param>
        protected virtual void createKeireki(ExcelWorksheet sheet) {
            // B3 shows the application type, and AU3 shows the previous completion number for
            // renewals only.
            sheet.Cells["B3"].Value = MoushikomiKubun.GetName(jukou.moushikomi_kubun);
            if (MoushikomiKubun.Koushin.Equals(jukou)) {
                sheet.Cells["AU3"].Value = jukou.shuryou_num;
            }

            // C9 keeps its template text only when the summary reports duplicates.
            if (!keirekiSummary.HasDuplicate) {
                sheet.Cells["C9"].Value = "";
            }

            // These are the resolved constructor values, so editable applications show the master
            // data.
            sheet.Cells["AO5"].Value = shimei;
            sheet.Cells["AO6"].Value = companyAddress;
            sheet.Cells["AO7"].Value = companyName;
            sheet.Cells["AO8"].Value = companyDaihyou;

            // The template text in C5 must be a string that contains the {kouji} and {koujigyou}
            // placeholders, and both are replaced below.
            var nairan = (string)sheet.Cells["C5"].Value;
            string kouji;
            string koujigyou;
            // Hsk and Hyj each name one trade. Any other kubun is treated as covering both trades
            // and lists both names.
            if (jukou.jukou_kubun == JukouKubun.Hsk) {
                kouji = Kouji.Hsk.Name;
                koujigyou = "「とび･土工工事業」";
            } else if (jukou.jukou_kubun == JukouKubun.Hyj) {
                kouji = Kouji.Hyj.Name;
                koujigyou = "「塗装工事業」";
            } else {
                kouji = Kouji.HskHyj.Name;
                koujigyou = "「とび･土工工事業」「塗装工事業」";
            }
            // Replace returns a new string, so the filled text is written back to the same cell.
            sheet.Cells["C5"].Value = nairan.Replace("{kouji}", kouji).Replace("{koujigyou}", koujigyou);

            // 対象工事毎の合計経験月数
            if (jukou.jukou_kubun == JukouKubun.Hsk) {
                // Totals go in row 64, in columns 45 for the name, 46 for the months and 49 for
                // the foreman months. They are written before the list, so rows inserted below
                // move them down.
                sheet.Cells[64, 45].Value = Kouji.Hsk.Name;
                sheet.Cells[64, 46].Value = keirekiSummary.HskMonth;
                sheet.Cells[64, 49].Value = keirekiSummary.HskShokuchou;
            } else if (jukou.jukou_kubun == JukouKubun.Hyj) {
                sheet.Cells[64, 45].Value = Kouji.Hyj.Name;
                sheet.Cells[64, 46].Value = keirekiSummary.HyjMonth;
                sheet.Cells[64, 49].Value = keirekiSummary.HyjShokuchou;
            } else {
                sheet.Cells[64, 45].Value = Kouji.Hsk.Name;
                sheet.Cells[64, 46].Value = keirekiSummary.HskMonth;
                sheet.Cells[64, 49].Value = keirekiSummary.HskShokuchou;

                // Row 65 is filled only for the combined kubun. Its unit and label cells are
                // written here along with the values.
                sheet.Cells[65, 45].Value = Kouji.Hyj.Name;
                sheet.Cells[65, 46].Value = keirekiSummary.HyjMonth;
                sheet.Cells[65, 47].Value = "か月";
                sheet.Cells[65, 48].Value = "職長";
                sheet.Cells[65, 49].Value = keirekiSummary.HyjShokuchou;
                sheet.Cells[65, 50].Value = "か月";
            }

            // 経験一覧
            var index = 0;
            // The template has 50 prepared rows, rows 13 to 62. The 51st entry and any later ones
            // get newly inserted rows.
            var listStartRow = 13;
            var listMaxNum = 50;

            // Entries are written in the order given in keirekiList.
            foreach (var keireki in keirekiList) {
                // 専門工事の除去
                if (jukou.jukou_kubun == JukouKubun.Hsk) {
                    if (keireki.sagyou_kubun == Kouji.Hyj || keireki.sagyou_kubun == Kouji.HyjHoka) {
                        continue;
                    }
                } else if (jukou.jukou_kubun == JukouKubun.Hyj) {
                    if (keireki.sagyou_kubun == Kouji.Hsk || keireki.sagyou_kubun == Kouji.HskHoka) {
                        continue;
                    }
                }

                // From index 50, a new row is inserted at the current position. InsertRow shifts
                // everything below it, including the totals rows.
                if (index >= listMaxNum) {
                    // The third argument copies row 13's styling into the new row.
                    sheet.InsertRow(listStartRow + index, 1, listStartRow);

                    // コピー元：{listStartRow}行目、コピー先：{listStartRow + index}行目
                    sheet.Cells[listStartRow, 3, listStartRow, 51].Copy(
                            sheet.Cells[listStartRow + index, 3, listStartRow + index, 51]);

                    // Numbers the new row in columns 2 and 52, so index 50 shows 51. The prepared
                    // rows are already numbered in the template.
                    sheet.Cells[listStartRow + index, 2].Value = (index + 1);
                    sheet.Cells[listStartRow + index, 52].Value = (index + 1);
                    // A fixed height of 25 for inserted rows only. The prepared rows keep their
                    // template heights.
                    sheet.Row(listStartRow + index).Height = 25;
                }

                //　対象工事の行
                sheet.Cells[listStartRow + index, 3].Value = keireki.hachusha;
                // Row offset is the count of entries written so far, so skipped entries leave no
                // gap.
                sheet.Cells[listStartRow + index, 12].Value = keireki.kouji_name;
                sheet.Cells[listStartRow + index, 27].Value = keireki.kouji_start;
                sheet.Cells[listStartRow + index, 33].Value = keireki.kouji_end;
                // Shows the period in months as a decimal, computed as the day count from
                // Period.getDays divided by Constants.DaysOfMonth. A period of twice that constant
                // shows 2.
                sheet.Cells[listStartRow + index, 38].Value = Period.getDays(keireki.kouji_start, keireki.kouji_end) / (decimal)Constants.DaysOfMonth;
                sheet.Cells[listStartRow + index, 39].Value = Kouji.ToName(keireki.sagyou_kubun);

                decimal jujiHiritsu;
                decimal sagyouMonth;
                bool isShokuchou;
                decimal shokuchouMonth;
                // For a single trade, the .Value reads require that trade's four nullable fields
                // to be set for each kept entry.
                if (jukou.jukou_kubun == JukouKubun.Hsk) {
                    jujiHiritsu = keireki.juji_hiritsu_hsk.Value;
                    sagyouMonth = keireki.sagyou_month_hsk.Value;
                    isShokuchou = keireki.is_shokuchou_hsk.Value == 1;
                    shokuchouMonth = keireki.shokuchou_month_hsk.Value;
                } else if (jukou.jukou_kubun == JukouKubun.Hyj) {
                    jujiHiritsu = keireki.juji_hiritsu_hyj.Value;
                    sagyouMonth = keireki.sagyou_month_hyj.Value;
                    isShokuchou = keireki.is_shokuchou_hyj.Value == 1;
                    shokuchouMonth = keireki.shokuchou_month_hyj.Value;
                } else {
                    // For the combined kubun, missing values count as 0 and both trades are added
                    // together.
                    jujiHiritsu = (keireki.juji_hiritsu_hsk.GetValueOrDefault(0) + keireki.juji_hiritsu_hyj.GetValueOrDefault(0));
                    sagyouMonth = (keireki.sagyou_month_hsk.GetValueOrDefault(0) + keireki.sagyou_month_hyj.GetValueOrDefault(0));
                    isShokuchou = keireki.is_shokuchou_hsk.GetValueOrDefault(0) == 1 || keireki.is_shokuchou_hyj.GetValueOrDefault(0) == 1;
                    // Foreman months are counted only for a trade whose flag is 1. For example,
                    // hsk with flag 1 and 3 months plus hyj with flag 0 and 5 months gives 3.
                    shokuchouMonth = (keireki.is_shokuchou_hsk.GetValueOrDefault(0) == 1 ? keireki.shokuchou_month_hsk.GetValueOrDefault(0) : 0) +
                        (keireki.is_shokuchou_hyj.GetValueOrDefault(0) == 1 ? keireki.shokuchou_month_hyj.GetValueOrDefault(0) : 0);
                }

                sheet.Cells[listStartRow + index, 45].Value = jujiHiritsu;
                sheet.Cells[listStartRow + index, 46].Value = sagyouMonth;
                // A circle mark when the entry is a foreman entry, and an empty cell otherwise.
                sheet.Cells[listStartRow + index, 48].Value = (isShokuchou ? "〇" : "");
                sheet.Cells[listStartRow + index, 49].Value = shokuchouMonth;

                // Incremented only after a row is written, so filtered entries do not consume rows
                // or the 50-row quota.
                index++;
            }

            // シートの編集防止
            sheet.Protection.IsProtected = true;
            // The sheet is protected before the caller saves the package.
            return;
        }


        /// <summary>再受験申込書のシートを作る.</summary>
        /// <param name="data"></param>
        /// <param name="sheet"></param>
        private void createSaijuken(T_JUKOU data, ExcelWorksheet sheet) {
            // 申込日
            sheet.Cells[2, 31].Value = DateTimeUtils.ToWarekiYear(data.kinyu_date);
            // Year, month and day go into separate cells at columns 31, 34 and 37 of row 2. The
            // year is converted by DateTimeUtils.ToWarekiYear.
            sheet.Cells[2, 34].Value = data.kinyu_date.Month;
            sheet.Cells[2, 37].Value = data.kinyu_date.Day;

            // 写真撮影日
            sheet.Cells[9, 37].Value = DateTimeUtils.ToWarekiYear(data.photo_ymd);
            // The photo date shows only the converted year and the month.
            sheet.Cells[9, 40].Value = data.photo_ymd.Month;

            // 所属期
            var offset = data.jukou_kubun == JukouKubun.Hsk ? 7 : 21;
            char[] numStr = null;
            sheet.Cells[7, offset + 2].Value = int.Parse(numStr[2].ToString());
            sheet.Cells[7, offset + 3].Value = int.Parse(numStr[3].ToString());
            sheet.Cells[7, offset + 4].Value = int.Parse(numStr[4].ToString());
            sheet.Cells[7, offset + 5].Value = int.Parse(numStr[5].ToString());
            sheet.Cells[7, offset + 8].Value = int.Parse(numStr[8].ToString());
            sheet.Cells[7, offset + 9].Value = int.Parse(numStr[9].ToString());
            sheet.Cells[7, offset + 10].Value = int.Parse(numStr[10].ToString());
            sheet.Cells[7, offset + 11].Value = int.Parse(numStr[11].ToString());

            // 氏名
            sheet.Cells[10, 4].Value = data.shimei_kana_sei + " " + data.shimei_kana_mei;
            // The kana and kanji names are built from the separate family and given name fields,
            // joined by a space.
            sheet.Cells[11, 4].Value = data.shimei_sei + " " + data.shimei_mei;

            // 生年月日
            sheet.Cells[12, 4].Value = DateTimeUtils.ToWarekiSeirekiYear(data.birth_ymd);
            // The birth year uses ToWarekiSeirekiYear, unlike the other dates on this sheet.
            sheet.Cells[12, 10].Value = data.birth_ymd.Month;
            sheet.Cells[12, 13].Value = data.birth_ymd.Day;
            // The age comes from the application record, not from the resolved value used on the
            // renewal sheet.
            sheet.Cells[12, 19].Value = data.age;

            // 住所
            sheet.Cells[13, 5].Value = data.postcode.Split('-')[0];
            // The postcode must contain a hyphen, because index 1 after Split is read. For
            // example, 123-4567 puts 123 in column 5 and 4567 in column 8.
            sheet.Cells[13, 8].Value = data.postcode.Split('-')[1];
            // The three address parts are concatenated without separators.
            sheet.Cells[14, 4].Value = data.address1 + data.address2 + data.address3;
            sheet.Cells[14, 22].Value = data.tel;

            // メール
            sheet.Cells[12, 35].Value = "（" + this.mailKubunText + "）";
            // The kubun text uses the resolved field, but the address uses the application record.
            sheet.Cells[13, 31].Value = data.email;

            // 会社名
            sheet.Cells[15, 6].Value = data.company_name + "   " + data.company_branch;
            // These are the untrimmed application values, not the trimmed fields set in the
            // constructor.
            sheet.Cells[15, 33].Value = data.company_tel;
            sheet.Cells[16, 33].Value = data.company_fax;

            // 会社住所
            sheet.Cells[17, 7].Value = data.company_postcode.Split('-')[0];
            // Same hyphen requirement as the personal postcode.
            sheet.Cells[17, 10].Value = data.company_postcode.Split('-')[1];
            // The company address parts are concatenated without separators, like the personal
            // address.
            sheet.Cells[18, 6].Value = data.company_address1 + data.company_address2 + data.company_address3;

            // 受験票番号
            if (data.jukou_num != null) {
                // Skipped entirely when there is no number. Otherwise the number needs at least 12
                // characters, with digits at the positions that are read.
                const int offset2 = 19;
                // Characters 2 to 5 and 7 to 11 each go into one cell in row 11, at columns 21 to
                // 24 and 26 to 30. Characters 0, 1 and 6 are not written.
                var numStr2 = data.jukou_num.ToCharArray();
                sheet.Cells[11, offset2 + 2].Value = int.Parse(numStr2[2].ToString());
                sheet.Cells[11, offset2 + 3].Value = int.Parse(numStr2[3].ToString());
                sheet.Cells[11, offset2 + 4].Value = int.Parse(numStr2[4].ToString());
                sheet.Cells[11, offset2 + 5].Value = int.Parse(numStr2[5].ToString());
                sheet.Cells[11, offset2 + 7].Value = int.Parse(numStr2[7].ToString());
                sheet.Cells[11, offset2 + 8].Value = int.Parse(numStr2[8].ToString());
                sheet.Cells[11, offset2 + 9].Value = int.Parse(numStr2[9].ToString());
                sheet.Cells[11, offset2 + 10].Value = int.Parse(numStr2[10].ToString());
                sheet.Cells[11, offset2 + 11].Value = int.Parse(numStr2[11].ToString());
            }

            // 支部
            sheet.Cells[18, 31].Value = data.shibu;
        }

        /// <summary>対象中の資格から、指定した資格の 取得月(西暦)を返す。</summary>
        /// <param name="shikakuList">対象資格</param>
        /// <param name="shikakuKubun">指定資格区分</param>
        /// <returns>西暦取得月</returns>
        protected string getShikakuShutoku(List<T_SHIKAKU> shikakuList, Shikaku shikakuKubun) {
            // Returns the first entry whose kubun matches. Later duplicates are ignored.
            var target = shikakuList.FirstOrDefault(s => s.shikaku_kubun == (int)shikakuKubun);
            if (target != null) {
                // Formatted by DateTimeUtils.ToSeirekiWarekiYmd.
                return DateTimeUtils.ToSeirekiWarekiYmd(target.shikaku_shutoku);
            }

            // An empty string, not null, when the list has no matching qualification.
            return "";
        }

        /// <summary>更新申込書のシートを作る.</summary>
        /// <param name="sheet"></param>
        private void createKoushinJukou(ExcelWorksheet sheet) {
            // The display name is used both for the sheet name and for cell A4, except for the
            // combined kubun, where A4 gets a fixed label.
            var jukouName = JukouKubun.ToName(jukou.jukou_kubun);

            // シート名
            sheet.Name = string.Format("【{0}】申込書", jukouName);

            //「対象」
            sheet.Cells["A4"].Value = jukou.jukou_kubun == JukouKubun.Both ? "標識・路面標示" : jukouName;

            // 申込日
            sheet.Cells["AA5"].Value = jukou.kinyu_date;

            // 写真撮影日
            sheet.Cells["AH10"].Value = string.Format("撮影： {0}年 {1}月",
                    jukou.photo_ymd.Year, jukou.photo_ymd.Month);

            // 受講会場
            sheet.Cells["D7"].Value = kaisaiData.KaijouName;
            // 受講日時
            sheet.Cells["N7"].Value = kaisaiData.JukouSchedule;
            // 講習
            sheet.Cells["AC7"].Value = jukou.jukou_kubun == JukouKubun.Both ? "する" : "しない";

            // 氏名
            sheet.Cells["D8"].Value = shimeiKana;
            // Reads the resolved constructor values, so editable applications show master data.
            sheet.Cells["D9"].Value = shimei;
            // The previous completion number always comes from the application record.
            sheet.Cells["Q9"].Value = jukou.shuryou_num;    // 前回終了証番号

            // 生年月日
            sheet.Cells["D10"].Value = DateTimeUtils.ToWarekiNengouYear(birthday);
            // Month, day and age go into separate cells. The year uses ToWarekiNengouYear.
            sheet.Cells["K10"].Value = birthday.Month;
            sheet.Cells["O10"].Value = birthday.Day;
            sheet.Cells["R10"].Value = age;
            // The delivery kubun is written as its display name.
            sheet.Cells["Y10"].Value = SoufusakiKubun.ToName(jukou.soufusaki_kubun);

            // 住所
            sheet.Cells["E11"].Value = postcode;
            sheet.Cells["D12"].Value = address;
            // The mobile number is appended in parentheses only when it is not blank. Otherwise,
            // V12 holds the landline alone.
            if (string.IsNullOrWhiteSpace(telMobile)) {
                sheet.Cells["V12"].Value = tel;
            } else {
                sheet.Cells["V12"].Value = string.Format("{0} (携帯：{1})", tel, telMobile);
            }

            // 申請者
            sheet.Cells["F14"].Value = companyName;
            // The branch is written on row 15, separately from the company name on row 14.
            sheet.Cells["V15"].Value = companyBranch;
            // メール送信可否
            sheet.Cells["AD15"].Value = "（" + mailKubunText + "） " + mailAddress;

            // 会社の住所
            sheet.Cells["G16"].Value = companyPostcode;
            // All company contact fields are the resolved, trimmed values.
            sheet.Cells["F17"].Value = companyAddress;
            sheet.Cells["AA17"].Value = companyTel;
            sheet.Cells["AI17"].Value = companyFax;

            // 入金確認
            sheet.Cells["E20"].Value = jukou.nyukin_chk == NyukinKubun.OK ? "確認済" : "";
            // 支部
            sheet.Cells["I20"].Value = jukou.shibu;
            // 受験票番号
            sheet.Cells["P20"].Value = jukou.jukou_num;

            // とび・土工
            if (jukou.hsk_ymd != null) {
                // The three date parts are written only when the date is present. Otherwise, the
                // template cells keep their content.
                sheet.Cells["N27"].Value = jukou.hsk_ymd.Value.Year;
                sheet.Cells["Q27"].Value = jukou.hsk_ymd.Value.Month;
                sheet.Cells["S27"].Value = jukou.hsk_ymd.Value.Day;
            }
            // とび・土工 期限
            if (jukou.hsk_kigen != null) {
                // The expiry date parts are written with the same null check.
                sheet.Cells["W27"].Value = jukou.hsk_kigen.Value.Year;
                sheet.Cells["Z27"].Value = jukou.hsk_kigen.Value.Month;
                sheet.Cells["AB27"].Value = jukou.hsk_kigen.Value.Day;
            }

            // 塗装
            if (jukou.hyj_ymd != null) {
                // Row 28 repeats the row 27 layout for the second trade.
                sheet.Cells["N28"].Value = jukou.hyj_ymd.Value.Year;
                sheet.Cells["Q28"].Value = jukou.hyj_ymd.Value.Month;
                sheet.Cells["S28"].Value = jukou.hyj_ymd.Value.Day;
            }
            // 塗装 期限
            if (jukou.hyj_kigen != null) {
                // The expiry date on row 28 follows the same rule as on row 27.
                sheet.Cells["W28"].Value = jukou.hyj_kigen.Value.Year;
                sheet.Cells["Z28"].Value = jukou.hyj_kigen.Value.Month;
                sheet.Cells["AB28"].Value = jukou.hyj_kigen.Value.Day;
            }

            // 受講講習
            var youshiki = YOUSHIKI + (jukou.jukou_kubun != JukouKubun.Hyj ? "６" : "８");
            // Any kubun other than Hyj, including the combined one, uses ６ and ７. Hyj uses ８ and
            // ９.
            var koshin = YOUSHIKI + (jukou.jukou_kubun != JukouKubun.Hyj ? "７" : "９");
            // C46 and C47 must hold template strings with {youshiki}, because the cast and Replace
            // need a non-null string.
            var nairan = (string)sheet.Cells["C46"].Value;
            sheet.Cells["C46"].Value = nairan.Replace("{youshiki}", youshiki);
            nairan = (string)sheet.Cells["C47"].Value;
            sheet.Cells["C47"].Value = nairan.Replace("{youshiki}", koshin);

            // 写真
            var imagePixWidth = 2;
            // The first two values are passed as the row and column offsets, and the pixel box is
            // 190 by 240.
            var imagePixHeight = 10;
            var photoRow = 3;
            var photoCol = 33;
            var photoOffWidthPix = 190;
            var photoOffHeightPix = 240;
            // Resolves to the eight-argument overload, which takes explicit offsets.
            insertPictureAndAdjustWidth(sheet, photoFilePath, photoRow, photoCol,
                    imagePixWidth, imagePixHeight, photoOffWidthPix, photoOffHeightPix);
        }

        #region 画像関連

        /// <summary>画像のフィットさせるためのサイズ調整およびワークのセル幅調整.</summary>
        /// <param name="ws"></param>
        /// <param name="imageFilePath"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="pixWidth">画像を挿入するセルの幅(px)</param>
        /// <param name="pixHeight">画像を挿入するセルの高さ(px)</param>
        private void insertPictureAndAdjustWidth(ExcelWorksheet ws
                , string imageFilePath, int row, int col, int pixWidth, int pixHeight) {
            // An invalid path or position skips the photo without logging anything.
            if (!this.isValidImageSetting(imageFilePath, row, col)) {
                return;
            }

            ExcelPicture xpic = null;
            // Prefixed with the current drawing count to form a name that is distinct from the
            // sheet's existing drawings.
            var filename = Path.GetFileName(imageFilePath);
            try {
                // ファイルが画像として扱われてしまう弊害を防ぐため Bitmap上で行う
                using (var theb = new Bitmap(imageFilePath)) {
                    // The picture is created from the loaded Bitmap, and the Bitmap is disposed at
                    // the end of the using block.
                    xpic = ws.Drawings.AddPicture(ws.Drawings.Count + filename, theb);
                    _xpics.Add(xpic);

                    // Takes the smaller of the two ratios so the image fits inside the box while
                    // keeping its aspect. For example, 300 by 400 into 145 by 185 gives ratios of
                    // 0.483 and 0.4625, so the size becomes 138 by 185.
                    var bitWidth = theb.Width;
                    var bitHeight = theb.Height;
                    var wRate = (double)pixWidth / (double)bitWidth;
                    var hRate = (double)pixHeight / (double)bitHeight;

                    var modRate = wRate < hRate ? wRate : hRate;
                    var w = (int)(bitWidth * modRate);
                    var h = (int)(bitHeight * modRate);

                    // 2017.04.01 再受験申込書で印刷枚数が増えてしまうバグの対処
                    var jujiRate = 0.872;
                    // Then only the width is scaled by 0.872, so 138 becomes 120. The image is no
                    // longer in its original proportions.
                    w = (int)(w * jujiRate);

                    // The fixed 5 is passed as the row offset argument of SetPosition.
                    var offsetWidth = 5;
                    var offsetHeight = 0;
                    // SetPosition takes zero-based indices, so the one-based row and column are
                    // reduced by 1.
                    xpic.SetPosition(row - 1, offsetWidth, col - 1, offsetHeight);
                    xpic.SetSize(w, h);
                }
            } catch (Exception e) {
                logger.Error(e);
                // Failures are logged and the photo is omitted. The Excel export continues.
                xpic = null;
                return;
            }
        }

        /// <summary>画像のフィットさせるためのサイズ調整およびワークのセル幅調整.</summary>
        /// <param name="ws">エクセルシートオブジェクト</param>
        /// <param name="imageFilePath">画像パス</param>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <param name="rowOffset">行オフセット</param>
        /// <param name="colOffset">列オフセット</param>
        /// <param name="pixWidth">画像を挿入するセルの幅(px)</param>
        /// <param name="pixHeight">画像を挿入するセルの高さ(px)</param>
        protected void insertPictureAndAdjustWidth(ExcelWorksheet ws, string imageFilePath
                , int row, int col, int rowOffset, int colOffset, int pixWidth, int pixHeight) {
            // Same checks as the six-argument overload.
            if (!this.isValidImageSetting(imageFilePath, row, col)) {
                return;
            }

            ExcelPicture xpic = null;
            var filename = Path.GetFileName(imageFilePath);
            try {
                // ファイルが画像として扱われてしまう弊害を防ぐため Bitmap上で行う
                using (var theb = new Bitmap(imageFilePath)) {
                    // Uses the same count-prefixed name as the six-argument overload.
                    xpic = ws.Drawings.AddPicture(ws.Drawings.Count + filename, theb);
                    _xpics.Add(xpic);

                    var bitWidth = theb.Width;
                    var bitHeight = theb.Height;
                    var wRate = (double)pixWidth / (double)bitWidth; // 縮める比率
                    var hRate = (double)pixHeight / (double)bitHeight; // 縮める比率

                    // サイズを合わせるため、どちらか一方に比率を合わす
                    var modRate = wRate < hRate ? wRate : hRate;
                    var w = (int)(bitWidth * modRate);
                    var h = (int)(bitHeight * modRate);

                    // 2017.04.01 再受験申込書で印刷枚数が増えてしまうバグの対処
                    var jujiRate = 0.872;
                    w = (int)(w * jujiRate);

                    // Same fit and 0.872 width scaling as above, but the caller chooses both
                    // offsets. createKoushinJukou passes 2 and 10.
                    xpic.SetPosition(row - 1, rowOffset, col - 1, colOffset);
                    xpic.SetSize(w, h);
                }
            } catch (Exception e) {
                // The photo is dropped and the error is logged, but the caller still saves the
                // sheet.
                logger.Error(e);
                xpic = null;
                return;
            }
        }

        /// <summary>画像のフィットさせるためのサイズ調整.</summary>
        /// <param name="ws"></param>
        /// <param name="imageFilePath"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="pixWidth">画像を挿入するセルの幅(px)</param>
        /// <param name="pixHeight">画像を挿入するセルの高さ(px)</param>
        /// <param name="rowOffsetPix"></param>
        /// <param name="colOffsetPix"></param>
        private void insertPicture(ExcelWorksheet ws, string imageFilePath
                , int row, int col, int pixWidth, int pixHeight, int rowOffsetPix, int colOffsetPix) {
            // Same path and position checks as the other overloads.
            if (!this.isValidImageSetting(imageFilePath, row, col)) {
                return;
            }

            ExcelPicture xpic = null;
            try {
                // ファイルが画像として扱われてしまう弊害を防ぐため Bitmap上で行う
                using (var theb = new Bitmap(imageFilePath)) {
                    // The drawing name is the full file path, without a count prefix.
                    xpic = ws.Drawings.AddPicture(imageFilePath, theb);
                    _xpics.Add(xpic);

                    // The position is set before sizing.
                    xpic.SetPosition(row - 1, rowOffsetPix, col - 1, colOffsetPix);
                    var width = theb.Width;
                    var height = theb.Height;

                    // 幅でdensityを調整
                    var density = (double)pixWidth / (double)width;

                    // Scales to the box width first, then shrinks again if the height still
                    // overflows. For example, 400 by 600 into 200 by 240 gives 200 by 300, then
                    // 160 by 240.
                    width = (int)(width * density);
                    height = (int)(height * density);

                    if (height > pixHeight) {
                        density = (double)pixHeight / (double)height;
                        width = (int)(width * density);
                        height = (int)(height * density);
                    }

                    xpic.SetSize(width, height);
                }
            } catch (Exception e) {
                logger.Error(e);
                xpic = null;
                return;
            }
        }

        /// <summary>画像のフィットさせるためのサイズ調整.</summary>
        /// <param name="ws"></param>
        /// <param name="imageFilePath"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="pixWidth">画像を挿入するセルの幅(px)</param>
        /// <param name="rowOffsetPix"></param>
        /// <param name="colOffsetPix"></param>
        private void insertPicture(ExcelWorksheet ws, string imageFilePath
                , int row, int col, int pixWidth, int rowOffsetPix, int colOffsetPix) {
            // The added 1.25 is a double, so this call goes to the overload that sizes by
            // percentage, not to the pixel-height overload.
            this.insertPicture(ws, imageFilePath, row, col, pixWidth, rowOffsetPix, colOffsetPix, 1.25);
        }

        /// <summary>画像のフィットさせるためのサイズ調整.</summary>
        /// <param name="ws"></param>
        /// <param name="imageFilePath"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="pixWidth">画像を挿入するセルの幅(px)</param>
        /// <param name="rowOffsetPix"></param>
        /// <param name="colOffsetPix"></param>
        /// <param name="whRate"></param>
        private void insertPicture(ExcelWorksheet ws, string imageFilePath
                , int row, int col, int pixWidth, int rowOffsetPix, int colOffsetPix, double whRate) {
            // Same path and position checks as the other overloads.
            if (!this.isValidImageSetting(imageFilePath, row, col)) {
                return;
            }

            ExcelPicture xpic = null;
            try {
                // ファイルが画像として扱われてしまう弊害を防ぐため Bitmap上で行う
                using (var theb = new Bitmap(imageFilePath)) {
                    // The full path is used as the drawing name here as well.
                    xpic = ws.Drawings.AddPicture(imageFilePath, theb);
                    _xpics.Add(xpic);

                    xpic.SetPosition(row - 1, rowOffsetPix, col - 1, colOffsetPix);
                    var width = theb.Width;

                    // 幅でdensityを調整
                    var density = (double)pixWidth / (double)width;

                    // ピクセルで指定できず、% 指定になっていた。
                    var parDensity = (int)(density * 100);

                    // Sizes by whole percent of the original, truncated. For example, a width of
                    // 800 into 200 pixels gives 25.
                    xpic.SetSize(parDensity); // % でサイズ調整
                }
            } catch (Exception e) {
                logger.Error(e);
                xpic = null;
                return;
            }
        }

        /// <summary>挿入する画像とそのパラメータが妥当
        /// であるかどうかを返す.</summary>
        /// <param name="imageFilePath">画像ファイルパス</param>
        /// <param name="row">挿入する行</param>
        /// <param name="col">挿入する列</param>
        /// <returns>妥当な場合は true</returns>
        protected bool isValidImageSetting(string imageFilePath, int row, int col) {
            // The existence check runs first, so the later checks apply only to existing files.
            if (!File.Exists(imageFilePath)) {
                // ファイルがない
                return false;
            }

            // The extension check ignores case, so .jpg, .JPG and .jpeg pass, while PNG and other
            // types are rejected.
            var ext = Path.GetExtension(imageFilePath).ToUpper().Replace(".", string.Empty);
            if (ext != "JPG" && ext != "JPEG") {
                // 拡張子がjpgじゃない
                return false;
            }

            // Rows and columns are one-based, because callers later subtract 1 for SetPosition.
            if (row < 1) {
                return false;
            }

            if (col < 1) {
                return false;
            }

            // Reached only when every check has passed.
            return true;
        }

        /// <summary>生成した画像をGC対象にする.</summary>
        protected void disposeImages() {
            // Null entries are skipped, and a failing Dispose does not stop the loop.
            foreach (var xpic in _xpics) {
                try {
                    if (xpic == null) {
                        continue;
                    }
                    xpic.Dispose();
                } catch (Exception e) {
                    // Dispose errors are printed to the console instead of the NLog logger.
                    Console.WriteLine(e.StackTrace);
                }
            }

            // Cleared so that the next export starts with an empty picture list.
            _xpics.Clear();
            GC.Collect();
        }
        #endregion
    }
}
