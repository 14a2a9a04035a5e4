/*
 * Holds the program's settings in static fields and loads or stores them in two INI-format files
 * in GUIDirectory: CG2x10UA.ini for the device IP address and CG2x10UA.DAT for the About text,
 * refresh timing, rate thresholds and vendor strings. Fields start at built-in defaults, and each
 * entry that is found and readable overrides its own field. Every file operation swallows all
 * exceptions, so a missing or malformed file leaves the current values in place. GUIDirectory has
 * to be set before any read or save, because every file path is built from it.
 */
using System;
using IniFileParser;

namespace CG2x10UA
{
    static class Configuration
    {
        // private configuration members
        private static string guiDirectory = null;
        
        /// <summary>
        /// IP address kept as bytes; it is converted from and to its text form only at the INI
        /// boundary through Common.ExtractIPAddress and Common.GetIPAddress.
        /// </summary>
        private static byte[] address;

        public static string About_Description;
        
        /// <summary>
        /// These defaults stay in effect whenever the DAT file lacks the key or its value fails
        /// Int32.Parse.
        /// </summary>
        public static int SecondsBetweenRefresh = 3;
        public static int TimeToDisplayDisconnectedDevice = 180;
        
        /// <summary>
        /// Rate thresholds, filled from the DAT keys ThresholdRate_Poor, ThresholdRate_Good and
        /// ThresholdRate_Excellent in that order of index; nothing checks that they stay ascending
        /// after loading.
        /// </summary>
        public static int m_Rate_1_Threshold = 0;
        public static int m_Rate_2_Threshold = 50;
        public static int m_Rate_3_Threshold = 80;

	  public static string VendorDisplayName = "VendorDisplayName";
	  public static string DefaultDisplayNetworkPassword = "HomePlugAV";

	 public static string GUIDirectory
	 {
            get { return guiDirectory; }
            set { guiDirectory = value; }
	 }

        public static byte[] Address
	 {
            get { return address; }
            set { address = value; }
	 }

        /// <summary>
        /// Sets Address from the IP entry of the Settings section; if ExtractIPAddress throws, the
        /// assignment never happens and Address keeps its previous value.
        /// </summary>
        public static void Read_INI_file()
        {
            try
            {
                // If GUIDirectory is still null, the concatenation yields just a backslash and the
                // file name rather than throwing.
                IniFile CG2x10UA_INI_File = new IniFile(GUIDirectory + @"\CG2x10UA.ini");

                if (CG2x10UA_INI_File.Sections["Settings"].Parameters.ContainsKey("IP"))
                {
                    string sIP_address = CG2x10UA_INI_File.Sections["Settings"].Parameters["IP"];
                    Address = Common.ExtractIPAddress(sIP_address);
                }
            }
            catch (Exception)
            { 
            }
        }

        public static void Save_INI_file()
        {
            try
            {
                // Starts from an empty IniFile instead of loading the existing one, so the written
                // file holds only the Settings section with the IP entry.
                IniFile CG2x10UA_INI_File = new IniFile();

                if (!CG2x10UA_INI_File.Sections.ContainsKey("Settings"))
                {
                    IniSection section = new IniSection("Settings");
                    CG2x10UA_INI_File.Sections.Add(section);
                }

                CG2x10UA_INI_File.Sections["Settings"].Parameters["IP"] = Common.GetIPAddress(Address);

                CG2x10UA_INI_File.SaveFile(GUIDirectory + @"\CG2x10UA.ini");
            }
            catch (Exception)
            {
            }
        }


	 /// <summary>
	 /// Reads sections in order About, Settings, Vendor; a failure outside the inner parse blocks
	 /// abandons the later sections but keeps values already assigned.
	 /// </summary>
	 public static void Read_DAT_file()
	 {
            try
            {
                IniFile CG2x10UA_DAT_File = new IniFile(GUIDirectory + @"\CG2x10UA.DAT");

                // About Description
                if (CG2x10UA_DAT_File.Sections["About"].Parameters.ContainsKey("Description1"))
                {
                    // Lines are gathered from Description1 upward and stop at the first missing
                    // number: with Description1, Description2 and Description4 present, only the
                    // first two are joined, each followed by CRLF.
                    About_Description = "";
                    int iLineNb = 1;
                    string sLine = String.Format("Description{0}", iLineNb);

                    while (CG2x10UA_DAT_File.Sections["About"].Parameters.ContainsKey(sLine))
                    {
                        About_Description += CG2x10UA_DAT_File.Sections["About"].Parameters[sLine] + "\r\n";
                        iLineNb++;
                        sLine = String.Format("Description{0}", iLineNb);
                    }
                }
                else
                {
				// Built-in About text, used only when Description1 is absent.
				About_Description = "The IxmeLio HomePlug Av CG2x10 Chipset provides a cost effective, high performance\r\nsolution for the most demanding triple-play home services - video, audio, data and voice\r\napplications - over existing power line.";
                }

                // SecondsBetweenRefresh
                if (CG2x10UA_DAT_File.Sections["Settings"].Parameters.ContainsKey("SecondsBetweenRefresh"))
                {
                    string sSecondsBetweenRefresh = CG2x10UA_DAT_File.Sections["Settings"].Parameters["SecondsBetweenRefresh"];
                    // Each numeric value has its own try, so a non-numeric or out-of-range value
                    // keeps the default and does not stop the following keys from being read.
                    try
                    {
                        SecondsBetweenRefresh = Int32.Parse(sSecondsBetweenRefresh);
                    }
                    catch (Exception)
                    {
                    }
                }

                // TimeToDisplayDisconnectedDevice
                if (CG2x10UA_DAT_File.Sections["Settings"].Parameters.ContainsKey("TimeToDisplayDisconnectedDevice"))
                {
                    string sTimeToDisplayDisconnectedDevice = CG2x10UA_DAT_File.Sections["Settings"].Parameters["TimeToDisplayDisconnectedDevice"];
                    try
                    {
                        TimeToDisplayDisconnectedDevice = Int32.Parse(sTimeToDisplayDisconnectedDevice);
                    }
                    catch (Exception)
                    {
                    }
                }

                // ThresholdRate_Excellent
                if (CG2x10UA_DAT_File.Sections["Settings"].Parameters.ContainsKey("ThresholdRate_Excellent"))
                {
                    // The Excellent key feeds m_Rate_3_Threshold, Good feeds m_Rate_2 and Poor
                    // feeds m_Rate_1.
                    string sThresholdRate_Excellent = CG2x10UA_DAT_File.Sections["Settings"].Parameters["ThresholdRate_Excellent"];
                    try
                    {
                        m_Rate_3_Threshold = Int32.Parse(sThresholdRate_Excellent);
                    }
                    catch (Exception)
                    {
                    }
                }

                // ThresholdRate_Good
                if (CG2x10UA_DAT_File.Sections["Settings"].Parameters.ContainsKey("ThresholdRate_Good"))
                {
                    string sThresholdRate_Good = CG2x10UA_DAT_File.Sections["Settings"].Parameters["ThresholdRate_Good"];
                    try
                    {
                        m_Rate_2_Threshold = Int32.Parse(sThresholdRate_Good);
                    }
                    catch (Exception)
                    {
                    }
                }
                
                // ThresholdRate_Poor
                if (CG2x10UA_DAT_File.Sections["Settings"].Parameters.ContainsKey("ThresholdRate_Poor"))
                {
                    string sThresholdRate_Poor = CG2x10UA_DAT_File.Sections["Settings"].Parameters["ThresholdRate_Poor"];
                    try
                    {
                        m_Rate_1_Threshold = Int32.Parse(sThresholdRate_Poor);
                    }
                    catch (Exception)
                    {
                    }
                }
			 
			// VendorDisplayName (optional)
			if (CG2x10UA_DAT_File.Sections["Vendor"].Parameters.ContainsKey("VendorDisplayName"))
			{
				// Vendor strings are copied as text with no parsing, so any value present,
				// including an empty one, replaces the default.
				VendorDisplayName = CG2x10UA_DAT_File.Sections["Vendor"].Parameters["VendorDisplayName"];
			}
			
			// DefaultDisplayNetworkPassword (optional, default is "HomePlugAV")
			if (CG2x10UA_DAT_File.Sections["Vendor"].Parameters.ContainsKey("DefaultDisplayNetworkPassword"))
			{
				DefaultDisplayNetworkPassword = CG2x10UA_DAT_File.Sections["Vendor"].Parameters["DefaultDisplayNetworkPassword"];
			}

            }
            catch (Exception)
            {
            }
		}
    }
}
