/*
 * Central store of the Japanese texts the user sees, held as public static readonly strings
 * grouped by purpose: input checks, information, errors, control hints and confirmations. It also
 * has four helpers that show a given text in a modal MessageBox with a fixed caption, buttons and
 * icon. Callers pass one of these fields, or any other string, to the helper that matches its
 * tone. Only the confirm helper returns the user's answer. The class keeps no state beyond these
 * fields.
 */
using System.Windows.Forms;

namespace KikanginoushaClient
{
    /// <summary>
    /// メッセージ表示を統一するためのクラス
    /// </summary>
    public class Messages
    {
        #region 入力チェック用メッセージ
        /// <summary>
        /// The fields are static readonly rather than const, so other code reads their values at
        /// run time instead of copying them in at compile time.
        /// </summary>
        public static readonly string LoginFailed = "ユーザー名またはパスワードが正しくありません";
        public static readonly string LoginEmpty = "ユーザー名とパスワードを入力してください";

        /// <summary>
        /// The per-character-class input texts here name what a field accepts; none of this class
        /// enforces those rules.
        /// </summary>
        public static readonly string InputErr_Full = "全角で入力してください";
        public static readonly string InputErr_Integer = "整数のみ入力してください";
        public static readonly string InputErr_FullKana = "全角カタカナのみ入力してください";
        public static readonly string InputErr_HalfKana = "半角カタカナのみ入力してください";
        public static readonly string InputErr_Hiragana = "ひらがなのみ入力してください";
        public static readonly string InputErr_Alpha = "半角英数字もしくは記号で入力してください";
        public static readonly string InputErr_Currecy = "通貨表記にしてください";

        public static readonly string InputErrRequiredEmpty = "必須項目が未入力です。確認してください。";
        /// <summary>
        /// The doubled \n leaves a blank line between the two sentences when shown in a MessageBox;
        /// several later texts use the same pattern.
        /// </summary>
        public static readonly string InputErrRequiredKoujiKaishi = "設置工事に携わった開始年月日は必須項目です。\n\n少なくともどちらかは必ず入力してください。";
        public static readonly string InputErrZipcode = "郵便番号を正しく入力してください";
        public static readonly string InputErrTel = "電話番号を正しく入力してください（ハイフンは無しで入力）";
        public static readonly string InputErrMail = "メールアドレスを正しく入力してください";
        public static readonly string InputErrPass = "パスワードを正しく入力してください";
        public static readonly string InputErrPhoto = "写真を選択してください";

        /// <summary>
        /// Starts with Warn but sits among the input-check texts; the prefixes do not decide which
        /// helper shows a text.
        /// </summary>
        public static readonly string WarnInputUsername = "ユーザー名は半角英数字記号で入力してください（スペースや全角文字は使えません）";

        public static readonly string InputError = "入力内容に誤りがあります。確認してください。";
        public static readonly string QuestionClose = "入力内容が変更されています。閉じてよろしいですか？";
        public static readonly string Question_Kakunin = "実務経験、ユーザー情報、保持資格は最新ですか？";
        public static readonly string QuestionUploadJukou = "実務経験、保持資格の情報もあわせて送信しますか？";

        public static readonly string WarnNotEnoughShikaku = "受講に必要な資格が登録されていません\n\n資格画面から入力してください";
        /// <summary>
        /// The 10-year and 3-year figures exist here only as wording; nothing in this class checks
        /// them, so editing the numbers changes no rule.
        /// </summary>
        public static readonly string WarnNotEnoughKeireki = "10 年以上の実務経験及び 3 年以上の職長経験が確認できません。\n\n確認できない場合には主任技術者要件は認められません。";

        public static readonly string WarnSaveDuplicate = "この受講回は既に登録済みです。二重の登録はできません";
        public static readonly string WarnNotFoundKaisaiData = "入力されている開催情報が正しくありません。\n\n受講する年、回、開催地を確認してください。";
        public static readonly string WarnNotSelectedKaisaiData = "開催データが選択されていません。\n\n一覧の行をダブルクリックして選択してください。";
        #endregion

        #region インフォメーションメッセージ
        public static readonly string Info_Mail = "パスワードを登録されたメールアドレスに送信しました";
        public static readonly string InfoSaved = "保存しました";
        public static readonly string InfoSent = "送信しました";
        public static readonly string InfoDelete = "削除しました";
        public static readonly string InfoExportSucceeded = "ファイルを出力しました";
        public static readonly string InfoSavedNewCompany = "新規登録しました。\nログイン画面に戻り、登録したユーザ名とパスワードでログインしてください。";
        #endregion

        #region エラーメッセージ
        public static readonly string ErrorSave = "登録に失敗しました";
        public static readonly string ErrorSend = "送信に失敗しました";
        public static readonly string ErrorDelete = "削除に失敗しました";
        public static readonly string ErrorGet = "データの取得に失敗しました";
        public static readonly string ErrorUsernameDuplicate = "このログインユーザー名はすでに使用されています";
        /// <summary>
        /// Holds the same text as InputError; changing one leaves the other as it is.
        /// </summary>
        public static readonly string Error_Text = "入力情報に誤りがあります。確認してください。";
        public static readonly string Error_Search = "該当するデータがありません";
        public static readonly string Error_Aouthority = "管理者権限がありません";
        /// <summary>
        /// The 1.0 limit is only wording here as well; the sum itself is not computed in this
        /// class.
        /// </summary>
        public static readonly string ErrorHiritsuSum = "従事比率の合計が1.0を超えています";
        public static readonly string WarnInvalidKoujiKaishi = "設置工事に携わった開始年月日より前の日付が入力されています";
        public static readonly string WarnKeirekiKikanDuplicate = "実質作業月数が前後のデータと重複する箇所があります（月数が二重カウントになっています）従事比率を確認してください";
        /// <summary>
        /// The 20 megabyte figure is text for the user, not a size limit applied here.
        /// </summary>
        public static readonly string WarnPhotoSizeTooLarge = "添付写真のファイルサイズが大きすぎます。20 メガバイト程度までの写真に変更してください。";

        public static readonly string ErrorKeirekiAlreadyReceived = "この経歴データは本部で受領済みです。受領済みの経歴データは変更できません";
        public static readonly string ErrorDownloadImage = "写真をサーバーからダウンロードする際にエラーが発生しました";
        /// <summary>
        /// The message tells the user to save and then export again, so it reads as guidance rather
        /// than a plain failure notice.
        /// </summary>
        public static readonly string ErrorDownloadPdf = "PDFを出力する際にエラーが発生しました。\n\n「保存」を実行してから、もう一度「ファイル出力」を実行してください。";
        public static readonly string ExceptionError = "予期せぬエラーが発生しました";
        #endregion

        #region  コントロールに関するメッセージ

        /// <summary>
        /// Used as tooltip text rather than dialog text.
        /// </summary>
        public static readonly string ToolTipDoubleClickToShow = "ダブルクリックで開きます";
        public static readonly string InfoMustSaveBeforeProcess = "入力内容が変更されています。保存してから、再度実行してください。";
        public static readonly string InfoPleaseCloseJukouForm = "受講申込画面を閉じてから再度実行してください。";
        #endregion


        #region  削除確認メッセージ
        public static readonly string QuestionSendBeforeClose = "本部に未送信のデータがあります。画面を閉じてよろしいですか？";
        public static readonly string QuestionDeleteKeirekiRow = "選択されている実務経験データを削除します。よろしいですか？";
        public static readonly string QuestionDeleteShikakuRow = "選択されている資格データを削除します。よろしいですか？";
        /// <summary>
        /// Only the text warns about the related data; showing it through ShowConfirmMessageBox is
        /// what lets the caller stop on No.
        /// </summary>
        public static readonly string QuestionDeleteUser = "選択されている受講者データを削除します。よろしいですか？\n\n※削除すると、関連する申込・資格・経歴のデータも閲覧できなくなります。";
        public static readonly string QuestionDeleteJukou = "選択されている受講申込データを削除します。よろしいですか？";
        public static readonly string QuestionDeleteKaisai = "選択されている開催データを削除します。よろしいですか？";
        public static readonly string QuestionDeleteLogin = "選択されているログインアカウントを削除します。よろしいですか？";
        public static readonly string QuestionDeleteCompany = "選択されている事業所のデータを削除します。よろしいですか？\n\n※削除すると、関連するすべてのデータを閲覧できなくなります。";
        public static readonly string QuestionResetPassword = "対象ログインユーザのパスワードをリセットします。よろしいですか？";
        /// <summary>
        /// This text and the next spell out what Yes and No mean, so they suit
        /// ShowConfirmMessageBox: true means only the application form is output, false means
        /// return to the screen.
        /// </summary>
        public static readonly string QuestionDoExportHasDuplicate = "実務経歴に重複している工事期間があるため、実務経歴証明書は出力できません。ファイル出力を続けますか？\n\nはい：受講申込書だけ出力します\nいいえ：画面に戻ります";
        public static readonly string QuestionDoExportHasRequiredMonths = "受講に必要な経験年数を満たしていないため、実務経歴証明書は出力できません。ファイル出力を続けますか？\n\nはい：受講申込書だけ出力します\nいいえ：画面に戻ります";

        #endregion

        #region その他メッセージ
        public static readonly string InfoPreparation = "この機能は準備中です。";
        public static readonly string InfoKeirekiMonthsUpdated = "実務経験の月数が更新されています。\n\n「保存」を行って最新データを登録してください。";

        #endregion

        #region 共通メッセージ
        /// <summary>
        /// Shows msg with Yes and No buttons and blocks until the dialog closes; returns true only
        /// when the result is Yes, false otherwise.
        /// </summary>
        public static bool ShowConfirmMessageBox(string msg)
        {
            return MessageBox.Show(msg, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        /// <summary>
        /// Warning dialog with a single OK button; nothing is returned, so callers cannot tell how
        /// it was dismissed.
        /// </summary>
        public static void ShowWarnMessageBox(string msg)
        {
            MessageBox.Show(msg, "確認してください", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Same as the warning helper but with the information icon and caption.
        /// </summary>
        public static void ShowInfomationMessageBox(string msg)
        {
            MessageBox.Show(msg, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Error dialog; like the other void helpers it only blocks until the user closes it.
        /// </summary>
        public static void ShowErrorMessageBox(string msg)
        {
            MessageBox.Show(msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion
    }
}
