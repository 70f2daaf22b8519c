/*
 * Sets up the dashboard window at startup. The constructor checks the Excel installation through
 * ExcelStarter, finds the add-in through the current user's registry and its file version, shows a
 * formatted computer ID, and then runs the license check. License text, name, email, ID parts and
 * an expiration value come from entry points of one native library, read into fixed byte buffers
 * and decoded as UTF-8. LicenseCheck chooses a branch from the license text, sets the labels and
 * button visibility, and fills the two order-link fields that the click handlers open later.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DesktopDashBoard
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Order page opened by MaintenanceButton_Click. LicenseCheck clears it and sets it on each
        /// run; when it is empty, the click handler falls back to the general buy page.
        /// </summary>
        private string m_maintenanceOrderLink;
        /// <summary>
        /// Order page opened by UpgradeXCellCompilerButton_Click. Only the small-business branch of
        /// LicenseCheck sets it; when it is empty, the click handler falls back to the general buy
        /// page.
        /// </summary>
        private string m_upgrateOrderLink;

        #region App functions import
        /// <summary>
        /// Every entry point lives in the same native library and uses cdecl. Each buffer-filling
        /// function takes a caller-owned byte array and its length, and each caller passes the
        /// array's real size. The bool returns use the default marshaling, which reads a 4-byte
        /// Win32 BOOL.
        /// </summary>
        [DllImport("DDB_DLL.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Func1();
        [DllImport("DDB_DLL.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Func3(byte [] buf, int strlen);
        [DllImport("DDB_DLL.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Func4(byte[] buf, int strlen);
        [DllImport("DDB_DLL.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Func5(byte[] buf, int strlen);
        [DllImport("DDB_DLL.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Func6(byte[] buf, int strlen);
        [DllImport("DDB_DLL.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Func7(byte[] buf, int strlen);
        [DllImport("DDB_DLL.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Func8();
        [DllImport("DDB_DLL.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Func9();
        [DllImport("DDB_DLL.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Func10(IntPtr hWnd);
        [DllImport("DDB_DLL.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool Func11();
        #endregion
        #region App function wrappers
        public void PathCheck()
        {
            // The int from Func1 selects the path in LicenseCheck: only 1 leads to reading the
            // license text, and any other value falls through to Trial Mode.
            LicenseCheck(Func1());   
        }
        /// <summary>
        /// Runs from the constructor and again after a registration key file is applied, so it
        /// starts by resetting the maintenance state. Otherwise a button or link left by an earlier
        /// license could survive the rerun.
        /// </summary>
        public void LicenseCheck(int boolVal)
        {
            // by default hide, later check will enable it
            m_maintenanceOrderLink = "";
            m_upgrateOrderLink = "";
            maintenanceButton.Text = "Renew Maintenance";
            maintenanceButton.Visible = false;

            // All three non-trial branches call IsExpired. IsExpired also shows or hides the
            // expiration row, so that row depends on which branch runs.
            if (boolVal == 1)
            {
                byte[] lic = new byte[30];
                Func3(lic, 30);
                // The trailing zero bytes are not stripped here. They do no harm, because the text
                // is only searched with Contains.
                var licString = System.Text.Encoding.UTF8.GetString(lic);

                // The order of these checks matters. A text that matches more than one phrase
                // takes the first branch that matches.
                if (licString.Contains("small business"))
                {
                    IxlaRexLicenseLabel.Text = "Small Business";
                    bool isExpired = IsExpired();
                    // SetExpirationVisual hands back the flag it was given, so this one call both
                    // draws the check or cross mark and decides whether the label gets the
                    // "Expired" prefix.
                    if (SetExpirationVisual(isExpired))
                    {
                        IxlaRexLicenseLabel.Text = "Expired Small Business";
                    }


                    // upgrade and maintenance button
                    UpgradeXCellCompilerButton.Text = "Upgrade";
                    m_upgrateOrderLink = @"https://store.example/pay/pdx.html?pri=PRICE_ID_SMALL_BUSINESS_UPGRADE";
                    // disable upgrade button if Expired Small Business
                    SetUpgradeXCellCompilerButton(!isExpired);

                    //email and user name
                    SetXCellCompilerEmailAndName();

                    // set maintenance visibility and set link
                    if(IsMaintenanceBtnVisible())
                    {
                        maintenanceButton.Visible = true;
                        m_maintenanceOrderLink =
                            @"https://store.example/pay/pdx.html?pri=PRICE_ID_SMALL_BUSINESS_MAINTENANCE";
                    }
                    else
                    {
                        maintenanceButton.Visible = false;
                        m_maintenanceOrderLink = "";
                    }
                }
                else if (licString.Contains("business pro"))
                {
                    // 1-year period schema
                    if (Func8())
                    {
                        // change Maintenance string to expiration date
                        label7.Text = "Expiration Date:";
                        IxlaRexLicenseLabel.Text = "Business Pro One Year";
                        bool isExpired = IsExpired();
                        if (SetExpirationVisual(isExpired))
                        {
                            IxlaRexLicenseLabel.Text = "Expired Business Pro One Year";
                        }


                        // upgrade and maintenance button
                        // no need this button for Business Pro One Year
                        SetUpgradeXCellCompilerButton(false);

                        //email and user name
                        SetXCellCompilerEmailAndName();

                        // set maintenance visibility and set link
                        // maintenance for the 1-year license is another year
                        if (IsMaintenanceBtnVisible())
                        {
                            maintenanceButton.Text = "Purchase another year";
                            maintenanceButton.Visible = true;
                            m_maintenanceOrderLink =
                                @"https://store.example/pay/pdx.html?pri=PRICE_ID_BUSINESS_PRO_ONE_YEAR";
                        }
                    }
                    else
                    {
                        // Puts back the maintenance caption, in case an earlier run took the
                        // one-year branch and changed label7.
                        label7.Text = "Maintenance Expiration Date:";
                        IxlaRexLicenseLabel.Text = "Business Pro";
                        bool isExpired = IsExpired();
                        if (SetExpirationVisual(isExpired))
                        {
                            IxlaRexLicenseLabel.Text = "Expired Business Pro";
                        }
                        // upgrade and maintenance button
                        // no need this button for Business Pro
                        SetUpgradeXCellCompilerButton(false);

                        //email and user name
                        SetXCellCompilerEmailAndName();

                        // set maintenance visibility and set link
                        if (IsMaintenanceBtnVisible())
                        {
                            maintenanceButton.Visible = true;
                            m_maintenanceOrderLink =
                                @"https://store.example/pay/pdx.html?pri=PRICE_ID_BUSINESS_PRO_MAINTENANCE";
                        }
                    }

                    // is this updated license
                    if (Func11())
                    {
                        IxlaRexLicenseLabel.Text += " (+NRD) ";
                    }
                }
                else if (licString.Contains("expired"))
                {
                    IxlaRexLicenseLabel.Text = "Expired Trial";
                    // in that mode we have register the small trial
                    UpgradeXCellCompilerButton.Text = "Register";
                    // set to visible
                    SetUpgradeXCellCompilerButton(true);

                    // enterely clear registration text 
                    DisableXCellCompilerEmailAndName();

                    // set maintenance visibility and set link
                    if (IsMaintenanceBtnVisible())
                    {
                        maintenanceButton.Visible = true;
                        m_maintenanceOrderLink = "";
                    }
                }
                else
                {
                    IxlaRexLicenseLabel.Text = "Trial Mode";
                    // in that mode we have register the small trial
                    UpgradeXCellCompilerButton.Text = "Register";
                    SetUpgradeXCellCompilerButton(true);

                    // enterely clear registration text 
                    DisableXCellCompilerEmailAndName();

                    // no need maintenance for the trial
                    m_maintenanceOrderLink = "";
                }
            }
            else
            {
                IxlaRexLicenseLabel.Text = "Trial Mode";
                // in that mode we have register the small trial
                UpgradeXCellCompilerButton.Text = "Register";
                SetUpgradeXCellCompilerButton(true);

                // enterely clear registration text 
                DisableXCellCompilerEmailAndName();

                // no need maintenance for the trial
                m_maintenanceOrderLink = "";
            }
        }

        /// <summary>
        /// Keeps Enabled and Visible in step, so the button is never shown while disabled.
        /// </summary>
        void SetUpgradeXCellCompilerButton(bool val)
        {
            // enable or disable button
            UpgradeXCellCompilerButton.Enabled = val;
            // show or hide button
            UpgradeXCellCompilerButton.Visible = val;
        }
        void SetMaintenanceButton(bool val)
        {
            // enable or disable button
            maintenanceButton.Enabled = val;
            // show or hide button
            maintenanceButton.Visible = val;

        }
        void SetXCellCompilerEmailAndName()
        {
            // Each field gets 300 bytes. Any text the native side writes is decoded as UTF-8, with
            // the zero padding removed after decoding.
            byte[] name = new byte[300];
            byte[] email = new byte[300];
            Func4(name, 300);
            Func5(email, 300);
            // Convert the array into a string
            var nameString = System.Text.Encoding.UTF8.GetString(name);
            // remove \0
            nameString = nameString.Replace("\0", string.Empty);

            var emailString = System.Text.Encoding.UTF8.GetString(email);
            // remove \0
            emailString = emailString.Replace("\0", string.Empty);

            // This reveals the "Registered For" and "Email" rows, which
            // DisableXCellCompilerEmailAndName hides again in the trial branches.
            registeredLabel.Text = nameString;
            EmailLabel.Text = emailString;
            // set to visible
            registeredLabel.Visible = true;
            EmailLabel.Visible = true;
            label9.Visible = true;
            label10.Visible = true;
        }
        void DisableXCellCompilerEmailAndName()
        {
            registeredLabel.Visible = false;
            EmailLabel.Visible = false;
            label9.Visible = false;
            label10.Visible = false;
        }
        /// <summary>
        /// Builds the display ID. The short part is split into groups of four with dashes and
        /// followed by "=". For the long part, all but its last ten characters get a dash after
        /// every fourth character. In the last ten, a dash follows any character whose absolute
        /// index is a multiple of five, except the final one. Worked example: short "ABCDEFGH" and
        /// a 20-character long part "ABCDEFGHIJKLMNOPQRST" give
        /// "ABCD-EFGH=ABCD-EFGH-IJK-LMNOP-QRST".
        /// </summary>
        string formatID(string IDShort, string IDLong)
        {
            string formattedString = "";
            for (int i = 0; i < IDShort.Length; ++i)
            {
                formattedString += IDShort[i];
                // The length check keeps a dash from being added after the last group, so exactly
                // eight characters give "ABCD-EFGH".
                if ((i + 1) % 4 == 0 && (i + 1) != IDShort.Length)
                {
                    formattedString += "-";
                }
            }
            formattedString += "=";

            for (int i = 0; i < IDLong.Length - 10; ++i)
            {
                formattedString += IDLong[i];
                if ((i + 1) % 4 == 0)
                {
                    formattedString += "-";
                }
            }
            // The index i here counts from the start of IDLong, not from the start of the last
            // ten. That is why dashes land at i equal to 10 and 15 in a 20-character ID.
            for (int i = IDLong.Length - 10; i < IDLong.Length; ++i)
            {
                formattedString += IDLong[i];
                if (i % 5 == 0 && (i + 1) != IDLong.Length)
                {
                    formattedString += "-";
                }
            }

            return formattedString;
        }

        void GetAndSetComputerID()
        {
            // Both ID parts use 30-byte buffers. Zero bytes are removed after decoding, so shorter
            // values come out without padding.
            byte[] computerIdLongArray = new byte[30];
            Func6(computerIdLongArray, 30);
            // Convert the array into a string and remove all \0 trails
            var computerIdLongString = System.Text.Encoding.UTF8.GetString(computerIdLongArray).Replace("\0", string.Empty);

            byte[] computerIdShortArray = new byte[30];
            Func7(computerIdShortArray, 30);
            // Convert the array into a string and remove all \0 trails
            var computerIdShortString = System.Text.Encoding.UTF8.GetString(computerIdShortArray).Replace("\0", string.Empty);

            // format string
            computerIDLabel.Text = formatID(computerIdShortString, computerIdLongString);
        }
        /// <summary>
        /// Returns true when the date 30 days from now is on or after the expiration date. A packed
        /// year of 0 always gives true, because any current year is greater than 0.
        /// </summary>
        bool IsMaintenanceBtnVisible()
        {
            var expDateDDBFormat = Func9();
            // Func9 packs the date as year in the high 16 bits, month in bits 8 to 15, and day in
            // the low 8 bits. For example, 0x00010203 gives year 1, month 2, day 3. The uint mask
            // promotes the int to long, so the masked year is never negative.
            long year = (expDateDDBFormat & 0xFFFF0000) >> 16;
            long month = (expDateDDBFormat & 0x0000FF00) >> 8;
            long day = (expDateDDBFormat & 0x000000FF);

            DateTime expDate = DateTime.Now.AddDays(30);
            if (expDate.Year > year)
            {
                return true;
            }
            else if (expDate.Year == year)
            {
                if (expDate.Month > month)
                {
                    return true;
                }
                else if (expDate.Month == month && expDate.Day >= day)
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Returns its argument unchanged so that callers can draw the mark and branch on the
        /// result in one expression. The new Font is built from the current one, which keeps the
        /// size and changes only the style.
        /// </summary>
        bool SetExpirationVisual(bool state)
        {
            if (!state)
            {
                IxlaRexExpirationVisual.Visible = true;
                IxlaRexExpirationVisual.Text = "✓";
                IxlaRexExpirationVisual.Font =
                    new Font(IxlaRexExpirationVisual.Font, FontStyle.Bold | FontStyle.Italic);
                IxlaRexExpirationVisual.ForeColor = Color.Green;
            }
            else
            {
                IxlaRexExpirationVisual.Visible = true;
                IxlaRexExpirationVisual.Text = "x";
                IxlaRexExpirationVisual.Font =
                    new Font(IxlaRexExpirationVisual.Font, FontStyle.Italic);
                IxlaRexExpirationVisual.ForeColor = Color.Red;
            }
            return state;
        }
        /// <summary>
        /// Reads the same packed date as IsMaintenanceBtnVisible. It also fills and shows the
        /// expiration row when the year is above zero, so it is not a pure query.
        /// </summary>
        bool IsExpired()
        {
            var expDateDDBFormat = Func9();
            long year = (expDateDDBFormat & 0xFFFF0000) >> 16;
            long month = (expDateDDBFormat & 0x0000FF00) >> 8;
            long day = (expDateDDBFormat & 0x000000FF);

            // set expiration string if it is not 1/1/1
            if (year > 0)
            {
                // show expiration date on dashboard
                IxlaRexLicenseExpirationLabel.Visible = true;
                label7.Visible = true;
                // The long values widen to decimal without a cast and are then narrowed back to
                // int for the DateTime constructor.
                DateTime expDate = new DateTime(Decimal.ToInt32(year), Decimal.ToInt32(month), Decimal.ToInt32(day));
                IxlaRexLicenseExpirationLabel.Text = expDate.ToShortDateString();
            }

            // expiration
            {
                DateTime dateOfPurchase = DateTime.Now;
                if (dateOfPurchase.Year > year)
                {
                    return true;
                }
                else if (dateOfPurchase.Year == year)
                {
                    if (dateOfPurchase.Month > month)
                    {
                        return true;
                    }
                    else if (dateOfPurchase.Month == month && dateOfPurchase.Day > day)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
        }
        #endregion
        /// <summary>
        /// The order matters. InitializeComponent must create the controls before any check writes
        /// to them. PathCheck runs last, and it sets the license label in every branch.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // The location box is read-only, so its caret is hidden each time it gets focus.
            MicrosoftExcelLocation.GotFocus += new System.EventHandler(TextBoxGotFocus);
            MicrosoftExcelInstallCheck();
            IxlaRexExcelInstallCheck();
            GetAndSetComputerID();
            PathCheck();

        }
        #region Find installed app info
        // this function is called in the app constructor
        public void MicrosoftExcelInstallCheck()
        {
            ExcelStarter excelStarter = new ExcelStarter();
            excelStarter.Initialize();
            int excelCompatibilityValue = 0;
            int version = -1;
            int sp = -1;
            // The code uses index 0 as the path shown in the location box, index 1 as the version
            // text, and index 2 as the bitness text. The ref value chooses the compatibility
            // message below.
            string[] excelInfo = excelStarter.ShowEnvironmentInfo(excelStarter, ref excelCompatibilityValue);
            // Parsed only when a release was found; none found gives -1 and "not found".
            if (excelCompatibilityValue != -1 && !string.IsNullOrEmpty(excelInfo.ElementAt(1)))
            {
                //don't know why version sometimes is not converted to int, so parse it
                string version_sp_string = excelInfo.ElementAt(1);
                // Expects text like "16.0.4266.1001": the part before the first dot is the version
                // (16), and exactly four characters after the second dot are the build (4266). A
                // string with fewer than four characters after the second dot, or
                // non-digits there makes Substring or Parse throw.
                int dot1 = version_sp_string.IndexOf('.');
                int dot2 = version_sp_string.IndexOf('.', dot1 + 1); //skip '.1' and find '.'
                string version_string = version_sp_string.Substring(0, dot1);
                string sp_string = version_sp_string.Substring(dot2 + 1, 4);
                version = Int32.Parse(version_string);
                sp = Int32.Parse(sp_string);
            }

            MicrosoftExcelLocation.Text = excelInfo.ElementAt(0);
            MicrosoftExcelLocation.Cursor = Cursors.Arrow;
            MicrosoftExcelLocation.BackColor = System.Drawing.SystemColors.Window;
            // If the path is wider than the box, a horizontal scroll bar is added. If it fits, the
            // box height is halved, from 40 to 20 pixels, so the box looks like a single line.
            if (TextRenderer.MeasureText(MicrosoftExcelLocation.Text, MicrosoftExcelLocation.Font).Width > MicrosoftExcelLocation.Width)
            {
                MicrosoftExcelLocation.ScrollBars = ScrollBars.Horizontal;
                MicrosoftExcelLocation.AutoSize = true;
            }
            else
            {
                MicrosoftExcelLocation.ScrollBars = ScrollBars.None;
                MicrosoftExcelLocation.Size = new System.Drawing.Size(MicrosoftExcelLocation.Width, MicrosoftExcelLocation.Height / 2);
                MicrosoftExcelLocation.AutoSize = true;
            }

            ExcelVersionLabel.Text = excelInfo.ElementAt(1);
            ExcelBitnessLabel.Text = excelInfo.ElementAt(2);
            //check excel version and service pack
            if (version > 0 && sp > 0)
            {
                // Marks a compatible major version as not compatible when its build number is
                // below the minimum listed for that version. For example, version 16 with build
                // 4266 is only downgraded if one of these constants equals 16.
                if (version == ExcelInfo.EXCEL_2007_MAJOR_VER && sp < 6607 ||
                    version == ExcelInfo.EXCEL_2010_MAJOR_VER && sp < 7015 ||
                    version == ExcelInfo.EXCEL_2013_MAJOR_VER && sp < 4569)
                {
                    excelCompatibilityValue = 0;
                }
            }

            // 2 means compatible and 0 means not compatible. Every other value, including -1, is
            // reported as no installation found.
            switch (excelCompatibilityValue)
            {
                case 0:
                    ExcelCompatibilityLabel.Text = "Installed Microsoft Excel is not compatible with XCell Compiler.";
                    ExcelVisualInstall.Text = "x";
                    ExcelVisualInstall.Font =
                        new Font(ExcelVisualInstall.Font, FontStyle.Italic);
                    ExcelVisualInstall.ForeColor = Color.Red;
                    break;
                case 2:
                    ExcelCompatibilityLabel.Text = "Installed Microsoft Excel is compatible with XCell Compiler!";
                    ExcelVisualInstall.Text = "✓";
                    ExcelVisualInstall.Font =
                        new Font(ExcelVisualInstall.Font, FontStyle.Bold | FontStyle.Italic);
                    ExcelVisualInstall.ForeColor = Color.Green;
                    break;
                default:
                    ExcelCompatibilityLabel.Text = "A compatible installation of Microsoft Excel was not found.";
                    ExcelVisualInstall.Text = "x";
                    ExcelVisualInstall.Font =
                        new Font(ExcelVisualInstall.Font, FontStyle.Italic);
                    ExcelVisualInstall.ForeColor = Color.Red;
                    break;
            }
        }
        // this function is called in the app constructor
        public void IxlaRexExcelInstallCheck()
        {
            string fileVersion = "";
            string installationPath = "";
            // The lookup uses the current user's hive only, so an install recorded only for the
            // whole machine is not found here.
            RegistryKey xcellCompilerKey = Registry.CurrentUser.OpenSubKey(@"Software\IxlaRex\XCell Compiler");
            if (xcellCompilerKey != null)
            {
                try
                {
                    // When the InstallLocation value is absent, GetValue returns null and ToString
                    // throws. The empty catch then leaves the path empty, and the add-in is
                    // reported as not installed.
                    installationPath = xcellCompilerKey.GetValue("InstallLocation").ToString();
                }
                catch { }
                if (!String.IsNullOrEmpty(installationPath) &&
                    System.IO.Directory.Exists(installationPath))
                {
                    // The add-in DLL is looked for first in the install folder and then in its x64
                    // subfolder. Its ProductVersion becomes the version shown on the dashboard.
                    var fileName = installationPath + @"\SolutionPackerAddIn.dll";
                    if (!System.IO.File.Exists(fileName))
                    {
                        // try to look to the x64 folder
                        fileName = installationPath + @"\x64\SolutionPackerAddIn.dll";
                    }
                    if (System.IO.File.Exists(fileName))
                    {
                        fileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(fileName).ProductVersion;
                    }
                }
                // The key is closed on every path where it was opened, so the registry handle is
                // not kept.
                xcellCompilerKey.Close();
            }

            // An empty ProductVersion counts the same as a missing file: the download button is
            // shown and the cross mark is drawn.
            if (!String.IsNullOrEmpty(fileVersion))
            {
                IxlaRexVisualInstall.Text = "✓";
                IxlaRexVisualInstall.Font =
                    new Font(IxlaRexVisualInstall.Font, FontStyle.Bold | FontStyle.Italic);
                IxlaRexVisualInstall.ForeColor = Color.Green;
            }
            else
            {
                DownloadXCellCompilerButton.Visible = true;
                IxlaRexVisualInstall.Text = "x";
                IxlaRexVisualInstall.Font =
                    new Font(IxlaRexVisualInstall.Font, FontStyle.Italic);
                IxlaRexVisualInstall.ForeColor = Color.Red;
                fileVersion = "IxlaRex Excel Compiler not installed";

                // PathCheck runs after this method in the constructor and sets the license label
                // again.
                IxlaRexLicenseLabel.Text = "Not Installed";
            }
            IxlaRexVersionLabel.Text = fileVersion;
        }
        #endregion
        #region Buttons functions
        private void ExcelButton_Click(object sender, EventArgs e)
        {
            // Hands the displayed path to the shell. The box holds whatever text the Excel check
            // returned.
            System.Diagnostics.Process.Start(MicrosoftExcelLocation.Text);
        }
        private void HowToButton_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"https://vendor.example/how-to-compile-workbook/");
        }
        private void UpgradeXCellCompilerButton_Click(object sender, EventArgs e)
        {
            // An empty link means LicenseCheck chose no specific order page, so the general buy
            // page opens.
            if(string.IsNullOrEmpty(m_upgrateOrderLink))
            {
                System.Diagnostics.Process.Start(@"https://vendor.example/buy/");
            }
            else
            {
                System.Diagnostics.Process.Start(m_upgrateOrderLink);
            }
        }
        private void DownloadXCellCompilerButton_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"https://vendor.example/download/");
        }
        private void CopyIDtoClipboardButton_Click(object sender, EventArgs e)
        {
            // Copies the formatted ID, including its dashes and "=", exactly as the label shows
            // it.
            Clipboard.SetText(computerIDLabel.Text);
            MessageBox.Show("Computer ID has been copied into the clipboard.", "IxlaRex XCell Compiler Dashboard", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void MaintenanceButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(m_maintenanceOrderLink))
            {
                System.Diagnostics.Process.Start(@"https://vendor.example/buy/");
            }
            else
            {
                System.Diagnostics.Process.Start(m_maintenanceOrderLink);
            }
        }
        private void ApplyRegKeyButton_Click(object sender, EventArgs e)
        {
            // Func10 receives the window handle. Only a nonzero result reruns the license check,
            // which refreshes every license-related label and button.
            if (Func10(this.Handle) != 0)
            {
                PathCheck();
            }
        }
        void TextBoxGotFocus(Object sender, EventArgs args) 
        {
            HideCaret(this.MicrosoftExcelLocation.Handle);
        }
        /// <summary>
        /// Win32 call that hides the caret of the window passed in, here the read-only location
        /// box.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern bool HideCaret(IntPtr hWnd);
        #endregion
    }
}
