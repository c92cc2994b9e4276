/*
 * Lets the user pick a PDF or an image, turns it into PNG files in a local subfolder named after
 * the file, and uploads those PNGs over FTP to a folder for the company and current month. The
 * constructor runs InitializeComponent before init, because registEvent and initControl use the
 * designer-created controls. initControl builds the shared ftp object, which setCbbFilesName,
 * btnAdd_Click and ConvertSingleImage all use later. PDFs go through the shared converter in
 * ConvertSingleImage; images are re-saved as PNG directly in btnAdd_Click.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
using AM_Net_Manager;
using DevExpress.XtraNavBar;
using DevExpress.XtraLayout.Utils;
using System.IO;
using System.IO.Compression;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraLayout;
using ValvaVio;

namespace AccountManager
{
	public partial class FormAttachCHIT : XtraForm
	{
		string directory;
		PDFConvertor converter = new PDFConvertor();
		string ftpUsername = "<ftp-username>";
		string ftpPassword = "<ftp-password>";
		FTP_Manager ftp = null;
		
		/// <summary>
		/// An empty or omitted directory makes initControl fall back to a fixed default remote
		/// folder.
		/// </summary>
		public FormAttachCHIT(string _directory = "")
		{
			directory = _directory;
			InitializeComponent();
			init();
		}

		#region initialization
		void init()
		{
			Common.SetFont(this);
			registEvent();
			initControl();
		}

		void initControl()
		{
			// The document server is the configured server of this installation (GlobalData, encrypted as frmMain reads it).
			AriaSecurity.AriaProvider aria = new AriaSecurity.AriaProvider();
			// Each decrypted value has NUL characters removed and is trimmed before use. Remote
			// paths used later are relative to /home/document_upload on that server.
			ftp = new FTP_Manager("ftp://" + aria.DecryptFromString(BaseSingleton<GlobalData>.Instance.connectData.serverAdress).Replace("\0", "").Trim() + "/home/document_upload",
				aria.DecryptFromString(BaseSingleton<GlobalData>.Instance.connectData.ftpID).Replace("\0", "").Trim(),
				aria.DecryptFromString(BaseSingleton<GlobalData>.Instance.connectData.ftpPW).Replace("\0", "").Trim());
			if (directory == string.Empty) directory = "/1303/201810/10";
			if (directory != string.Empty)
			{
				setCbbFilesName(directory);
			}
		}

		/// <summary>
		/// Lists the remote folder's entries and binds the resulting string array as the lookup's
		/// data source. The header is hidden, and NullText is cleared so an empty selection shows
		/// nothing.
		/// </summary>
		void setCbbFilesName(string _directory)
		{
			string[] files = ftp.directoryListSimple(_directory);
			cbbFilesName.DataBindings.Clear();
			cbbFilesName.Properties.DataSource = files;
			cbbFilesName.Properties.ForceInitialize();
			cbbFilesName.Properties.PopulateColumns();
			cbbFilesName.Properties.ShowHeader = false;
			cbbFilesName.Properties.NullText = string.Empty;
		}

		#endregion Init

		#region Override
		protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
		{
			return new MyFormPainter(this, LookAndFeel);
		}
		#endregion Override

		#region events
		void registEvent()
		{
			Shown += new EventHandler(FormAttachCHIT_Shown);
			KeyDown += FormAttachCHIT_KeyDown;
			btnUpload.Click += btnUpload_Click;
			btnAdd.Click += btnAdd_Click;
			btnRemove.Click += btnRemove_Click;
			btnSave.Click += btnSave_Click;
			FormClosed += FormAttachCHIT_FormClosed;
			cbbFilesName.TextChanged += cbbFilesName_TextChanged;
		}

		private void cbbFilesName_TextChanged(object sender, EventArgs e)
		{
			// string.Concat turns a null EditValue into an empty label instead of throwing.
			lblFileName.Text = string.Concat(cbbFilesName.EditValue);
		}

		private void btnUpload_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.DefaultExt = "*.pdf";
			if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				lblFileName.Text = dlg.FileName;
				// The converter needs the Ghostscript DLL beside the executable. Without it the
				// user gets a message and no conversion or upload happens.
				if (!File.Exists(Application.StartupPath + "\\gsdll32.dll"))
				{
					MessageBox.Show("The library 'gsdll32.dll' required to run this program is not present! download GhostScript and copy gsdll32.dll to this program directory\r\n                                      Download: http://mirror.cs.wisc.edu/pub/mirrors/ghost/GPL/gs863/gs863w32.exe");
				}
				else ConvertSingleImage(lblFileName.Text);
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{

		}

		private void btnRemove_Click(object sender, EventArgs e)
		{

		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
			Bitmap bmp = null;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				lblFileName.Text = dlg.FileName;
				string FileName = dlg.FileName;
				System.Drawing.Image img = System.Drawing.Image.FromFile(FileName);
				bmp = new Bitmap(FileName);
				ptbAttach.Image = img;
				// Stored and uploaded as a PDF's pages are: a PNG in a subfolder named after the file, then the month's remote folder.
				String output = Path.Combine(Path.GetDirectoryName(FileName), Path.GetFileNameWithoutExtension(FileName), Path.GetFileNameWithoutExtension(FileName) + ".png");
				Directory.CreateDirectory(Path.GetDirectoryName(output));
				bmp.Save(output, System.Drawing.Imaging.ImageFormat.Png);
				String remote_path = Config.Instance.configData.companyCD + "/" + DateTime.Today.ToString("yyyyMM") + "/10";
				string path = "";
				// The remote path is created one level at a time. For companyCD ABC and October
				// 2018 this creates ABC/, then ABC/201810/, then ABC/201810/10/.
				foreach (string dir in remote_path.Split('/')) ftp.createDirectory(path += dir + "/");
				ftp.upload(remote_path + "/" + Path.GetFileName(output), output);
			}
		}

		private void FormAttachCHIT_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		public void FormAttachCHIT_Shown(object sender, EventArgs e)
		{
			setLanguageforControls();
		}


		private void FormAttachCHIT_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter opens the PDF upload dialog, and Ctrl+Q closes the form.
			switch (e.KeyData)
			{
				case Keys.Enter:
					btnUpload_Click(null, null);
					break;
				case (Keys.Control | Keys.Q):
					Close();
					break;
			}
		}
		#endregion events

		#region setLanguage

		/// <summary>
		/// Set language for all controls in form
		/// </summary>
		void setLanguageforControls()
		{

		}

		public void changeLanguage()
		{
			// Relabelling is done only while the form is shown; otherwise the Shown handler does
			// it on display.
			if (Visible)
			{
				setLanguageforControls();
			}
		}
		#endregion setLanguage

		private void ConvertSingleImage(string  filename)
		{
			bool ret = false;
			converter.OutputToMultipleFile = true;
			converter.FirstPageToConvert = -1;
			converter.LastPageToConvert = -1;
			converter.FitPage = true;
			converter.JPEGQuality = 10;
			/* different gswin32 ouput devices */
			converter.OutputFormat = "png16m";
			FileInfo item = new FileInfo(filename);
			// The folder and base name use the text before the first dot, so report.v2.pdf gives
			// report\report.png next to the source file.
			String output = String.Format("{0}\\{1}\\{2}{3}", item.Directory, item.Name.Split('.')[0], item.Name.Split('.')[0], ".png");
			FileInfo outputPath = new FileInfo(output);
			Directory.CreateDirectory(outputPath.Directory.ToString());
			while (File.Exists(output)) output = output.Replace(".png", String.Format("{1}{0}", ".png", DateTime.Now.Ticks));
			// With OutputToMultipleFile set, the converter may write one PNG per page into the
			// same folder.
			ret = converter.Convert(item.FullName, output);
			if (ret)
			{
				
				
				FileInfo itemFile = new FileInfo(filename);
				
				String remote_path = Config.Instance.configData.companyCD + "/" + DateTime.Today.ToString("yyyyMM") + "/10";
				string[] arrDirectories = remote_path.Split('/');
				if (arrDirectories.Count() > 0)
				{
					// This builds the same cumulative paths as btnAdd_Click. For ABC/201810/10:
					// index 0 creates ABC; index 1 walks back to give ABC/201810/; index 2 gives
					// ABC/201810/10/.
					for (int indexDir = 0; indexDir < arrDirectories.Count(); indexDir++)
					{
						if (indexDir > 0)
						{
							string tmpStr = arrDirectories[indexDir - 1] + "/" + arrDirectories[indexDir];
							int index = indexDir;
							string path = "";
							do
							{
								path += arrDirectories[indexDir - index] + "/";
								index--;
							}
							while (index >= 0);
							ftp.createDirectory(path);
						}
						else ftp.createDirectory(arrDirectories[indexDir]); ;
					}
				}
				else ftp.createDirectory(remote_path);// Create final directory if not exist
				// Uploads every PNG in the output folder under its local name, including files
				// left there by earlier conversions of the same name.
				FileInfo[] Files = outputPath.Directory.GetFiles("*.png");
				String str = "";
				for (int i = 0; i < Files.Length; i++)
				{
					ftp.upload(remote_path + "/" + Files[i].Name, outputPath.Directory + "\\" + Files[i].Name);
				}
			}
			else
			{

			}

		}

	}
}
