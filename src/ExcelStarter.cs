/*
 * Probes the machine for each known Excel release and reports the oldest one it finds. Initialize
 * must run first: it reads the processor identifier to record Windows bitness, then fills one
 * ExcelInfo per release. For 2010, 2013 and 2016 it tries the 32-bit component code first and the
 * 64-bit code only if that fails. ShowEnvironmentInfo then walks the releases from 2000 up,
 * returns the first non-empty one's Report and sets a support code.
 */
using Microsoft.Win32;
using System;

namespace DesktopDashBoard
{
    class ExcelStarter
    {
        /// <summary>
        /// Each release has its own ExcelInfo; one whose path was never located stays empty, and
        /// ShowEnvironmentInfo skips it.
        /// </summary>
        protected ExcelInfo m_e2000 = new ExcelInfo();
        protected ExcelInfo m_e2002 = new ExcelInfo();
        protected ExcelInfo m_e2003 = new ExcelInfo();
        protected ExcelInfo m_e2007 = new ExcelInfo();
        protected ExcelInfo m_e2010 = new ExcelInfo();
        protected ExcelInfo m_e2013 = new ExcelInfo();
        protected ExcelInfo m_e2016 = new ExcelInfo();
        protected BitNess m_winBitness;

        public ExcelInfo GetExcel2000Info()
        {
            return m_e2000;
        }
        public ExcelInfo GetExcel2002Info()
        {
            return m_e2002;
        }
        public ExcelInfo GetExcel2003Info()
        {
            return m_e2003;
        }
        public ExcelInfo GetExcel2007Info()
        {
            return m_e2007;
        }
        public ExcelInfo GetExcel2010Info()
        {
            return m_e2010;
        }
        public ExcelInfo GetExcel2013Info()
        {
            return m_e2013;
        }
        public ExcelInfo GetExcel2016Info()
        {
            return m_e2016;
        }

        protected BitNess WindowsBitnessRequest()
        {
            BitNess windowsBitness = BitNess.UNDEFINED;

            // Reads the first processor's Identifier value under HKLM; if the key is absent the
            // result stays UNDEFINED.
            RegistryKey processorKey = Registry.LocalMachine.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0");
            if (processorKey != null)
            {
                string processorIdentifier = processorKey.GetValue("Identifier").ToString();
                processorKey.Close();

                // An identifier containing "x86" yields BIT32, and any other identifier yields
                // BIT64.
                if (processorIdentifier.IndexOf("x86") >= 0)
                {
                    windowsBitness = BitNess.BIT32;
                }
                else
                {
                    windowsBitness = BitNess.BIT64;
                }
            }

            return windowsBitness;
        }

        public int Initialize()
        {
            m_winBitness = WindowsBitnessRequest();
            m_e2000.Initialize(ExcelInfo.Excel_2000);
            m_e2002.Initialize(ExcelInfo.Excel_2002);
            m_e2003.Initialize(ExcelInfo.Excel_2003);
            m_e2007.Initialize(ExcelInfo.Excel_2007);

            // The 64-bit attempt reuses the same ExcelInfo instance, so fields set during the
            // failed 32-bit attempt remain when it runs.
            if (!m_e2010.Initialize(ExcelInfo.Excel_2010_32))
            {
                m_e2010.Initialize(ExcelInfo.Excel_2010_64);
            }

            if (!m_e2013.Initialize(ExcelInfo.Excel_2013_32))
            {
                m_e2013.Initialize(ExcelInfo.Excel_2013_64);
            }

            if (!m_e2016.Initialize(ExcelInfo.Excel_2016_32))
            {
                m_e2016.Initialize(ExcelInfo.Excel_2016_64);
            }

            // Returns 0 whatever the probes found; callers learn the results through the getters.
            return 0;
        }

        /// <summary>
        /// Reads the instance passed as excelStarter, not this one; it returns the oldest installed
        /// release only, setting supported to 0 for 2000 to 2003 and 2 for 2007 to 2016.
        /// </summary>
        public string[] ShowEnvironmentInfo(ExcelStarter excelStarter, ref int supported)
        {
            if (!excelStarter.GetExcel2000Info().IsEmpty())
            {
                supported = 0;
                return excelStarter.GetExcel2000Info().Report();
            }
            else if (!excelStarter.GetExcel2002Info().IsEmpty())
            {
                supported = 0;
                return excelStarter.GetExcel2002Info().Report();
            }
            else if (!excelStarter.GetExcel2003Info().IsEmpty())
            {
                supported = 0;
                return excelStarter.GetExcel2003Info().Report();
            }
            else if (!excelStarter.GetExcel2007Info().IsEmpty())
            {
                supported = 2;
                return excelStarter.GetExcel2007Info().Report();
            }
            else if (!excelStarter.GetExcel2010Info().IsEmpty())
            {
                supported = 2;
                return excelStarter.GetExcel2010Info().Report();
            }
            else if (!excelStarter.GetExcel2013Info().IsEmpty())
            {
                supported = 2;
                return excelStarter.GetExcel2013Info().Report();
            }
            else if (!excelStarter.GetExcel2016Info().IsEmpty())
            {
                supported = 2;
                return excelStarter.GetExcel2016Info().Report();
            }
            else
            {
                // None found: supported becomes -1 and the three-element shape of Report is kept
                // with placeholder text.
                supported = -1;
                return new string[] { "not found", "not found", "not found" };
            }
        }
    }
}
