/*
 * Tests the static Configuration reading and writing its INI and DAT files. Each test first points
 * Configuration.GUIDirectory at a fresh temporary folder, because Configuration's state is static
 * and shared by every test. The INI test sets an address, saves it, clears it and reads it back.
 * The DAT tests check which keys are read, and which values are kept when a key is missing or not
 * a number.
 */
using System;
using System.IO;
using CG2x10UA;
using Xunit;

public class ConfigurationTests
{
    /// <summary>
    /// The folder name comes from a new GUID, so a test never sees another test's files.
    /// </summary>
    static string NewDirectory()
    {
        string directory = Path.Combine(Path.GetTempPath(), "cg2x10ua-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(directory);
        Configuration.GUIDirectory = directory;
        return directory;
    }

    [Fact]
    public void TheAddressGoesThroughTheIniFile()
    {
        string directory = NewDirectory();
        Configuration.Address = new byte[] { 7, 7, 7, 7 };
        // The new folder has no INI file, so this read must leave the address at 7.7.7.7.
        Configuration.Read_INI_file();
        Assert.Equal(new byte[] { 7, 7, 7, 7 }, Configuration.Address);

        Configuration.Address = new byte[] { 192, 168, 1, 5 };
        Configuration.Save_INI_file();
        // Shows the address is written in dotted decimal under the key IP.
        Assert.Contains("IP=192.168.1.5", File.ReadAllText(Path.Combine(directory, "CG2x10UA.ini")));

        Configuration.Address = new byte[] { 0, 0, 0, 0 };
        Configuration.Read_INI_file();
        Assert.Equal(new byte[] { 192, 168, 1, 5 }, Configuration.Address);
    }

    [Fact]
    public void TheDatFileSetsDescriptionSettingsAndVendor()
    {
        string directory = NewDirectory();
        // Description3 is absent, and the expected text below leaves out Description4.
        File.WriteAllLines(Path.Combine(directory, "CG2x10UA.DAT"), new[] {
            "[About]", "Description1=First line", "Description2=Second line", "Description4=Skipped",
            "[Settings]", "SecondsBetweenRefresh=5", "TimeToDisplayDisconnectedDevice=30",
            "ThresholdRate_Excellent=90", "ThresholdRate_Good=60", "ThresholdRate_Poor=10",
            "[Vendor]", "VendorDisplayName=Test Vendor", "DefaultDisplayNetworkPassword=TestPassword" });

        Configuration.Read_DAT_file();

        // Each description line read ends with CRLF, including the last.
        Assert.Equal("First line\r\nSecond line\r\n", Configuration.About_Description);
        Assert.Equal(5, Configuration.SecondsBetweenRefresh);
        Assert.Equal(30, Configuration.TimeToDisplayDisconnectedDevice);
        // Excellent, Good and Poor map to m_Rate_3, m_Rate_2 and m_Rate_1 thresholds.
        Assert.Equal(90, Configuration.m_Rate_3_Threshold);
        Assert.Equal(60, Configuration.m_Rate_2_Threshold);
        Assert.Equal(10, Configuration.m_Rate_1_Threshold);
        Assert.Equal("Test Vendor", Configuration.VendorDisplayName);
        Assert.Equal("TestPassword", Configuration.DefaultDisplayNetworkPassword);
    }

    [Fact]
    public void MissingOrNonNumericDatValuesKeepTheirEarlierValues()
    {
        string directory = NewDirectory();
        Configuration.About_Description = "";
        Configuration.SecondsBetweenRefresh = 3;
        Configuration.TimeToDisplayDisconnectedDevice = 180;
        Configuration.m_Rate_2_Threshold = 50;
        Configuration.VendorDisplayName = "Earlier";
        File.WriteAllLines(Path.Combine(directory, "CG2x10UA.DAT"), new[] {
            "[About]", "[Settings]", "SecondsBetweenRefresh=abc", "ThresholdRate_Good=65" });

        Configuration.Read_DAT_file();

        // An empty About section still yields a description containing HomePlug, replacing the
        // empty value set earlier.
        Assert.Contains("HomePlug", Configuration.About_Description);
        // "abc" is not a number, so 3 stays; the missing TimeToDisplayDisconnectedDevice keeps
        // 180.
        Assert.Equal(3, Configuration.SecondsBetweenRefresh);
        Assert.Equal(180, Configuration.TimeToDisplayDisconnectedDevice);
        Assert.Equal(65, Configuration.m_Rate_2_Threshold);
        // The Vendor section is absent entirely, yet reading does not fail and the vendor name
        // stays as it was.
        Assert.Equal("Earlier", Configuration.VendorDisplayName);
    }
}
