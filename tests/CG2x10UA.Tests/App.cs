using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CG2x10UA;
using Xunit.Abstractions;
using Xunit.Sdk;

/// <summary>
/// Starts the program through its own entry point on a UI thread of its own, with the device
/// stand-in reading the test's network file, and drives it from the test thread.
/// </summary>
static class App
{
    public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
    public static readonly string NetworkFile = Path.Combine(Folder, "test-network.txt");
    public static readonly string IniFile = Path.Combine(Folder, "CG2x10UA.ini");
    public static FormMainMenu Main;
    public static string Message;

    public const string Sample =
        "adapter|127.0.0.1|Powerline adapter\n" +
        "adapter|127.0.0.2|Other adapter\n" +
        "password|HomePlugAV\n" +
        "device|02:00:00:00:00:01|LCP|Office|Maker|120|110|AAAA-BBBB-CCCC-DDDD|CG2110_1.0.0.1\n" +
        "device|02:00:00:00:00:02|CP|Living room|Maker|95|85|EEEE-FFFF-GGGG-HHHH|\n" +
        "device|02:00:00:00:00:03||TV|Other maker|40|30|IIII-JJJJ-KKKK-LLLL|\n" +
        "device|02:00:00:00:00:04|CO|Garage|Maker|0|0|MMMM-NNNN-OOOO-PPPP|\n" +
        "device|02:00:00:00:00:05|CJ|Bedroom|Maker|70|60|QRST-UVWX-YZAB-CDEF|\n" +
        "rate|02:00:00:00:00:01|02:00:00:00:00:02|110\n" +
        "rate|02:00:00:00:00:02|02:00:00:00:00:01|85\n" +
        "rate|02:00:00:00:00:02|02:00:00:00:00:03|20\n" +
        "rate|02:00:00:00:00:03|02:00:00:00:00:02|25\n";

    static readonly AutoResetEvent m_Start = new AutoResetEvent(false);
    static Thread m_UI;

    /// <summary>
    /// Starts the program as its user does. A later start runs on the same UI thread, which
    /// Windows Forms under Mono needs for the background workers of the new window.
    /// </summary>
    public static void Start()
    {
        Directory.SetCurrentDirectory(Folder);
        Environment.SetEnvironmentVariable("CG2X10LIB_NETWORK", NetworkFile);
        Main = null;
        if (m_UI == null)
        {
            m_UI = new Thread(() =>
            {
                while (m_Start.WaitOne())
                    typeof(FormMainMenu).Assembly.EntryPoint.Invoke(null, null);
            });
            m_UI.SetApartmentState(ApartmentState.STA);
            m_UI.IsBackground = true;
            m_UI.Start();
        }
        m_Start.Set();

        DateTime end = DateTime.Now.AddSeconds(20);
        while (Main == null || !Main.IsHandleCreated)
        {
            if (DateTime.Now > end)
                throw new TimeoutException("The main window did not open");
            Thread.Sleep(100);
            try
            {
                Main = Application.OpenForms.OfType<FormMainMenu>().FirstOrDefault();
            }
            catch (InvalidOperationException)
            {
            }
        }
    }

    public static T Do<T>(Func<T> function)
    {
        return (T)Main.Invoke(function);
    }

    public static void Do(Action action)
    {
        Main.Invoke(action);
    }

    /// <summary>
    /// For an action that opens a modal window: the test thread goes on while it is open.
    /// </summary>
    public static void Post(Action action)
    {
        Main.BeginInvoke(action);
    }

    public static void Wait(Func<bool> condition, int milliseconds = 20000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!Do(condition))
        {
            if (DateTime.Now > end)
                throw new TimeoutException("Still waiting after " + milliseconds + " ms");
            Thread.Sleep(100);
        }
    }

    public static T Get<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    public static T Form<T>() where T : Form
    {
        return Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
    }

    public static object Call(object target, string method, params object[] arguments)
    {
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, arguments);
    }

    public static object Field(object target, string field)
    {
        return target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    /// <summary>
    /// Waits for a message box, presses its button with the given text and returns its caption.
    /// Its text is kept in Message.
    /// </summary>
    public static string Answer(string button = "OK")
    {
        string caption = null;
        Wait(() =>
        {
            Form box = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm" && form.Visible);
            if (box == null)
                return false;
            caption = box.Text;
            Message = (string)Field(box, "msgbox_text");
            box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            return true;
        });
        return caption;
    }

    public static string Network()
    {
        return File.ReadAllText(NetworkFile);
    }

    public static string DeviceLine(string mac)
    {
        return Network().Split('\n').Single(line => line.StartsWith("device|" + mac + "|"));
    }

    /// <summary>
    /// Replaces the network file at once, so the stand-in never reads it half written.
    /// </summary>
    public static void Write(string network)
    {
        File.WriteAllText(NetworkFile + ".new", network);
        File.Replace(NetworkFile + ".new", NetworkFile, null);
    }

    /// <summary>
    /// Writes the network file and waits until the program has read it.
    /// </summary>
    public static void Network(string network, int devices)
    {
        Write(network);
        Global.m_ReadNetworkTopologyRequired = true;
        Wait(() => Global.m_NetworkTopology.Devices.Count == devices && Global.m_NetworkTopology.Devices.Values.All(d => d.Connectivity));
    }
}

/// <summary>
/// Runs the tests of a class in the order of their names, as one session of a user.
/// </summary>
public class ByName : ITestCaseOrderer
{
    public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
    {
        return testCases.OrderBy(testCase => testCase.TestMethod.Method.Name);
    }
}
