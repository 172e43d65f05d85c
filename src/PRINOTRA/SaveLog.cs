/*
 * Keeps two small XML files beside the executable: one with the first-install date, and one with
 * the last run date and a run count. It also gathers machine details through WMI. CreateInstallXML
 * writes the install file only when it is absent and, if CheckInternetConnectionLP returns 1,
 * calls RegisterOnline, which opens the default HTML handler with a collected summary as a query
 * value. CreateLogXML makes sure the run file exists, reads the count through GetLogData and
 * rewrites it one higher. GetLogData and GetSystemData fill the shared fields that RegisterOnline
 * joins, so they run before that string is built, while the private licence methods act on
 * clsProtectCS result codes and can end the process.
 */
using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Management;
using Microsoft.Win32;
using System.Diagnostics;
using Licensing;


namespace PRINOTRA
{
    public class SaveLog
    {
        /// <summary>
        /// Both dates are kept as the text written by ToString("d") and are never parsed back into
        /// dates.
        /// </summary>
        public string InstallDate;
        public string LastRunDate;
        /// <summary>
        /// Full paths built once by the constructor from the startup folder; every read and write
        /// uses them.
        /// </summary>
        public string InstallFile;
        public string LogFile;
        public string PCModel ;
        public string HDDModel ;
        public string Mem ;
        public string Caption ;
        /// <summary>
        /// GetSystemData appends to this value rather than replacing it, so each call adds the
        /// serial numbers again.
        /// </summary>
        public string HDDSrNo = "";
        /// <summary>
        /// Space-separated summary of model, memory, OS caption and disk serials, rebuilt at the
        /// end of each GetSystemData call.
        /// </summary>
        public string strSys;
        public string str;
        /// <summary>
        /// Holds the count read from the run file before CreateLogXML writes the incremented value.
        /// </summary>
        public int NoOfRuns;

        public SaveLog()
        {
            LogFile = System.Windows.Forms.Application.StartupPath + "\\00026listErrors.xml";
            InstallFile = System.Windows.Forms.Application.StartupPath + "\\00031listExits.xml";
        }

        /// <summary>
        /// Any response counts as connected. For HTTP, GetResponse throws WebException on an error
        /// status, DNS failure or timeout, and the catch turns every exception into false.
        /// </summary>
        public bool IsConnected()
        {
            Uri Url = new Uri("https://vendor.example");
            WebRequest WebReq;
            WebResponse Resp;
            WebReq = System.Net.WebRequest.Create(Url);
            try
            {
                Resp = WebReq.GetResponse();
                Resp.Close();
                WebReq = null;
                return true;
            }
            catch
            {
                WebReq = null;
                return false;
            }
        }

        /// <summary>
        /// The install file is written and registration attempted only on the first call in a
        /// folder; every call then refreshes the log and system fields.
        /// </summary>
        public void CreateInstallXML(string str)
        {
            Console.WriteLine("Creating Log");
            if (!File.Exists(InstallFile))
            {
                // A null encoding makes XmlTextWriter write UTF-8 and omit the encoding
                // declaration.
                XmlTextWriter textWritter = new XmlTextWriter(InstallFile, null);

                try
                {
                    textWritter.Formatting = Formatting.Indented;
                    textWritter.WriteStartDocument();
                    textWritter.WriteStartElement("Install");

                    // The short date uses the current culture's format, so files written under
                    // different cultures hold differently formatted dates.
                    textWritter.WriteElementString("StartDate", System.DateTime.Now.Date.ToString("d"));

                    textWritter.WriteEndElement();
                    textWritter.WriteEndDocument();
                    textWritter.Flush();
                    textWritter.Close();
                }
                catch (DirectoryNotFoundException exDNF)
                {
                    MessageBox.Show(exDNF.Message, "Save Log Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Save Log Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The finally block makes sure the file handle is released when a write step
                    // throws before the Close in the try block.
                    textWritter.Close();
                }
                // Registration happens only here, inside the branch that created the file, so
                // later runs never register again.
                if (clsProtectCS.CheckInternetConnectionLP() == 1)
                    RegisterOnline(str);
            }

            GetLogData();
            GetSystemData();
        }

        /// <summary>
        /// The default value under this key is a command line whose first quoted part is an
        /// executable path. Splitting on '"' puts that path at index 1. For example,
        /// "\"C:\\A\\b.exe\" \"%1\"" yields C:\A\b.exe.
        /// </summary>
        string GetPath()
        {
            string keyResult = @"htmlfile\Shell\Open\Command";
            using (RegistryKey registry = Registry.ClassesRoot.OpenSubKey(keyResult, false))
            {
                string edgePath = ((string)registry.GetValue(null, null)).Split('"')[1];
                return edgePath;
            }
        }

        /// <summary>
        /// serialNumber.Substring(24, 12) requires a serial of at least 36 characters, or
        /// ArgumentOutOfRangeException is thrown.
        /// </summary>
        public void RegisterOnline(string str)
        {
            GetLogData();
            GetSystemData();

            string signal = str + clsProtectCS.dialogTitle +" " + InstallDate + " " + clsProtectCS.serialNumber.Substring(24, 12) + " " +
                        LastRunDate + " " + NoOfRuns.ToString() + strSys;
            Process p = new Process();

            p.StartInfo.FileName = GetPath();

            // The parameter is reused to hold the full text, combining the signal with the time,
            // screen size, domain, OS and user names, and the runtime version.
            str = signal +" "+ System.DateTime.Now.ToString() + " " +
                SystemInformation.PrimaryMonitorSize.ToString() + " " + Environment.UserDomainName + " " + Environment.OSVersion.ToString() + " " + SystemInformation.UserName +
               " " + SystemInformation.UserDomainName + " " + Environment.Version?.ToString();
            // The 250-character limit applies before escaping; EscapeDataString can make the final
            // URL value several times longer.
            if(str.Length > 250)
            {
                str = str.Substring(0, 250);
            }
            // Escaping turns spaces, colons and other reserved characters into percent codes, so
            // the whole string travels as the single signal value.
            p.StartInfo.Arguments = "https://www.vendor.example/v2/logInfo?signal=" + Uri.EscapeDataString(str);
            // Start launches the handler found by GetPath and returns without waiting for it.
            p.Start();
        }

        /// <summary>
        /// Each single-valued field ends up with the last instance its query returns; for example,
        /// with two disk drives HDDModel holds the second drive's model.
        /// </summary>
        public void GetSystemData()
        {
            ManagementObjectSearcher searcher;
            searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BIOS");
            ManagementObjectCollection bios = searcher.Get();
            string checkCaption;

            foreach (ManagementObject mgmntObj in bios)
            {
            }


            searcher = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem");
            bios = searcher.Get();

            foreach (ManagementObject mgmntObj in bios)
            {
                Console.WriteLine("PC Model " + mgmntObj["Model"].ToString());
                PCModel = mgmntObj["Model"].ToString();
                Console.WriteLine("Total Physical Memory " + mgmntObj["TotalPhysicalMemory"].ToString());
                // TotalPhysicalMemory is stored as its raw text, a byte count, without conversion.
                Mem = mgmntObj["TotalPhysicalMemory"].ToString();

            }

            searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
            bios = searcher.Get();

            foreach (ManagementObject mgmntObj in bios)
            {
                Console.WriteLine(mgmntObj["Caption"].ToString());
                Caption = mgmntObj["Caption"].ToString();
            }

            searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
            bios = searcher.Get();
            foreach (ManagementObject mgmntObj in bios)
            {

            }

            searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
            bios = searcher.Get();

            foreach (ManagementObject mgmntObj in bios)
            {
                Console.WriteLine(mgmntObj["Model"].ToString());
                HDDModel = mgmntObj["Model"].ToString();

            }

            // Entries with a null SerialNumber are skipped, and the remaining serials are joined
            // with no separator.
            searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
            bios = searcher.Get();
            checkCaption = "";
            foreach (ManagementObject mgmntObj in bios)
            {
                if (mgmntObj["SerialNumber"] == null)
                {
                    continue;
                }
                Console.WriteLine(mgmntObj["SerialNumber"].ToString());
                checkCaption = mgmntObj["SerialNumber"].ToString();
                HDDSrNo = HDDSrNo + checkCaption;
            }

            // Removing spaces strips padding inside and between serials, so "  AB12 " followed by
            // "CD 34" becomes "AB12CD34".
            HDDSrNo = HDDSrNo.Replace(" ", "");

            strSys = PCModel +" "+ Mem + " " + Caption + " " + HDDSrNo;

        }

        /// <summary>
        /// Each file is read only if it exists, so fields from a missing file keep their previous
        /// values; NoOfRuns is parsed with Convert.ToInt32 and throws on non-numeric text.
        /// </summary>
        public void GetLogData()
        {
            if (File.Exists(InstallFile))
            {
                XmlTextReader textRead = new XmlTextReader(InstallFile);

                while (textRead.Read())
                {
                    switch (textRead.Name)
                    {
                        case "StartDate":
                            InstallDate = textRead.ReadElementString();
                            Console.WriteLine("Install Date " + InstallDate);
                            break;
                    }
                }
                textRead.Close();
            }
            if (File.Exists(LogFile))
            {
                XmlTextReader textRead = new XmlTextReader(LogFile);
                while (textRead.Read())
                {
                    switch (textRead.Name)
                    {
                        case "LastRun":
                            LastRunDate = textRead.ReadElementString();
                            Console.WriteLine("Last Run Date " + LastRunDate);
                            break;
                        case "NoOfRuns":
                            NoOfRuns = Convert.ToInt32(textRead.ReadElementString());
                            Console.WriteLine("Number of Runs " + NoOfRuns.ToString());
                            break;
                    }
                }
                textRead.Close();
            }
        }

        /// <summary>
        /// On the first run the file is created with a count of 0, read back as 0 and rewritten as
        /// 1. The next run reads 1 and writes 2, and LastRun is set to today each time.
        /// </summary>
        public void CreateLogXML()
        {
            Console.WriteLine("Creating Log");
            if (!File.Exists(LogFile))
            {
                XmlTextWriter textWritter = new XmlTextWriter(LogFile, null);

                try
                {
                    textWritter.Formatting = Formatting.Indented;
                    textWritter.WriteStartDocument();
                    textWritter.WriteStartElement("Run");

                    textWritter.WriteElementString("LastRun", System.DateTime.Now.Date.ToString("d"));
                    textWritter.WriteElementString("NoOfRuns", 0.ToString());

                    textWritter.WriteEndElement();
                    textWritter.WriteEndDocument();
                    textWritter.Flush();
                    textWritter.Close();
                }
                catch (DirectoryNotFoundException exDNF)
                {
                    MessageBox.Show(exDNF.Message, "Save Log Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Save Log Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    textWritter.Close();
                }
            }

            // Reading here loads NoOfRuns and LastRunDate from the file before it is overwritten
            // below.
            GetLogData();

            if (File.Exists(LogFile))
            {
                // Constructing the writer on an existing path truncates the file, so the whole
                // document is written again rather than edited.
                XmlTextWriter textWritter = new XmlTextWriter(LogFile, null);

                try
                {
                    textWritter.Formatting = Formatting.Indented;
                    textWritter.WriteStartDocument();
                    textWritter.WriteStartElement("Run");

                    textWritter.WriteElementString("LastRun", System.DateTime.Now.Date.ToString("d"));
                    // NoOfRuns itself stays at the value read; only the file receives the
                    // incremented count.
                    textWritter.WriteElementString("NoOfRuns", (NoOfRuns + 1).ToString());

                    textWritter.WriteEndElement();
                    textWritter.WriteEndDocument();
                    textWritter.Flush();
                    textWritter.Close();
                }
                catch (DirectoryNotFoundException exDNF)
                {
                    MessageBox.Show(exDNF.Message, "Save Log Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Save Log Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    textWritter.Close();
                }
            }
        }

        /// <summary>
        /// Acts only on values reported by clsProtectCS. When ExpireDays is not -1 and DaysLeft is
        /// not greater than it, checkOnline is called only when DaysLeft is a multiple of 10. For
        /// example, 30 triggers the call but 31 does not.
        /// </summary>
        private void checkLicense()
        {
            if (clsProtectCS.LPIsActivated() == 1)
            {
                if (clsProtectCS.IsOnlineActivatedLP() == 1)
                {
                    string message = "";
                    StringBuilder ProductName = new StringBuilder(255);
                    StringBuilder ProductVersion = new StringBuilder(255);
                    StringBuilder ProductID = new StringBuilder(255);
                    int MachinesAllowed = -1;
                    int ExpireDays = -1;
                    int DaysLeft = -1;
                    int RunsAllowed = -1;
                    int RunsLeft = -1;
                    clsProtectCS.GetLicenseProductInfoLP(ProductName, ProductVersion, ProductID, ref MachinesAllowed, ref ExpireDays, ref DaysLeft, ref RunsAllowed, ref RunsLeft);

                    if (MachinesAllowed > 0)
                    {
                        message = message + ProductName + "This copy is a non-commercial with limited features. This copy expires in " + MachinesAllowed + " days ";
                    }
                    else if (MachinesAllowed <= 0)
                    {
                        message = message + ProductName + " Commercial License has expired";
                        exitDueToLicense();
                        clsProtectCS.LPEndApplication();
                    }
                    if (ExpireDays != -1)
                    {
                        if (DaysLeft > ExpireDays)
                        {
                            message = message + " Due to License expiration. This copy has been deactivated. ";
                            exitDueToLicense();
                            clsProtectCS.LPEndApplication();
                        }
                        else if ((DaysLeft % 10) == 0)
                        {
                            // Checking online
                            checkOnline();
                        }
                    }
                }
            }
            else
            {
                System.Environment.Exit(1);
                clsProtectCS.LPEndApplication();
            }
        }

        /// <summary>
        /// Validation is attempted only when LPIsActivated, IsOnlineActivatedLP and
        /// CheckInternetConnectionLP each return 1.
        /// </summary>
        private void checkOnline()
        {
            Console.WriteLine("Checking Online");
            if (clsProtectCS.LPIsActivated() == 1)
            {
                if (clsProtectCS.IsOnlineActivatedLP() == 1)
                {
                    if (clsProtectCS.CheckInternetConnectionLP() == 1)
                    {
                        int Result = clsProtectCS.ValidateLicenseLP(1);

                        // For these five result codes, the text from LoadStringLP is shown, the
                        // licence is erased and the process exits with code 1. Any other result
                        // returns silently.
                        if (Result == 4 || Result == 7 || Result == 8 || Result == 20 || Result == 42)
                        {
                            MessageBox.Show(clsProtectCS.LoadStringLP(Result));
                            clsProtectCS.EraseLicenseLP();
                            System.Environment.Exit(1);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Your copy is not online activated.");
                }
            }
            else
            {
                MessageBox.Show("Your copy is not activated. ");
            }
        }

        /// <summary>
        /// Choosing Yes switches the activation mode to 0 and calls Reactivate1LP. Whatever the
        /// answer, the method then calls LPEndApplication and exits with code 1, unless
        /// LPEndApplication has already ended the process.
        /// </summary>
        private void exitDueToLicense()
        {
            DialogResult result = MessageBox.Show("Reactivate?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                clsProtectCS.SetActivationModeLP(0);
                clsProtectCS.Reactivate1LP();
            }
            if (clsProtectCS.LPIsActivated() == 0)
            {
                MessageBox.Show("To use FirePack you must be activated online.");
                clsProtectCS.LPEndApplication();
            }
            clsProtectCS.LPEndApplication();
            System.Environment.Exit(1);
        }

        public void AlriMex_Load()
        {
            
        }
    }
}
