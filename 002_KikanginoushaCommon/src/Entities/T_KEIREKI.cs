using System;

namespace KikanginoushaCommon.Entities
{
    /// <summary>
    /// One work-history entry for a user. Entries can be locked through juryou_kubun so they are
    /// held fixed.
    /// </summary>
    public class T_KEIREKI : BaseModel
    {
        /// <summary>
        /// A null juryou_kubun means unlocked, and 9 means locked. Any other value counts as not
        /// locked.
        /// </summary>
        private static int? STATUS_DEFAULT = null;
        private static int? STATUS_LOCK = 9;

        /// <summary>経歴ID</summary>
        public int id { get; set; }  // INTEGER                not null
        /// <summary>ユーザーID</summary>
        public int user_id { get; set; }  // INTEGER                not null
        /// <summary>順序</summary>
        public int seq { get; set; }  // INTEGER                not null
        /// <summary>発注者</summary>
        public string hachusha { get; set; }  // VARCHAR(60)            not null
        /// <summary>工事名</summary>
        public string kouji_name { get; set; }  // VARCHAR(128)           not null
        /// <summary>作業区分</summary>
        public int sagyou_kubun { get; set; }  // INTEGER                not null
        /// <summary>工期(年月・開始)</summary>
        public DateTime kouji_start { get; set; }  // DATETIME               not null
        /// <summary>工期(年月・終了)</summary>
        public DateTime kouji_end { get; set; }  // DATETIME               not null
        /// <summary>従事月(ボイラー)</summary>
        public decimal? juji_hiritsu_hsk { get; set; }  // DECIMAL(3,1)
        /// <summary>従事月(圧力容器)</summary>
        public decimal? juji_hiritsu_hyj { get; set; }  // DECIMAL(3,1)
        /// <summary>作業月（年令換算後）ボイラ</summary>
        public decimal? sagyou_month_hsk { get; set; }  // DECIMAL(3,1)
        /// <summary>作業月（年令換算後）安全弁等</summary>
        public decimal? sagyou_month_hyj { get; set; }  // DECIMAL(3,1)
        /// <summary>職長歴の有無（ボイラー）</summary>
        public int? is_shokuchou_hsk { get; set; }  // INTEGER
        /// <summary>職長歴の有無（圧力容器）</summary>
        public int? is_shokuchou_hyj { get; set; }  // INTEGER
        /// <summary>作業月（年令換算後，職長歴）ボイラ</summary>
        public decimal? shokuchou_month_hsk { get; set; }  // DECIMAL(3,1)
        /// <summary>作業月（年令換算後，職長歴）安全弁等</summary>
        public decimal? shokuchou_month_hyj { get; set; }  // DECIMAL(3,1)
        /// <summary>受領区分</summary>
        public int? juryou_kubun { get; set; }  // INTEGER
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
        /// 作業月
        /// </summary>
        public decimal SagyouMonth => (sagyou_month_hsk ?? 0) + (sagyou_month_hyj ?? 0);

        /// <summary>
        /// ロックする。
        /// </summary>
        public void Lock()
        {
            // Overwrites whatever juryou_kubun held before with the lock value.
            juryou_kubun = STATUS_LOCK;
        }

        /// <summary>
        /// ロックを解除する。
        /// </summary>
        public void Unlock()
        {
            // Resets to null rather than to the earlier value, so any other status is lost.
            juryou_kubun = STATUS_DEFAULT;
        }

        /// <summary>
        /// ロック対象かどうか？
        /// </summary>
        public bool IsLocked => juryou_kubun.HasValue && juryou_kubun == STATUS_LOCK;
    }
}
