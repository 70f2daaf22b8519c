/*
 * Finds which Excel installation a Windows Installer component code points to and records its
 * path, file version, bitness and whether the Office VBA feature is present. Initialize is the
 * entry point: it takes a component code, asks MsiLocateComponent for the installed path, then
 * reads that file's version with FileVersionInfo. It uses the file's major version and the bitness
 * implied by the code to pick an Office product code. It then queries that product's VBAFiles
 * feature state. The getters and Report only read the fields Initialize filled, so they return
 * defaults until it has run.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

namespace DesktopDashBoard
{
    class ExcelInfo
    {
        /// <summary>
        /// Windows Installer product codes for each Office release; Initialize picks one from the
        /// located file's major version and m_is64bit and uses it to query the VBAFiles feature.
        /// </summary>
        public const string Office_2000 = "{00000409-78E1-11D2-B60F-006097C998E7}";
        public const string Office_2002 = "{20280409-6000-11D3-8CFE-0050048383C9}";
        public const string Office_2003 = "{90110409-6000-11D3-8CFE-0150048383C9}";
        public const string Office_2007 = "{90120000-0030-0000-0000-0000000FF1CE}";
        public const string Office_2010_32 = "{90140000-0011-0000-0000-0000000FF1CE}";
        public const string Office_2010_64 = "{90140000-0011-0000-1000-0000000FF1CE}";
        public const string Office_2013_32 = "{91150000-0011-0000-0000-0000000FF1CE}";
        public const string Office_2013_64 = "{91150000-0011-0000-1000-0000000FF1CE}";
        public const string Office_2016_32 = "{90160000-000F-0000-0000-0000000FF1CE}";
        public const string Office_2016_64 = "{90160000-000F-0000-1000-0000000FF1CE}";

        /// <summary>
        /// Component codes handed to MsiLocateComponent; from 2010 on each release has a 32-bit and
        /// a 64-bit code, and the code passed to Initialize decides m_is64bit.
        /// </summary>
        public const string Excel_2000 = "{CC29E96F-7BC2-11D1-A921-00A0C91E2AA2}";
        public const string Excel_2002 = "{5572D282-F5E5-11D3-A8E8-0060083FD8D3}";
        public const string Excel_2003 = "{A2B280D4-20FB-4720-99F7-40C09FBCE10A}";
        public const string Excel_2007 = "{0638C49D-BB8B-4CD1-B191-052E8F325736}";
        public const string Excel_2010_32 = "{538F6C89-2AD5-4006-8154-C6670774E980}";
        public const string Excel_2010_64 = "{8B1BF0B4-A1CA-4656-AA46-D11C50BC55A4}";
        public const string Excel_2013_32 = "{107E1A9A-03AE-4F2B-ACF7-0CC519E60E7B}";
        public const string Excel_2013_64 = "{58A9998B-6103-436F-85A1-52720802CA0A}";
        public const string Excel_2016_32 = "{C845E028-E091-442E-8202-21F596C559A0}";
        public const string Excel_2016_64 = "{C4ACE6DB-AA99-401F-8BE6-8784BD09F003}";

        /// <summary>
        /// Major file versions per release; there is no entry for 13, so a file reporting major 13
        /// maps to no Office product code in Initialize.
        /// </summary>
        private const uint EXCEL_2000_MAJOR_VER = 9;
        private const uint EXCEL_2002_MAJOR_VER = 10;
        private const uint EXCEL_2003_MAJOR_VER = 11;
        internal const uint EXCEL_2007_MAJOR_VER = 12;
        internal const uint EXCEL_2010_MAJOR_VER = 14;
        internal const uint EXCEL_2013_MAJOR_VER = 15;
        private const uint EXCEL_2016_MAJOR_VER = 16;
        // ================================================================
        // LOCALS:
        // ================================================================
        private String m_excelComponentCode; // one of the Excel_* component codes
        /// <summary>
        /// Path returned by MsiLocateComponent; it stays null until FindInstallationPath succeeds,
        /// and IsEmpty tests it.
        /// </summary>
        private String m_path;
        /// <summary>
        /// Because this is a struct field accessed directly, GetMajorVersion and GetFileVersion
        /// change it in place, while GetFileVer hands out a copy whose changes do not reach this
        /// field.
        /// </summary>
        public FileVer m_version;
        /// <summary>
        /// Only Initialize sets this, and only to true, when the code is one of the three 64-bit
        /// Excel codes; nothing resets it to false.
        /// </summary>
        protected bool m_is64bit;
        protected bool m_isVBAInstalled;
        //
        // #### Structures /
        //
        public struct FileVer
        {
            /// <summary>
            /// Filled by GetFileVersion as file major, minor, build and private parts, in that
            /// order.
            /// </summary>
            private uint majorHi;
            private uint majorLo;
            private uint minorHi;
            private uint minorLo;
            public void SetMajorHi(uint newval) { majorHi = newval; }
            public void SetMajorLo(uint newval) { majorLo = newval; }
            public void SetMinorHi(uint newval) { minorHi = newval; }
            public void SetMinorLo(uint newval) { minorLo = newval; }
            public uint GetMajorHi() { return majorHi; }
            public uint GetMajorLo() { return majorLo; }
            public uint GetMinorHi() { return minorHi; }
            public uint GetMinorLo() { return minorLo; }
        }
        // -------------------------------------------------------------------------------
        //  Installation State Report
        // -------------------------------------------------------------------------------
        public enum INSTALLSTATE
        {
            INSTALLSTATE_NOTUSED = -7, // component disabled 
            INSTALLSTATE_BADCONFIG = -6, // configuration data corrupt 
            INSTALLSTATE_INCOMPLETE = -5, // installation suspended or in progress 
            INSTALLSTATE_SOURCEABSENT = -4, // run from source, source is unavailable 
            INSTALLSTATE_MOREDATA = -3, // return buffer overflow 
            INSTALLSTATE_INVALIDARG = -2, // invalid function argument 
            INSTALLSTATE_UNKNOWN = -1, // unrecognized product or feature 
            INSTALLSTATE_BROKEN = 0, // broken 
            INSTALLSTATE_ADVERTISED = 1,    // advertised feature 
            /// <summary>
            /// Shares value 1 with INSTALLSTATE_ADVERTISED, so a switch case for either one also
            /// matches the other.
            /// </summary>
            INSTALLSTATE_REMOVED = 1,   // component being removed (action state, not settable) 
            INSTALLSTATE_ABSENT = 2,    // uninstalled (or action state absent but clients remain) 
            INSTALLSTATE_LOCAL = 3, // installed on local drive 
            INSTALLSTATE_SOURCE = 4,    // run from source, CD or net 
            INSTALLSTATE_DEFAULT = 5,   // use default, local or source
        };
        // -------------------------------------------------------------------------------
        //  Windows Installer API
        // -------------------------------------------------------------------------------
        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        public static extern INSTALLSTATE MsiLocateComponent(string component,
                                                              StringBuilder path,
                                                              ref long pathSize);

        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        public static extern INSTALLSTATE MsiQueryFeatureState(string product,
                                                                string feature);
        //
        // #### Methods [PUBLIC]
        //
        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        public static extern INSTALLSTATE GetModuleFileName(string fileN, int num);
        public FileVer GetFileVer()
        {
            return m_version;
        }

        public bool Is64bit()
        {
            return m_is64bit;
        }

        public bool IsVBAInstalled()
        {
            return m_isVBAInstalled;
        }

        public string GetPath()
        {
            return m_path;
        }

        public bool IsEmpty()
        {
            // FindInstallationPath can set the path even when the later version read in Initialize
            // fails, so false here means a path was located, not that Initialize returned true.
            return String.IsNullOrEmpty(m_path);
        }

        public string[] Report()
        {
            string bitString;
            if (m_is64bit)
            {
                bitString = "64-bit";
            }
            else
            {
                bitString = "32-bit";
            }
            return new string[] { m_path, m_version.GetMajorHi() + "." + m_version.GetMajorLo() + "." + m_version.GetMinorHi() + "." + m_version.GetMinorLo(), bitString };
        }

        private bool IsExcelComponent(String componentUUID)
        {
            return !String.IsNullOrEmpty(componentUUID) &&
                   (!Excel_2000.Equals(componentUUID) ||
                    !Excel_2003.Equals(componentUUID) ||
                    !Excel_2007.Equals(componentUUID) ||
                    !Excel_2010_32.Equals(componentUUID) ||
                    !Excel_2010_64.Equals(componentUUID) ||
                    !Excel_2013_32.Equals(componentUUID) ||
                    !Excel_2013_64.Equals(componentUUID) ||
                    !Excel_2016_32.Equals(componentUUID) ||
                    !Excel_2016_64.Equals(componentUUID));
        }

        /// <summary>
        /// Returns 1 and overwrites path only when the component is installed locally or run from
        /// source; any other state returns 0 and leaves path as it was.
        /// </summary>
        protected int FindInstallationPath(String componentUUID, ref String path)
        {

            int ret = 0;
            // Buffer capacity passed to the API, kept equal to the StringBuilder's 512-character
            // capacity.
            long pathSize = 512;
            StringBuilder s = new StringBuilder(512);
            INSTALLSTATE result;
            result = MsiLocateComponent(componentUUID, s, ref pathSize);

            if (result == INSTALLSTATE.INSTALLSTATE_LOCAL || result == INSTALLSTATE.INSTALLSTATE_SOURCE)
            {
                path = s.ToString();
                ret = 1;
            }

            return ret;
        }

        /// <summary>
        /// If the file version is already known, this returns its major part. Otherwise it sets
        /// majorHi from the component code and returns that mapped value (0 for an unknown code).
        /// </summary>
        public int GetMajorVersion()
        {
            int retval = 0;

            // Zero means GetFileVersion has not filled the version yet, or the file reported major
            // 0; any nonzero value is returned as is without consulting the component code.
            if (m_version.GetMajorHi() == 0)
            {
                if (Excel_2000 == m_excelComponentCode)
                {
                    m_version.SetMajorHi(EXCEL_2000_MAJOR_VER);
                }
                else if (Excel_2002 == m_excelComponentCode)
                {
                    m_version.SetMajorHi(EXCEL_2002_MAJOR_VER);
                }
                else if (Excel_2003 == m_excelComponentCode)
                {
                    m_version.SetMajorHi(EXCEL_2003_MAJOR_VER);
                }
                else if (Excel_2007 == m_excelComponentCode)
                {
                    m_version.SetMajorHi(EXCEL_2007_MAJOR_VER);
                }
                else if (Excel_2010_32 == m_excelComponentCode || Excel_2010_64 == m_excelComponentCode)
                {
                    m_version.SetMajorHi(EXCEL_2010_MAJOR_VER);
                }
                else if (Excel_2013_32 == m_excelComponentCode || Excel_2013_64 == m_excelComponentCode)
                {
                    m_version.SetMajorHi(EXCEL_2013_MAJOR_VER);
                }
                else if (Excel_2016_32 == m_excelComponentCode || Excel_2016_64 == m_excelComponentCode)
                {
                    m_version.SetMajorHi(EXCEL_2016_MAJOR_VER);
                }
            }
            // For Excel_2013_64 with no file version read, the branch above stores 15, so this
            // returns 15, and Report will show 15 as the first part afterwards.
            retval = (int)m_version.GetMajorHi();

            return retval;
        }

        public bool GetFileVersion(String fullFileName, ref FileVer ver)
        {
            bool isOK = false;

            try
            {
                // GetVersionInfo throws if the file is missing; the catch below then returns
                // false, and ver is left untouched because all setters come after this call.
                FileVersionInfo finfo = FileVersionInfo.GetVersionInfo(fullFileName);
                // The FileVersionInfo parts are ints; unchecked keeps the cast from throwing in a
                // checked build.
                ver.SetMajorHi(unchecked((uint)finfo.FileMajorPart));
                ver.SetMajorLo(unchecked((uint)finfo.FileMinorPart));
                ver.SetMinorHi(unchecked((uint)finfo.FileBuildPart));
                ver.SetMinorLo(unchecked((uint)finfo.FilePrivatePart));
                isOK = true;
            }
            catch (Exception x)
            {
                Console.WriteLine("GetFileVersion failed:" + x.Message);
            }

            return isOK;
        }

        public bool Initialize(String componentUUID)
        {
            bool isOk = false;
            if (IsExcelComponent(componentUUID))
            {
                m_excelComponentCode = componentUUID;

                // Bitness comes from which component code was passed in, not from the operating
                // system or the file.
                if (m_excelComponentCode == Excel_2010_64 || m_excelComponentCode == Excel_2013_64 || m_excelComponentCode == Excel_2016_64)
                {
                    m_is64bit = true;
                }

                // The located path is written straight into m_path, so it persists even if the
                // steps below fail.
                if (FindInstallationPath(componentUUID, ref m_path) != 0)
                {
                    if (!String.IsNullOrEmpty(m_path))
                    {
                        if (GetFileVersion(m_path, ref m_version))
                        {

                            INSTALLSTATE vbaStatus = INSTALLSTATE.INSTALLSTATE_UNKNOWN;
                            string officeVersion = "";
                            // The Office product code is picked from the major version read from
                            // the file, not from the component code; with m_is64bit true and major
                            // 14, Office_2010_64 is used.
                            if (m_version.GetMajorHi() == EXCEL_2000_MAJOR_VER)
                            {
                                officeVersion = Office_2000;
                            }
                            else if (m_version.GetMajorHi() == EXCEL_2002_MAJOR_VER)
                            {
                                officeVersion = Office_2002;
                            }
                            else if (m_version.GetMajorHi() == EXCEL_2003_MAJOR_VER)
                            {
                                officeVersion = Office_2003;
                            }
                            else if (m_version.GetMajorHi() == EXCEL_2007_MAJOR_VER)
                            {
                                officeVersion = Office_2007;
                            }
                            else if (m_version.GetMajorHi() == EXCEL_2010_MAJOR_VER)
                            {
                                if (m_is64bit)
                                {
                                    officeVersion = Office_2010_64;
                                }
                                else
                                {
                                    officeVersion = Office_2010_32;
                                }
                            }
                            else if (m_version.GetMajorHi() == EXCEL_2013_MAJOR_VER)
                            {
                                if (m_is64bit)
                                {
                                    officeVersion = Office_2013_64;
                                }
                                else
                                {
                                    officeVersion = Office_2013_32;
                                }
                            }
                            else if (m_version.GetMajorHi() == EXCEL_2016_MAJOR_VER)
                            {
                                if (m_is64bit)
                                {
                                    officeVersion = Office_2016_64;
                                }
                                else
                                {
                                    officeVersion = Office_2016_32;
                                }
                            }

                            // Asks Windows Installer for the state of the VBAFiles feature within
                            // the chosen Office product.
                            vbaStatus = MsiQueryFeatureState(officeVersion, "VBAFiles");

                            switch (vbaStatus)
                            {
                                // Advertised, local and source installs all count as VBA present;
                                // every other state, including errors, sets false.
                                case INSTALLSTATE.INSTALLSTATE_ADVERTISED:
                                case INSTALLSTATE.INSTALLSTATE_LOCAL:
                                case INSTALLSTATE.INSTALLSTATE_SOURCE:
                                    m_isVBAInstalled = true;
                                    break;
                                default:
                                    m_isVBAInstalled = false;
                                    break;
                            }

                            // Success depends only on locating the path and reading its version;
                            // the VBA result does not change the return value.
                            isOk = true;
                        }
                    }
                }
            }
            return isOk;
        }
    }
}
