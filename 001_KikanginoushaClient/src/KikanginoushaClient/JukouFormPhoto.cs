/*
 * Loads, chooses and uploads the applicant's photo, and holds its month. ShowImage downloads the
 * bytes, writes them to the local path and displays that file. Choosing a file checks its size,
 * then shows it. Either way, imagePath records where the shown image came from. SaveImage reads
 * that file, uploads it and copies it to the local path. ValueChanged fires when a photo is chosen
 * or the month changes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using KikanginoushaClient.Domain;
using KikanginoushaClient.Service;
using KikanginoushaCommon.Entities;
using NLog;

namespace KikanginoushaClient
{
    /// <summary>
    /// The applicant's photo and the month it was taken. The photo is kept on the server and, for
    /// the Excel creators, in MyImageFolder under the application's id.
    /// </summary>
    public class JukouFormPhoto : UserControl
    {
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public event ValueChangedHandler ValueChanged;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public PictureBox pictureBox;
        public CustomMonthBox mtSatueibi;
        private Button btnSelectPhoto;
        private Label lbSatueibi;
        private OpenFileDialog openFileDialog;
        /// <summary>
        /// The file the shown photo was read from: a chosen file, or the copy in MyImageFolder.
        /// </summary>
        private string imagePath;

        public JukouFormPhoto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FindForm gives null until the control sits on a form, and the cast fails if that form is
        /// not a FormBase. So the service is only usable once the control is placed on a FormBase.
        /// </summary>
        private ServerService service => ((FormBase)FindForm()).service;

        /// <summary>
        /// Downloads the application's photo into MyImageFolder and shows it.
        /// </summary>
        public void ShowImage(T_JUKOU jukou)
        {
            try
            {
                var path = MyImageFolder.GetImagePath(jukou);
                // The download is written to disk first, because setImage reads the picture back
                // from that file.
                File.WriteAllBytes(path, service.DownloadImage(jukou));
                setImage(path);
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported. The picture box keeps whatever image it had.
                logger.Error(ex);
                Messages.ShowErrorMessageBox(Messages.ErrorDownloadImage);
            }
        }

        /// <summary>
        /// Uploads the shown photo for the saved application and keeps it in MyImageFolder.
        /// </summary>
        public void SaveImage(T_JUKOU jukou)
        {
            // Needs a photo shown or chosen first; with imagePath still null, ReadAllBytes throws.
            var bytes = File.ReadAllBytes(imagePath);
            service.UploadImage(jukou, bytes);
            var path = MyImageFolder.GetImagePath(jukou);
            // When the shown photo already is the local copy, it is not written again.
            if (path != imagePath)
                File.WriteAllBytes(path, bytes);
            imagePath = path;
        }

        /// <summary>
        /// Shows the application's photo and date, read-only.
        /// </summary>
        public void SetJukou(T_JUKOU jukou)
        {
            ShowImage(jukou);
            mtSatueibi.DateValue = jukou.photo_ymd;
            // After this, the month can't be edited and no new photo can be chosen.
            mtSatueibi.Enabled = false;
            btnSelectPhoto.Visible = false;
        }

        private void setImage(string path)
        {
            // The file is read into memory and copied into a new Bitmap. Image.FromStream needs
            // its stream for the image's lifetime, so the copy lets the stream close and leaves
            // the file unlocked.
            using (var stream = new MemoryStream(File.ReadAllBytes(path)))
            using (var image = Image.FromStream(stream))
            {
                pictureBox.Image = new Bitmap(image);
            }
            // Set only after the image loaded, so a file that fails to load leaves imagePath as it
            // was.
            imagePath = path;
        }

        private void btnSelectPhoto_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // A file over the size limit is rejected before it is loaded, and the shown photo
            // stays.
            if (MaxImageFileSize.isTooLarge(openFileDialog.FileName))
            {
                Messages.ShowWarnMessageBox(Messages.WarnPhotoSizeTooLarge);
                return;
            }
            setImage(openFileDialog.FileName);
            // Only a successful choice raises ValueChanged; a cancelled dialog returns before
            // this.
            inputValueChanged(sender, e);
        }

        private void inputValueChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        private void InitializeComponent()
        {
            pictureBox = new PictureBox();
            btnSelectPhoto = new Button();
            lbSatueibi = new Label();
            mtSatueibi = new CustomMonthBox();
            openFileDialog = new OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
            SuspendLayout();
            // 
            // pictureBox
            // 
            pictureBox.BorderStyle = BorderStyle.FixedSingle;
            pictureBox.Location = new Point(0, 0);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new Size(196, 210);
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // btnSelectPhoto
            // 
            btnSelectPhoto.Location = new Point(0, 214);
            btnSelectPhoto.Name = "btnSelectPhoto";
            btnSelectPhoto.Size = new Size(110, 26);
            btnSelectPhoto.TabIndex = 0;
            btnSelectPhoto.Text = "写真を選択";
            btnSelectPhoto.UseVisualStyleBackColor = true;
            btnSelectPhoto.Click += new EventHandler(btnSelectPhoto_Click);
            // 
            // lbSatueibi
            // 
            lbSatueibi.AutoSize = true;
            lbSatueibi.Location = new Point(0, 244);
            lbSatueibi.Name = "lbSatueibi";
            lbSatueibi.Text = "撮影年月";
            // 
            // mtSatueibi
            // 
            mtSatueibi.Location = new Point(0, 260);
            mtSatueibi.Name = "mtSatueibi";
            mtSatueibi.Size = new Size(196, 23);
            mtSatueibi.TabIndex = 1;
            mtSatueibi.ValueChanged += new CustomDateBox.ValueChangedHandler(inputValueChanged);
            // 
            // openFileDialog
            // 
            openFileDialog.Filter = "写真 (*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp";
            // 
            // JukouFormPhoto
            // 
            Controls.Add(pictureBox);
            Controls.Add(btnSelectPhoto);
            Controls.Add(lbSatueibi);
            Controls.Add(mtSatueibi);
            Name = "JukouFormPhoto";
            Size = new Size(210, 285);
            ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
