using System;

namespace KikanginoushaCommon.Entities
{
    /// <summary>
    /// One course application row, holding a snapshot of the applicant's personal, education and
    /// employer details taken at application time, plus session, payment, completion and renewal
    /// state.
    /// </summary>
    public class T_JUKOU : BaseModel
    {
        /// <summary>技能士受講ID</summary>
        public int jukou_id { get; set; }  // INTEGER                not null
        /// <summary>技能士ユーザID</summary>
        public int user_id { get; set; }  // INTEGER                not null
        /// <summary>技能士受講年</summary>
        public int jukou_year { get; set; }  // INTEGER                not null
        /// <summary>技能士受講回</summary>
        public int jukou_kai { get; set; }  // INTEGER                not null
        /// <summary>開催場所ID</summary>
        public int kaijou_id { get; set; }  // INTEGER                not null
        /// <summary>申込区分</summary>
        public int moushikomi_kubun { get; set; }  // INTEGER                not null
        /// <summary>受講区分</summary>
        public int jukou_kubun { get; set; }  // INTEGER                not null
        /// <summary>受講番号</summary>
        public string jukou_num { get; set; }  // INTEGER
        /// <summary>記入日</summary>
        public DateTime kinyu_date { get; set; }  // DATETIME               not null
        /// <summary>送付先区分</summary>
        public int soufusaki_kubun { get; set; }  // INTEGER                not null
        /// <summary>氏名カナ姓</summary>
        public string shimei_kana_sei { get; set; }  // VARCHAR(20)            not null
        /// <summary>氏名カナ名</summary>
        public string shimei_kana_mei { get; set; }  // VARCHAR(20)            not null
        /// <summary>氏名姓</summary>
        public string shimei_sei { get; set; }  // VARCHAR(20)            not null
        /// <summary>氏名名</summary>
        public string shimei_mei { get; set; }  // VARCHAR(20)            not null
        /// <summary>生年月日</summary>
        public DateTime birth_ymd { get; set; }  // DATETIME               not null
        /// <summary>年令</summary>
        public int age { get; set; }  // DECIMAL(3,1)           not null
        /// <summary>郵便番号</summary>
        public string postcode { get; set; }  // VARCHAR(7)             not null
        /// <summary>住所1</summary>
        public string address1 { get; set; }  // VARCHAR(60)            not null
        /// <summary>住所2</summary>
        public string address2 { get; set; }  // VARCHAR(100)
        /// <summary>住所3</summary>
        public string address3 { get; set; }  // VARCHAR(100)
        /// <summary>自宅電話番号</summary>
        public string tel { get; set; }  // VARCHAR(15)
        /// <summary>携帯番号</summary>
        public string tel_mobile { get; set; }  // VARCHAR(15)
        /// <summary>Email</summary>
        public string email { get; set; }  // VARCHAR(60)
        /// <summary>Email区分</summary>
        public int email_kubun { get; set; }  // INTEGER                not null
        /// <summary>最終学歴</summary>
        public string latest_gakureki { get; set; }  // VARCHAR(50)
        /// <summary>学部</summary>
        public string latest_gakureki_depart { get; set; }  // VARCHAR(50)
        /// <summary>学科・科目・コース等</summary>
        public string latest_gakureki_course { get; set; }  // VARCHAR(30)
        /// <summary>卒業年月日(西暦)</summary>
        public DateTime? latest_gakureki_ymd { get; set; }  // DATETIME
        /// <summary>卒業区分</summary>
        public int? is_graduated { get; set; }  // INTEGER
        /// <summary>勤務先（企業名）</summary>
        public string company_name { get; set; }  // VARCHAR(50)
        /// <summary>勤務先支店名</summary>
        public string company_branch { get; set; }  // VARCHAR(60)            not null
        /// <summary>勤務先郵便番号</summary>
        public string company_postcode { get; set; }  // VARCHAR(7)             not null
        /// <summary>勤務先住所1</summary>
        public string company_address1 { get; set; }  // VARCHAR(60)            not null
        /// <summary>勤務先住所2</summary>
        public string company_address2 { get; set; }  // VARCHAR(100)
        /// <summary>勤務先住所3</summary>
        public string company_address3 { get; set; }  // VARCHAR(100)
        /// <summary>勤務先電話番号</summary>
        public string company_tel { get; set; }  // VARCHAR(15)
        /// <summary>勤務先ＦＡＸ番号</summary>
        public string company_fax { get; set; }  // VARCHAR(15)
        /// <summary>勤務先代表者</summary>
        public string company_daihyou { get; set; }  // VARCHAR(20)
        /// <summary>顔写真データ</summary>
        public byte[] photodata { get; set; }  // PHOTODATA
        /// <summary>写真貼付年月日</summary>
        public DateTime photo_ymd { get; set; }  // DATETIME               not null
        /// <summary>ボイラー就業月（発行後）</summary>
        public decimal? hsk_sagyou_month { get; set; }  // DECIMAL(3,1)
        /// <summary>安全弁等就業月（発行後）</summary>
        public decimal? hyj_sagyou_month { get; set; }  // DECIMAL(3,1)
        /// <summary>ボイラー職長就業月（発行後）</summary>
        public decimal? shokuchou_month_hsk { get; set; }  // DECIMAL(3,1)
        /// <summary>圧力容器職長就業月（発行後）</summary>
        public decimal? shokuchou_month_hyj { get; set; }  // DECIMAL(3,1)
        /// <summary>修了区分</summary>
        public int? shuryou_kubun { get; set; }  // INTEGER
        /// <summary>修了番号</summary>
        public string shuryou_num { get; set; }  // VARCHAR(10)
        /// <summary>ボイラー交付年月日</summary>
        public DateTime? hsk_ymd { get; set; }  // DATETIME
        /// <summary>ボイラー更新期限</summary>
        public DateTime? hsk_kigen { get; set; }  // DATETIME
        /// <summary>安全弁等交付年月日</summary>
        public DateTime? hyj_ymd { get; set; }  // DATETIME
        /// <summary>安全弁等更新期限</summary>
        public DateTime? hyj_kigen { get; set; }  // DATETIME
        /// <summary>再交付_受講年</summary>
        public int? saijuken_year { get; set; }  // INTEGER
        /// <summary>再交付_受講回</summary>
        public int? saijuken_kai { get; set; }  // INTEGER
        /// <summary>再交付_受講番号</summary>
        public string saijuken_jukou_num { get; set; }  // VARCHAR(30)
        /// <summary>修了技能士番号</summary>
        public int? shuningijutsusha_kubun { get; set; }  // NTEGER
        /// <summary>備考欄</summary>
        public string optional { get; set; }  // VARCHAR(512)
        /// <summary>同封書類チェック</summary>
        public string shorui_chk { get; set; }  // VARCHAR(200)
        /// <summary>入金状態管理</summary>
        public int nyukin_chk { get; set; }  // INTEGER                not null
        /// <summary>入金状態詳細(自動降参)</summary>
        public string nyukin_detail { get; set; }  // VARCHAR(200)
        /// <summary>最終受領区分（ボイラー・圧力容器以外）</summary>
        public int juryou_kubun { get; set; }  // INTEGER                not null
        /// <summary>最終受領詳細（ボイラー・圧力容器以外）</summary>
        public string juryou_memo { get; set; }  // VARCHAR(200)
        /// <summary>支部</summary>
        public string shibu { get; set; }  // VARCHAR(64)
        /// <summary>削除フラグ</summary>
        public int delete_flag { get; set; }  // INTEGER                not null
        /// <summary>静的データ初期化列</summary>
        public int create_login_id { get; set; }  // INTEGER                not null
        /// <summary>静的データ初期化列</summary>
        public DateTime create_date { get; set; }  // DATETIME               not null
        /// <summary>静的データ初期化列</summary>
        public int update_login_id { get; set; }  // INTEGER                not null
        /// <summary>静的データ初期化列</summary>
        public DateTime update_date { get; set; }  // DATETIME               not null
        /// <summary>バージョン番号</summary>
        public int version_no { get; set; }  // INTEGER                not null

        /// <summary>
        /// ユーザが変更出来るかどうか？
        /// </summary>
        public bool IsUserEditable => juryou_kubun < JuryoKubun.Received;

        /// <summary>
        /// Maps is_graduated to its display label: 0 is 卒業, 1 is 中退, 2 is 修了. A null or any other
        /// value shows as an empty string, so an unknown code never throws.
        /// </summary>
        public string GraduatedText
        {
            get
            {
                if (!is_graduated.HasValue) return "";
                switch (is_graduated.Value)
                {
                    case 0:
                        return "卒業";
                    case 1:
                        return "中退";
                    case 2:
                        return "修了";
                }

                return "";
            }
        }

        /// <summary>
        /// Family and given name joined by one half-width space. A null part becomes empty, so a
        /// missing given name leaves a trailing space.
        /// </summary>
        public string Shimei => $"{shimei_sei} {shimei_mei}";

        /// <summary>
        /// Same layout as Shimei, built from the kana fields.
        /// </summary>
        public string ShimeiKana => $"{shimei_kana_sei} {shimei_kana_mei}";

        /// <summary>
        /// The three address parts are joined with no separator, so any spacing must already be in
        /// the stored values. Null parts add nothing.
        /// </summary>
        public string Address => $"{address1}{address2}{address3}";

        /// <summary>
        /// The branch is appended after one space only when it has visible text. For example
        /// "Company" with a blank branch gives "Company", and with branch "Osaka" gives "Company
        /// Osaka".
        /// </summary>
        public string CompanyNameBranch =>
            $"{company_name}{(string.IsNullOrWhiteSpace(company_branch) ? "" : " " + company_branch)}";

        /// <summary>
        /// Joined with no separator, like Address.
        /// </summary>
        public string CompanyAddress => $"{company_address1}{company_address2}{company_address3}";

        /// <summary>
        /// 個人情報と会社情報をセットする。
        /// </summary>
        /// <param name="user"></param>
        /// <param name="company"></param>
        public void SetUserCompany(M_USER user, M_COMPANY company)
        {
            // Copies values from user and company into this row, overwriting what was there. Both
            // arguments are dereferenced, so neither may be null. Session, payment, completion and
            // photo fields are left untouched.
            user_id = user.user_id;
            shimei_kana_sei = user.shimei_kana_sei;
            shimei_kana_mei = user.shimei_kana_mei;
            shimei_sei = user.shimei_sei;
            shimei_mei = user.shimei_mei;
            birth_ymd = user.birth_ymd;
            // Takes the user's computed Age at the moment of copying, so the stored age does not
            // follow later birthdays.
            age = user.Age;
            postcode = user.postcode;
            address1 = user.address1;
            address2 = user.address2;
            address3 = user.address3;
            tel = user.tel;
            tel_mobile = user.tel_mobile;
            email = user.email;
            email_kubun = user.email_kubun;
            latest_gakureki = user.latest_gakureki;
            latest_gakureki_depart = user.latest_gakureki_depart;
            latest_gakureki_course = user.latest_gakureki_course;
            latest_gakureki_ymd = user.latest_gakureki_ymd;
            is_graduated = user.is_graduated;
            // Only the employer fields the application keeps are copied. Company identity is not
            // recorded, so later company edits do not reach this row.
            company_name = company.company_name;
            company_branch = company.company_branch;
            company_postcode = company.company_postcode;
            company_address1 = company.company_address1;
            company_address2 = company.company_address2;
            company_address3 = company.company_address3;
            company_tel = company.company_tel;
            company_fax = company.company_fax;
            company_daihyou = company.company_daihyou;
        }

        /// <summary>
        /// 申込区分が渡された申込区分と同一かどうか？
        /// </summary>
        /// <param name="moushikomiKubun"></param>
        /// <returns></returns>
        public bool Is(MoushikomiKubun moushikomiKubun) => moushikomiKubun.Equals(moushikomi_kubun);
    }
}
