/*
 * User record with name, contact, schooling, email and course-related date columns, plus read-only
 * helpers that join name and address parts and compute the current age. The ShokuchouJukouDate
 * property wraps the nullable shokuchou_jukou_ymd column so model code such as KeirekiSummary and
 * ShikakuYouken can run date comparisons on it, and assigning the property stores the wrapped date
 * back into the column.
 */
using KikanginoushaCommon.Model;
using System;
using System.Net.Mail;

namespace KikanginoushaCommon.Entities
{
    public class M_USER : BaseModel
    {
        public int    user_id                   { get; set; }
        public int    company_id                { get; set; }
        public string shimei_kana_sei           { get; set; }
        public string shimei_kana_mei           { get; set; }
        public string shimei_sei                { get; set; }
        public string shimei_mei                { get; set; }

        public DateTime birth_ymd               { get; set; }

        public string postcode                  { get; set; }
        public string address1                  { get; set; }
        public string address2                  { get; set; }
        public string address3                  { get; set; }
        public string tel                       { get; set; }
        public string tel_mobile                { get; set; }
        public string latest_gakureki           { get; set; }
        public string latest_gakureki_depart    { get; set; }
        public string latest_gakureki_course    { get; set; }
        public DateTime? latest_gakureki_ymd    { get; set; }
        public int?   is_graduated              { get; set; }
        public string email                     { get; set; }
        public int    email_kubun               { get; set; }
        public DateTime? shokuchou_jukou_ymd    { get; set; }
        public DateTime? kouji_kaishi_hsk       { get; set; }
        public DateTime? kouji_kaishi_hyj       { get; set; }
        public int    delete_flag               { get; set; }
        public int    create_login_id           { get; set; }
        public DateTime create_date             { get; set; }
        public int    update_login_id           { get; set; }
        public DateTime update_date             { get; set; }
        public int    version_no                { get; set; }

        /// <summary>
        /// string.Format renders null parts as empty, so a missing shimei_mei still leaves the
        /// separating space after shimei_sei.
        /// </summary>
        public string Shimei                    { get { return string.Format("{0} {1}", this.shimei_sei, this.shimei_mei); } }
        public string ShimeiKana                { get { return string.Format("{0} {1}", this.shimei_kana_sei, this.shimei_kana_mei); } }
        /// <summary>
        /// The three address parts are joined with no separator, so any spacing must already be
        /// inside the stored values.
        /// </summary>
        public string Address                   { get { return string.Format("{0}{1}{2}", this.address1, this.address2, this.address3); } }
        public string AddressWithPostcode       { get { return string.Format("〒{0} {1}", this.postcode, this.Address); } }

        public int    Age {
            get {
                // Both dates become yyyyMMdd integers, and integer division by 10000 counts
                // completed years: 20240614 - 19900615 = 339999, which gives 33 on the day before
                // the 34th birthday.
                var birthday = int.Parse(this.birth_ymd.ToString("yyyyMMdd"));
                var today = int.Parse(DateTime.Today.ToString("yyyyMMdd"));
                return (today - birthday) / 10000;
            }
        }

        public ShokuchouJukouDate ShokuchouJukouDate
        {
            // Builds a new wrapper on every read, so changing the date means assigning a new
            // wrapper through the setter.
            get { return new ShokuchouJukouDate(this.shokuchou_jukou_ymd); }
            set { this.shokuchou_jukou_ymd = value.GetValue(); }
        }
    }
}
