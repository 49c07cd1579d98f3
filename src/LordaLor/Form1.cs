using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;//for ftp
using System.Windows.Forms;

namespace LordaLor
{
    public partial class Form1 : Form
    {
        Properties.Settings set = Properties.Settings.Default;

        private string[] efiles = { "*.cfg", "*.hrz", "*.pxp" };
        private string sfile = "*.car";
        private string bfile = "*.bcf";

        private string temp = System.IO.Path.GetTempPath();
        private string filedate = "";

        private string lastfile = "";

        public Form1()
        {
            InitializeComponent();
            set.LogedIn = false;

            Init();
        }
        private void Init()
        {
            tbCymeRaExe.Text = set.CymeRaExe;
            tbServoConfig.Text = set.ServoConfig;
            tbBLConfig.Text = set.BLConfig;
            tbSubFix.Text = set.SubFix;
            tbBackupTo.Text = set.BackupTo;
            cbAutoLogin.Checked = set.AutoLogin;
            if (set.AutoLogin)
            {
                set.LogedIn = true;
                bUpload.Enabled = true;
                cbAutoLogin.Enabled = true;
                bLogin.Text = "Logout";
            }
        }

        private void login()
        {
            LoginForm l = new LoginForm();
            DialogResult dr = l.ShowDialog();
            if (dr == DialogResult.OK)
            {
                if (l.password !=set.userpass)
                {
                    Popup("사용자 비밀번호가 다릅니다.");
                }
                else
                {
                    set.LogedIn = true;
                    bUpload.Enabled = true;
                    cbAutoLogin.Enabled = true;
                    bLogin.Text = "Logout";
                }
            }
            else
            {
                Popup("로그인에 실패했습니다.");
            }
        }
        private void logout()
        {
            set.LogedIn = false;
            bUpload.Enabled = false;
            cbAutoLogin.Enabled = false;
            bLogin.Text = "Login";
        }

        private string Compress(List<string> files)
        {
            DateTime time = DateTime.Now;
            filedate = string.Format("{0:d4}{1:d2}{2:d2}{3:d2}{4:d2}{5:d2}", time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second);

            DWL(filedate);

            string fileName = set.BackupTo + Path.DirectorySeparatorChar + set.SubFix; // Path to the archive on disk

            if(set.BackupTo.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fileName = set.BackupTo + set.SubFix; // Path to the archive on disk
            }
            
            fileName += "_" + filedate;
            if (fileName.Contains(".zip"))
            {
                fileName = fileName.Replace(".zip", "");
            }
            if (!fileName.EndsWith(".zip"))
            {
                fileName += ".zip";
            }
            DWL(fileName);
            // To create a new archive, open it as a file stream and pass it to ZipArchive.
            using (FileStream DestinationStream = new FileStream(fileName, FileMode.Create))
            {
                using (ZipArchive ArchiveTarget = new ZipArchive(DestinationStream, ZipArchiveMode.Create))
                {
                    foreach (string file in files)
                    {
                        DWL(file);
                        DWL(Path.GetFileName(file));
                        DWL("");
                        ArchiveTarget.CreateEntryFromFile(file, Path.GetFileName(file));
                    }
                }
            }

            return fileName;
        }

        private void Backup()
        {
            List<string> files = new List<string>();

            try
            {
                foreach (string f in efiles)
                {
                    files.AddRange(Directory.GetFiles(set.CymeRaExe, f));
                }
                files.AddRange(Directory.GetFiles(set.ServoConfig, sfile));
                files.AddRange(Directory.GetFiles(set.BLConfig, bfile));

                lastfile = Compress(files);
                DWL("압축 성공");
                Popup("압축 성공\n" + lastfile);
            }
            catch
            {
                DWL("압축 실패!!!");
                Popup("압축 실패!!!");
            }
        }

        private void Upload()
        {
            string path = "";
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                path = ofd.FileName;
            }
            else
            {
                DWL("파일 열기 실패!!!");
                return;
            }

            string ftppath = set.ftppath + "\\" + Path.GetFileName(path);

            try
            {
                //https://msdn.microsoft.com/library/ms229715.aspx
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftppath);
                request.KeepAlive = false;
                request.UseBinary = true;
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(set.ftpuser, set.ftppass);

                //https://msdn.microsoft.com/ko-kr/library/a822h6xf(v=vs.110).aspx
                byte[] fileContents = File.ReadAllBytes(path);
                request.ContentLength = fileContents.Length;

                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(fileContents, 0, fileContents.Length);
                    requestStream.Flush();
                }
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Console.WriteLine("Upload: {0}", response.StatusDescription);

                if (response.StatusCode == FtpStatusCode.CommandOK
                    || response.StatusCode == FtpStatusCode.FileActionOK
                    || response.StatusCode == FtpStatusCode.ClosingData)
                {
                    Popup("업로드 성공");
                }
            }
            catch
            {
                DWL("업로드 실패!!!");
                Popup("업로드 실패!!!");
            }
        }

        private void Restore()
        {
            string path = "";
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                path = ofd.FileName;
            }
            else
            {
                DWL("파일 열기 실패!!!");
                return;
            }

            try
            {
                using (ZipArchive Archive = ZipFile.OpenRead(path))
                {
                    foreach (ZipArchiveEntry file in Archive.Entries)
                    {
                        if (file.FullName.EndsWith(".cfg", StringComparison.OrdinalIgnoreCase)
                            || file.FullName.EndsWith(".hrz", StringComparison.OrdinalIgnoreCase)
                            || file.FullName.EndsWith(".pxp", StringComparison.OrdinalIgnoreCase))
                        {
                            file.ExtractToFile(EntryPath(set.CymeRaExe, file.FullName), true);
                        }
                        else if (file.FullName.EndsWith(".car", StringComparison.OrdinalIgnoreCase))
                        {
                            file.ExtractToFile(EntryPath(set.ServoConfig, file.FullName), true);
                        }
                        else if (file.FullName.EndsWith(".bcf", StringComparison.OrdinalIgnoreCase))
                        {
                            file.ExtractToFile(EntryPath(set.BLConfig, file.FullName), true);
                        }
                    }
                }

                DWL("복구 성공");
                Popup("복구 성공");
            }
            catch
            {
                DWL("복구 실패!!!");
                Popup("복구 실패!!!");
            }
        }

        private string EntryPath(string baseDir, string entryName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            string target = Path.GetFullPath(Path.Combine(root, entryName));
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Entry is outside the target folder: " + entryName);
            }
            return target;
        }

        private void SetPath()
        {
            set.BackupTo = tbBackupTo.Text;
            set.BLConfig = tbBLConfig.Text;
            set.ServoConfig = tbServoConfig.Text;
            set.SubFix = tbSubFix.Text;
            set.CymeRaExe = tbCymeRaExe.Text;
            set.Save();
        }

        private string FindDir()
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                return dialog.SelectedPath;
            }
            return null;
        }

        private void DWL(string text)
        {
#if DEBUG
            Debug.WriteLine(text);
#endif
        }

        private void Popup(string text)
        {
            MessageBox.Show(text);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F2)
            {
                if (bBackup.Enabled)
                    bBackup.PerformClick();
                return true;
            }
            else if (keyData == Keys.F3)
            {
                if (bUpload.Enabled)
                    bUpload.PerformClick();
                return true;
            }
            else if (keyData == Keys.F4)
            {
                if (bRestore.Enabled)
                    bRestore.PerformClick();
                return true;
            }
            else
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void bBackup_Click(object sender, EventArgs e)
        {
            try
            {
                SetPath();
                DWL("Path 세팅 성공");
            }
            catch
            {
                DWL("Path 세팅 실패!!!");
            }

            Backup();

            if(set.LogedIn)
            {
                bUpload.Focus();
            }
        }
        
        private void bUpload_Click(object sender, EventArgs e)
        {
            if(set.LogedIn)
            {
                Upload();
                bBackup.Focus();
            }
        }

        private void bRestore_Click(object sender, EventArgs e)
        {
            try
            {
                SetPath();
                DWL("Path 세팅 성공");
            }
            catch
            {
                DWL("Path 세팅 실패!!!");
            }

            Restore();
        }

        private void bLogin_Click(object sender, EventArgs e)
        {
            if(set.LogedIn)
            {
                logout();
            }
            else
            {
                login();
            }
        }

        private void bSearch_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;

            string s = FindDir();
            DWL(s);
            if (!String.IsNullOrWhiteSpace(s))
            {
                if (b.Name.Contains("Exe"))
                {
                    set.CymeRaExe = s;
                }
                else if (b.Name.Contains("Servo"))
                {
                    set.ServoConfig = s;
                }
                else if(b.Name.Contains("BLDC"))
                {
                    set.BLConfig = s;
                }
                else if (b.Name.Contains("Backup"))
                {
                    set.BackupTo = s;
                }
            }
            set.Save();
            Init();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                SetPath();
                DWL("Path 세팅 성공");
            }
            catch
            {
                DWL("Path 세팅 실패!!!");
            }
        }

        private void tbPath_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SetPath();
                DWL("Path 세팅 성공");
            }
            catch
            {
                DWL("Path 세팅 실패!!!");
            }
        }

        private void cbAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            set.AutoLogin = cbAutoLogin.Checked;
            set.Save();
        }
    }
}
