using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using KikanginoushaClient.Domain;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using KikanginoushaExcelCreator;
using OfficeOpenXml;
using Xunit;

namespace KikanginoushaTests
{
    public class ExcelCreatorTests
    {
        [Fact]
        public void SaiKoufuExportHoldsApplicantValuesAndRenewalHistory()
        {
            var jukou = NewJukou(987601, MoushikomiKubun.SaiKoufu.Kubun, JukouKubun.Both);
            jukou.hsk_ymd = new DateTime(2015, 4, 1);
            jukou.hsk_kigen = new DateTime(2025, 3, 31);
            // Written the way SaikoufuJukouForm saves it: only the hyj entry was filled in.
            jukou.optional = Newtonsoft.Json.JsonConvert.SerializeObject(new SaikoufuOptionalJson
            {
                koushin_jukou_rireki_hyj = new KoushinJukouRireki("2019", "2")
            });
            var keireki = NewKeireki("発注者A", "標識工事A", Kouji.Hsk);
            var keirekiList = new List<T_KEIREKI> { keireki };
            var shikakuList = new List<T_SHIKAKU>();

            var path = Export(jukou, folder => new SaiKoufuExcelCreator(jukou, NewUser(), NewCompany(), null,
                new KeirekiSummary(keirekiList, shikakuList), keirekiList, shikakuList).exportExcel(folder, ExportType.EntrySheet | ExportType.KeirekiSheet),
                pkg =>
                {
                    Assert.Equal(2, pkg.Workbook.Worksheets.Count);
                    var entry = pkg.Workbook.Worksheets[1];
                    Assert.Equal("山田 太郎", entry.Cells["D7"].Text);
                    Assert.Equal("A123456789", entry.Cells["R7"].Text);
                    Assert.Equal("株式会社テスト", entry.Cells["F12"].Text);
                    Assert.Equal(new DateTime(2024, 5, 10), entry.Cells["AW2"].GetValue<DateTime>());
                    Assert.Equal("2015年04月01日", entry.Cells["N24"].Text);
                    Assert.Equal("", entry.Cells["AG24"].Text);
                    Assert.Equal(2019, entry.Cells["AG25"].GetValue<int>());
                    Assert.Equal(2, entry.Cells["AJ25"].GetValue<int>());
                    Assert.Single(entry.Drawings);

                    var history = pkg.Workbook.Worksheets[2];
                    Assert.Equal("発注者A", history.Cells["C13"].Text);
                    Assert.Equal("標識工事A", history.Cells["L13"].Text);
                    Assert.Equal("山田 太郎", history.Cells["AO5"].Text);
                    Assert.Equal("", history.Cells["C9"].Text);
                });
            Assert.StartsWith("再交付申請_", Path.GetFileName(path));
        }

        [Fact]
        public void TenkenTokureiExportHoldsApplicantValuesAndOnlyHskHistory()
        {
            var jukou = NewJukou(987602, MoushikomiKubun.TenkenTokurei.Kubun, JukouKubun.Tenken);
            jukou.latest_gakureki = "テスト工業高校";
            jukou.latest_gakureki_ymd = new DateTime(1995, 3, 1);
            jukou.hsk_ymd = new DateTime(2016, 6, 1);
            var kaisai = new Kaisai
            {
                KaijouName = "東京会場",
                JukouDate = new DateTime(2024, 9, 2),
                MoushikomiKubun = MoushikomiKubun.TenkenTokurei
            };
            var keirekiList = new List<T_KEIREKI>
            {
                NewKeireki("発注者A", "標識工事A", Kouji.Hsk),
                NewKeireki("発注者B", "路面工事B", Kouji.Hyj)
            };
            var shikakuList = new List<T_SHIKAKU>
            {
                new T_SHIKAKU { shikaku_kubun = (int)Shikaku.Kyokunin, shikaku_num = "KY-001", shikaku_shutoku = new DateTime(2010, 1, 15) }
            };

            Export(jukou, folder => new TenkenTokureiExcelCreator(jukou, NewUser(), NewCompany(), kaisai,
                new KeirekiSummary(keirekiList, shikakuList), keirekiList, shikakuList).exportExcel(folder, ExportType.EntrySheet | ExportType.KeirekiSheet),
                pkg =>
                {
                    Assert.Equal(2, pkg.Workbook.Worksheets.Count);
                    var entry = pkg.Workbook.Worksheets[1];
                    Assert.Equal("東京会場", entry.Cells["D7"].Text);
                    Assert.Equal("2024年09月02日～03日", entry.Cells["N7"].Text);
                    Assert.Equal("山田 太郎", entry.Cells["D9"].Text);
                    Assert.Equal("1995年3月", entry.Cells["T13"].Text);
                    Assert.Equal("KY-001", entry.Cells["AA24"].Text);
                    Assert.Equal("A123456789", entry.Cells["AA25"].Text);
                    Assert.Single(entry.Drawings);

                    var history = pkg.Workbook.Worksheets[2];
                    Assert.Equal("2024年09月02日～03日", history.Cells["AS3"].Text);
                    Assert.Equal("発注者A", history.Cells["C13"].Text);
                    Assert.Equal("", history.Cells["C14"].Text);
                });
        }

        /// <summary>
        /// Writes a small JPEG where the creator looks for the photo, runs the export into a temp
        /// folder and hands the written workbook to the checks.
        /// </summary>
        private static string Export(T_JUKOU jukou, Func<string, string> export, Action<ExcelPackage> check)
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var photo = MyImageFolder.GetImagePath(jukou);
            try
            {
                using (var bmp = new Bitmap(30, 40))
                {
                    bmp.Save(photo, ImageFormat.Jpeg);
                }
                var path = export(folder);
                Assert.Equal(folder, Path.GetDirectoryName(path));
                using (var pkg = new ExcelPackage(new FileInfo(path)))
                {
                    check(pkg);
                }
                return path;
            }
            finally
            {
                File.Delete(photo);
                Directory.Delete(folder, true);
            }
        }

        private static T_JUKOU NewJukou(int jukouId, int moushikomiKubun, int jukouKubun)
        {
            return new T_JUKOU
            {
                jukou_id = jukouId,
                moushikomi_kubun = moushikomiKubun,
                jukou_kubun = jukouKubun,
                juryou_kubun = JuryoKubun.Waiting,
                kinyu_date = new DateTime(2024, 5, 10),
                photo_ymd = new DateTime(2024, 4, 1),
                shimei_sei = "山田",
                shimei_mei = "太郎",
                shuryou_num = "A123456789",
            };
        }

        private static M_USER NewUser()
        {
            return new M_USER
            {
                shimei_kana_sei = "ヤマダ",
                shimei_kana_mei = "タロウ",
                shimei_sei = "山田",
                shimei_mei = "太郎",
                birth_ymd = new DateTime(1975, 6, 15),
                postcode = "100-0001",
                address1 = "東京都千代田区1-1",
                tel = "03-1111-2222",
                tel_mobile = "",
                email = "taro@example.com",
            };
        }

        private static M_COMPANY NewCompany()
        {
            return new M_COMPANY
            {
                company_name = "株式会社テスト",
                company_branch = "本店",
                company_postcode = "100-0002",
                company_address1 = "東京都千代田区2-2",
                company_tel = "03-3333-4444",
                company_fax = "03-3333-5555",
                company_daihyou = "代表 一郎",
            };
        }

        private static T_KEIREKI NewKeireki(string hachusha, string koujiName, Kouji kubun)
        {
            return new T_KEIREKI
            {
                hachusha = hachusha,
                kouji_name = koujiName,
                sagyou_kubun = kubun.Kubun,
                kouji_start = new DateTime(2020, 4, 1),
                kouji_end = new DateTime(2020, 9, 30),
                juji_hiritsu_hsk = 1,
                sagyou_month_hsk = 6,
                is_shokuchou_hsk = 0,
                shokuchou_month_hsk = 0,
            };
        }
    }
}
