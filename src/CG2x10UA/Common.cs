/*
 * Static helpers used by the forms: they parse and format IPv4 addresses and MAC strings, check
 * text boxes by regex or length and colour them, make a random device password, shrink a form and
 * its nested controls to fit the primary screen, read a firmware version from a file, load and
 * stretch images, show a toast and insert tab pages at a position. No state is kept; HasValidIP
 * alone reads Configuration.Address. ResizeForm is the public entry to the private resize helpers,
 * which recurse through the control tree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Drawing.Drawing2D;
using CG2x10UA.Properties;

namespace CG2x10UA
{
    public class Common
    {
        /// <summary>
        /// Six colon-separated hex pairs, 17 characters in all, such as 00:B0:52:00:00:01;
        /// ExtractMAC and ConvertMACAddress_2HEXFormat both work from that 17-character layout.
        /// </summary>
        public const string REGEX_MAC = @"^[a-fA-F0-9]{2}\:([a-fA-F0-9]{2}\:){4}([a-fA-F0-9]{2})$";
        /// <summary>
        /// Sixteen colon-separated hex pairs, 47 characters in all.
        /// </summary>
        public const string REGEX_NMK = @"^[a-fA-F0-9]{2}\:([a-fA-F0-9]{2}\:){14}([a-fA-F0-9]{2})$";
        /// <summary>
        /// Four dash-separated groups of four capital letters, the shape GenerateRandomDPW
        /// produces.
        /// </summary>
        public const string REGEX_DPW = @"^[A-Z]{4}-[A-Z]{4}-[A-Z]{4}-[A-Z]{4}$";

        #region IPAddress
        //Extract IP Address from the format "xxx.xxx.xxx.xxx xxxxxxxxxxxxxxxxxxxxx"
        public static byte[] ExtractIPAddress(string Line)
        {
            // IndexOf must be above 0, so a leading space does not cut the line.
            if (Line.IndexOf(" ") > 0)
                Line = Line.Substring(0, Line.IndexOf(" "));

            string[] IP = Line.Split('.');
            return new byte[]{ byte.Parse(IP[0]),
                                byte.Parse(IP[1]),        
                                byte.Parse(IP[2]),
                                byte.Parse(IP[3])};
        }

        public static string GetIPAddress(byte[] Address)
        {
            return string.Format("{0}.{1}.{2}.{3}", Address[0], Address[1], Address[2], Address[3]);
        }

        public static bool HasValidIP()
        {
            // An all-zero address counts as not configured; ChangeNetworkPassword stops on it
            // without showing a message.
            if (GetIPAddress(Configuration.Address) == "0.0.0.0")
                return false;
            return true;
        }
        #endregion

        #region Security

        public static string GenerateRandomDPW()
        {
            string RandomDPW = "";
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[1];
                // Sixteen letters, with a dash after the 4th, 8th and 12th.
                for (int i = 1; i <= 16; i++)
                {
                    do
                    {
                        // Bytes 250 to 255 are drawn again because 250 is 10 × 25: keeping 0 to
                        // 249 gives each remainder mod 25 exactly ten byte values, so every letter
                        // is equally likely.
                        random.GetBytes(buffer);
                    } while (buffer[0] >= 250);
                    // The remainder is 0 to 24, so letters run from A to Y; a byte of 27 gives 2,
                    // the letter C.
                    RandomDPW += (char)('A' + buffer[0] % 25);
                    if (i < 16 && (i % 4 == 0))
                        RandomDPW += "-";
                }
            }
            return RandomDPW;
        }

        #endregion

        #region TextBox
        /// <summary>
        /// Colours the box white on a match and orange-red otherwise, and returns the same result;
        /// the patterns above anchor with ^ and $, so the whole text must match.
        /// </summary>
        public static bool CheckTextBoxRegex(ref TextBox textBox, string regex)
        {
            Regex REXP = new Regex(regex);
            if (REXP.IsMatch(textBox.Text))
            {
                textBox.BackColor = Color.White;
                return true;
            }
            else
            {
                textBox.BackColor = Color.OrangeRed;
                return false;
            }
        }
        public static bool CheckTextBoxLength(ref TextBox textBox, int Min, int Max)
        {
            int Length = textBox.Text.Length;

            if (Length >= Min && Length <= Max)
            {
                textBox.BackColor = Color.White;
                return true;
            }
            else
            {
                textBox.BackColor = Color.OrangeRed;
                return false;
            }
        }

		//////// Valid Network Password has character range from 0x20 to 0x7F 
		public static string Enforce_Valid_Password_ASCII_Range( string password)
		{
            string cleanup = "";

            // Keeps allowed characters in their order and drops the rest, so "ab\tc" becomes "abc"
            // and the beep below sounds.
            foreach (char ch in password)
            {
                // Care only for allowed character range; buy any other characters
                if (ch >= ' ' && ch <= 0x7F) cleanup += ch;
            }

            if (password != cleanup)
            {
                System.Media.SystemSounds.Beep.Play();
            }

            return cleanup;
		}
		#endregion

        #region Form
        /// <summary>
        /// Scales the size and the location by the factors, truncating to whole pixels; a width of
        /// 100 at factor 0.85 becomes 85.
        /// </summary>
        private static void ResizeOneControl(Control control, float FactorWidth, float FactorHeight)
        {
            // Resize the width and height 
            Size cs = control.Size;
            cs.Width = (int)(cs.Width * FactorWidth);
            cs.Height = (int)(cs.Height * FactorHeight);
            control.Size = cs;

            // Resize the Location
            Point cp = control.Location;
            cp.X = (int)(cp.X * FactorWidth);
            cp.Y = (int)(cp.Y * FactorHeight);
            control.Location = cp;

            // Resize the font size using the smaller factor
            float smallerFactor = Math.Min(FactorWidth, FactorHeight);
            // The smaller factor keeps text within both directions, with a floor of 7 points; 9.75
            // points at factor 0.75 gives 7.31, truncated to 7.
            int FontSize = Math.Max(7, (int)(control.Font.Size * smallerFactor));
            // The new Font takes only family and size, so its style is regular whatever style the
            // control had.
            control.Font = new Font(control.Font.FontFamily, FontSize);

            // Resize DataGridView column width
            if (control is DataGridView)
            {
                DataGridView dgv = control as DataGridView;
                int TotalDGVColumnsWidth = 0;
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    col.Width = (int)(col.Width * FactorWidth);
                    TotalDGVColumnsWidth += col.Width;
                }
                // The grid is then set to the sum of its scaled columns plus 3 pixels, replacing
                // the width scaled above.
                dgv.Width = TotalDGVColumnsWidth + 3;
            }

            // Resize ToolStrip buttons
            if (control is ToolStrip)
            {
                foreach (object oItem in ((ToolStrip)control).Items)
                {
                    ToolStripButton item = oItem as ToolStripButton;
                    if (item != null)
                    {
                        item.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                        // Only ToolStripButton items change, and their font follows the width
                        // factor alone, without the 7-point floor.
                        item.Font = new Font(item.Font.FontFamily, (int)(item.Font.Size * FactorWidth)); 
                    }
                }
            }
        }

        //////// Recursive function for all controls excluding form itself
        private static void ResizeAllControls(Control Base, float FactorWidth, float FactorHeight)
        {
            Common.ResizeOneControl(Base, FactorWidth, FactorHeight);
            if (Base.HasChildren)
            {
                foreach (Control control in Base.Controls)
                    ResizeAllControls(control, FactorWidth, FactorHeight);
            }
        }

        private static void ResizeFormControls(Form form, float FactorWidth, float FactorHeight)
        {
            // Recursive for controls of form
            if (form.HasChildren)
            {
                // The form itself is skipped; ResizeForm sets its size after the controls.
                foreach (Control control in form.Controls)
                    ResizeAllControls(control, FactorWidth, FactorHeight);
            }
        }

        /// <summary>
        /// Does nothing when the client area already fits the working area. Example: client
        /// 1200×800 on a 1280×600 area gives WidthFactor 1.067 and HeightFactor 0.75; the ratio
        /// 1.42 exceeds 1.15, so WidthFactor becomes 0.8625 and the form becomes 1035×600.
        /// </summary>
        public static void ResizeForm(Form form)
        {
            // Obtain current screen resolution
            Rectangle rect = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            int ScreenWidth = rect.Width;
            int ScreenHeight = rect.Height;

            int FormWidth = form.ClientSize.Width;
            int FormHeight = form.ClientSize.Height;


            // Scaling factor is needed only when screen resolution is smaller than form size
            if ((ScreenWidth < FormWidth) || (ScreenHeight < FormHeight))
            {
                // Factor for horizontal and vertical
                float WidthFactor = (float)ScreenWidth / FormWidth;
                float HeightFactor = (float)ScreenHeight / FormHeight;

                // Keep the width factor within 1.15 times the height factor
                if (WidthFactor/HeightFactor > 1.15f)
                {
                    WidthFactor = HeightFactor * 1.15f;
                }


                // Resize controls on form
                ResizeFormControls(form, WidthFactor, HeightFactor);

                // Finally resize form
                form.Size = new Size((int)(FormWidth * WidthFactor), (int)(FormHeight * HeightFactor));
            }
        }
        #endregion

        #region File

        /// <summary>
        /// Returns the text from the first CG2110_ or CG2210_ marker up to the next NUL on that
        /// line, or to its end, or "Unknown" when the file cannot be opened or no marker is found.
        /// </summary>
        public static string Query_FW_Version(string FW_FileName)
        {
            StreamReader FW_File;

            try
            {
                FW_File = new StreamReader(FW_FileName);
            }
            catch (Exception)
            {
                return "Unknown";
            }

            string Scan;
            // ReadLine splits the file at line breaks, so a marker is found only when it and its
            // version lie within one such line.
            while ((Scan = FW_File.ReadLine()) != null)
            {
                int LocationofFWVersion;
                // The test is greater than 0, so a marker at the very start of a line is not
                // taken; CG2110_ is tried before CG2210_ on each line.
                if ((LocationofFWVersion = Scan.IndexOf("CG2110_")) > 0 )
                {
                    // ->  E2X2_CG2110_1.5.0.9 ROLLBACK
                    //     01234567890123456789
                    int termination = Scan.IndexOf('\0',LocationofFWVersion);
                    if (termination < 0)
                        termination = Scan.Length;
                    string short_version = Scan.Substring(LocationofFWVersion, termination - LocationofFWVersion);
                    FW_File.Close();
                    // -> we got precise version info now -> stop the search
                    return short_version;
                }
                if ((LocationofFWVersion = Scan.IndexOf("CG2210_")) > 0)
                {
                    // ->  E2X2_CG2210_1.5.0.9 ROLLBACK
                    //     0123456789012345678
                    int termination = Scan.IndexOf('\0', LocationofFWVersion);
                    if (termination < 0)
                        termination = Scan.Length;
                    string short_version = Scan.Substring(LocationofFWVersion, termination - LocationofFWVersion);
                    FW_File.Close();
                    // -> we got precise version info now -> stop the search
                    return short_version;
           }
            }
            FW_File.Close();

            return "Unknown";
        }
        #endregion

        #region String

        /// <summary>
        /// Picks hex digits by fixed positions, skipping each colon: "00:B0:52:00:00:01" gives
        /// "0x00B052000001". Input shorter than 17 characters throws IndexOutOfRangeException, and
        /// the separators are not checked.
        /// </summary>
        public static string ConvertMACAddress_2HEXFormat(string macAddress)
        {
            return "0x"
            + macAddress[0]
            + macAddress[1]
            + macAddress[3]
            + macAddress[4]
            + macAddress[6]
            + macAddress[7]
            + macAddress[9]
            + macAddress[10]
            + macAddress[12]
            + macAddress[13]
            + macAddress[15]
            + macAddress[16];
        }

        public enum OperationResult
        {
            Success,
            Failed
        }

        /// <summary>
        /// Column order of the topology grid in FormAddRemoteDevices.
        /// </summary>
        public enum eGridTopologyColumns
        {
            MAC_ADDRESS,
            CONNECTIVITY,
            USER_DEVICE_NAME,
            MANUFACTURER_DEVICE_NAME
        }

        /// <summary>
        /// Keeps the first 17 characters, the length of a colon-separated MAC, dropping anything
        /// after it; shorter strings come back unchanged.
        /// </summary>
        public static String ExtractMAC(String MAC)
        {
            if (MAC.Length > 17)
                return MAC.Substring(0, 17);

            return MAC;
        }
        #endregion

        #region Image Resize
        // Open Image from File
        public static Image ReadImageFromFile(string filename)
        {
            FileStream fs = null;

            try
            {
                // The stream is closed whether or not loading succeeds. The image keeps reading
                // from its own copy in memory, which it needs for as long as it is used.
                fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                MemoryStream ms = new MemoryStream();
                fs.CopyTo(ms);
                // CopyTo leaves the memory stream at its end; rewinding lets Image.FromStream read
                // from the first byte.
                ms.Position = 0;
                return Image.FromStream(ms);
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        // Adjust Image Size
        public static Image ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            // Width and height are scaled separately, so the image is stretched to the requested
            // size without keeping its aspect ratio.
            float nPercentW = (float)size.Width / sourceWidth;
            float nPercentH = (float)size.Height / sourceHeight;

            int destWidth = (int)(sourceWidth * nPercentW);
            int destHeight = (int)(sourceHeight * nPercentH);

            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage(b);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();

            return b;
        } 
        #endregion Image Resize

        public static void ShowMessage(string Title, string Content)
        {
            // Each call builds and configures a fresh notifier from the embedded bitmaps with
            // fixed title and content rectangles; only the close bitmap is set clickable.
            TaskbarNotifier ToolTip = new TaskbarNotifier();
            ToolTip.SetBackgroundBitmap(Resources.TaskbarNotifier, Color.FromArgb(255, 0, 255));
            ToolTip.SetCloseBitmap(Resources.TaskbarNotifierClose, Color.FromArgb(255, 0, 255), new Point(300, 53));
            ToolTip.TitleRectangle = new Rectangle(100, 70, 176, 16);
            ToolTip.ContentRectangle = new Rectangle(82, 93, 226, 25);
            ToolTip.TitleClickable = false;
            ToolTip.ContentClickable = false;
            ToolTip.CloseClickable = true;
            ToolTip.EnableSelectionRectangle = false;
            ToolTip.KeepVisibleOnMousOver = true;
            ToolTip.ReShowOnMouseOver = true;

            // Show a toaster with Setting
            ToolTip.Show(Title, Content, 500, 5000, 3000);
        }

        public static void InsertTabPage(TabControl tabControl, TabPage tabPage, int index)
        {
            // An index equal to TabCount appends the page; a negative or larger index throws
            // before anything is added.
            if (index < 0 || index > tabControl.TabCount)
                throw new ArgumentException("Index out of Range.");

            tabControl.TabPages.Add(tabPage);

            // The page is added last, then swapped with its left neighbour until it reaches index:
            // A,B,C with D at 1 goes A,B,C,D, then A,B,D,C, then A,D,B,C.
            if (index < (tabControl.TabCount - 1))
                do
                {
                    Common.SwapTabPages(tabControl, tabPage, tabControl.TabPages[tabControl.TabPages.IndexOf(tabPage) - 1]);
                } while (tabControl.TabPages.IndexOf(tabPage) != index);

            // Cleared first: Mono shows a page only when the selected index changes.
            tabControl.SelectedIndex = -1;
            tabControl.SelectedTab = tabPage;
        }

        private static void SwapTabPages(TabControl tabControl, TabPage tp1, TabPage tp2)
        {
            if ((!tabControl.TabPages.Contains(tp1)) || (!tabControl.TabPages.Contains(tp2)))
                throw new ArgumentException("TabPages must be in the TabControls TabPageCollection.");

            // Both indexes are taken before any removal. Swapping D at 3 with C at 2 in A,B,C,D:
            // removing D and inserting it at 2 gives A,B,D,C; removing C and inserting it at 3
            // leaves A,B,D,C.
            int Index1 = tabControl.TabPages.IndexOf(tp1);
            int Index2 = tabControl.TabPages.IndexOf(tp2);
            // Moved with Remove and Insert: Mono's indexer setter drops the page it replaces.
            tabControl.TabPages.Remove(tp1);
            tabControl.TabPages.Insert(Index2, tp1);
            tabControl.TabPages.Remove(tp2);
            tabControl.TabPages.Insert(Index1, tp2);
        }
    }
}
