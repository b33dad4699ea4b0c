/*
 * Drives Form1 through its private fields and handlers by reflection, without showing file
 * dialogs. Timer ticks are made by calling updateTimer directly, and a loopback TcpListener
 * receives what the form sends. Data comes from data/satellites.xml and then data/distances.xml in
 * the working directory. Tests run one after another because they share track.xml and inspect
 * Application.OpenForms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GPS_Receiver.Tests
{
    // Each job through Form1's own handlers, as InitializeComponent wires them.
    public class Form1Tests
    {
        // The object that data/distances.xml was computed for.
        static readonly Double[] Object = { 2832.7002572948923, 2183.0485100752867, 5252.493875996381 };

        static object Field(Form1 form, string name)
        {
            // Reads private instance fields only. A wrong name makes GetField return null and
            // GetValue throw.
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static string Text(Form1 form, string name)
        {
            return ((Control)Field(form, name)).Text;
        }

        static void Call(Form1 form, string name, params object[] args)
        {
            // Invoke wraps an exception thrown by the handler in TargetInvocationException.
            typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        static void Tick(Form1 form)
        {
            // One timer tick taken synchronously, so the real timer never has to run.
            Call(form, "updateTimer", form, EventArgs.Empty);
        }

        static void Open(Form1 form, string dialog, string handler, string file)
        {
            ((OpenFileDialog)Field(form, dialog)).FileName = Path.GetFullPath(file);
            // Sets the file the dialog would have returned and raises FileOk directly. A fresh
            // CancelEventArgs has Cancel false.
            Call(form, handler, form, new CancelEventArgs());
        }

        static Form1 Loaded()
        {
            Form1 form = new Form1();
            // Satellites come first, as in Satellite_ReadsTheDistanceOfItsCurrentTime, where the
            // distance load writes into packets already received.
            Open(form, "openFileDialogSLoad", "openFileDialogSLoad_FileOk", "data/satellites.xml");
            Open(form, "openFileDialogDLoad", "openFileDialogDLoad_FileOk", "data/distances.xml");
            return form;
        }

        static void Connect(Form1 form, string port)
        {
            ((TextBox)Field(form, "textBoxNameServer")).Text = "localhost";
            ((TextBox)Field(form, "textBoxNamePort")).Text = port;
            Call(form, "buttonSetConnection_Click", form, EventArgs.Empty);
        }

        static Form1 Connected(TcpListener listener)
        {
            Form1 form = Loaded();
            Connect(form, Port(listener));
            return form;
        }

        static TcpListener Listen()
        {
            // Port 0 lets the system pick a free port, which Port reads back. Connections complete
            // into the listen backlog, so a test can connect first and accept later.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }

        static string Port(TcpListener listener)
        {
            return ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
        }

        // Runs the action, closes the message box it opens and returns that box's caption.
        static string MessageBoxCaption(Action action)
        {
            string caption = null;
            Timer closer = new Timer();
            closer.Interval = 100;
            // A Forms timer ticks on this thread while action waits in the box's modal loop. Every
            // 100 ms it closes the first open form that is not a Form1 and keeps its Text. The
            // caption stays null if there is none.
            closer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                    if (!(box is Form1))
                    {
                        caption = box.Text;
                        box.Close();
                        break;
                    }
            };
            closer.Start();
            action();
            closer.Stop();
            return caption;
        }

        [Fact]
        public void Start_ClockShowsUtcPlusFourHours()
        {
            Form1 form = new Form1();
            // Taking the time both before and after the tick means a second rolling over in
            // between still matches. The clock shows UTC plus four hours.
            string before = DateTime.UtcNow.AddHours(4).ToString("HH:mm:ss");
            Tick(form);
            string after = DateTime.UtcNow.AddHours(4).ToString("HH:mm:ss");
            Assert.Contains(Text(form, "textBoxCurrentTime"), new[] { before, after });
        }

        [Fact]
        public void LoadSatelliteBase_EachTabShowsItsOwnSatellite()
        {
            Form1 form = new Form1();
            Open(form, "openFileDialogSLoad", "openFileDialogSLoad_FileOk", "data/satellites.xml");
            // Tabs 1, 2 and 3 show satellites 0, 1 and 2. Expected numbers are formatted with the
            // current culture.
            Assert.Equal(162.4.ToString(), Text(form, "textBoxSqrtA1"));
            Assert.Equal("0", Text(form, "textBoxOmega1"));
            Assert.Equal("120", Text(form, "textBoxOmega2"));
            Assert.Equal(55.5.ToString(), Text(form, "textBoxI2"));
            Assert.Equal("240", Text(form, "textBoxOmega3"));
            Assert.Equal((-7.9e-09).ToString(), Text(form, "textBoxOmegadot3"));
            Assert.Equal((-1e-10).ToString(), Text(form, "textBoxIdot3"));
            // Distances can be loaded next, but the run cannot start yet.
            Assert.True(((Button)Field(form, "buttonDLoad")).Enabled);
            Assert.False(((Button)Field(form, "buttonStart")).Enabled);
        }

        [Fact]
        public void LoadDistanceBase_ShowsDistancesAndHandsPacketsToTheComputation()
        {
            Form1 form = Loaded();
            // These are the three distances from the step for model time 0.
            Assert.Equal(24218.50297859743.ToString(), Text(form, "textBoxD1"));
            Assert.Equal(26663.450441730947.ToString(), Text(form, "textBoxD2"));
            Assert.Equal(30172.602208245567.ToString(), Text(form, "textBoxD3"));
            // The check is for the same object, not equal values.
            Assert.Same(form.GPS3.Rreg, form.Send_Info.Obrabotka.Buffer[2]);
            Assert.True(((Button)Field(form, "buttonStart")).Enabled);
        }

        [Fact]
        public void Satellite_ReadsTheDistanceOfItsCurrentTime()
        {
            GPS_Satellite satellite = new GPS_Satellite();
            satellite.openfileS("data/satellites.xml");
            // openfileD then writes d2 at time 0 into this received packet.
            satellite.receive_packet(1);
            satellite.openfileD("data/distances.xml");
            Assert.Equal(26663.450441730947, satellite.Rreg.distance);
            satellite.next_time();
            satellite.next_time();
            // time is now 2, so step 2's d2 is read into a new packet and the orbit is re-read
            // from the base.
            satellite.receive_packet(1);
            Assert.Equal(26662.262211803787, satellite.Rreg.distance);
            Assert.Equal(120, satellite.Rreg.OMEGA0);
        }

        [Fact]
        public void Connect_TurnsTheStatusGreen()
        {
            TcpListener listener = Listen();
            Form1 form = new Form1();
            Connect(form, Port(listener));
            // The 2 s read timeout makes ReadLine throw instead of hanging if this link stays
            // open.
            TcpClient first = listener.AcceptTcpClient();
            first.ReceiveTimeout = 2000;
            // The second connection is never accepted, and the client side does not need it to be.
            Connect(form, Port(listener));
            listener.Stop();
            Assert.True(form.Send_Info.Sendtovisual.connect);
            Assert.Equal("Соединение с программой визуализации установлено", Text(form, "textBoxStatus"));
            Assert.Equal(Color.Green, ((TextBox)Field(form, "textBoxStatus")).BackColor);
            // Connecting again closes the earlier link.
            Assert.Null(new StreamReader(first.GetStream()).ReadLine());
        }

        [Fact]
        public void Connect_PortThatIsNoNumberShowsTheError()
        {
            Form1 form = new Form1();
            // int.Parse rejects the port text before the connect flag is set.
            Assert.Equal("Критическая ошибка", MessageBoxCaption(() => Connect(form, "порт")));
            Assert.False(form.Send_Info.Sendtovisual.connect);
            Assert.Equal(Color.Red, ((TextBox)Field(form, "textBoxStatus")).BackColor);
        }

        [Fact]
        public void Run_SendsEachPointAndSavesTheTrack()
        {
            TcpListener listener = Listen();
            Form1 form = Connected(listener);
            // Deleting the file first means the track loaded below can only come from this run.
            // Delete does not throw for a missing file.
            File.Delete("track.xml");
            Call(form, "buttonStart_Click", form, EventArgs.Empty);
            // 55 ticks are expected to produce 54 solved lines and then "0 0 0".
            for (int tick = 0; tick < 55; tick++)
                Tick(form);

            // The connection is accepted only after the run, so the lines sent meanwhile wait in
            // the socket buffers.
            using (TcpClient visual = listener.AcceptTcpClient())
            using (StreamReader reader = new StreamReader(visual.GetStream()))
            {
                for (int point = 1; point < 55; point++)
                {
                    string[] xyz = reader.ReadLine().Split(' ');
                    for (int k = 0; k < 3; k++)
                        Assert.Equal(Object[k], Double.Parse(xyz[k], CultureInfo.InvariantCulture), 6);
                }
                Assert.Equal("0 0 0", reader.ReadLine());
            }
            listener.Stop();

            XmlDocument track = new XmlDocument();
            track.Load("track.xml");
            XmlNodeList points = track.GetElementsByTagName("point");
            // 54 track points are expected, the last at time 54 with the object's Z.
            Assert.Equal(54, points.Count);
            Assert.Equal("54", ((XmlElement)points[53]).GetAttribute("time"));
            Assert.Equal(Object[2], Double.Parse(((XmlElement)points[53]).GetAttribute("Z"), CultureInfo.InvariantCulture), 6);
            // After the run, the model time is reset to 0 and the button shows its start label
            // again.
            Assert.Equal(0, form.GPS1.time);
            Assert.Equal("Старт", Text(form, "buttonStart"));
        }

        [Fact]
        public void Pause_StopsTheModellingTime()
        {
            TcpListener listener = Listen();
            Form1 form = Connected(listener);
            Call(form, "buttonStart_Click", form, EventArgs.Empty);
            // The first tick moves time to 1. The second click pauses the run, so the next tick
            // leaves time at 1.
            Tick(form);
            Call(form, "buttonStart_Click", form, EventArgs.Empty);
            Tick(form);
            listener.Stop();
            Assert.Equal(1, form.GPS1.time);
            Assert.Equal("Старт", Text(form, "buttonStart"));
        }

        [Fact]
        public void LostConnection_StopsTheRunAndTurnsTheStatusRed()
        {
            TcpListener listener = Listen();
            Form1 form = Connected(listener);
            // The write right after the peer closes can still land in the send buffer, and only a
            // later write fails. That is why the loop allows up to 10 ticks, 50 ms apart, until
            // connect turns false.
            listener.AcceptTcpClient().Close();
            listener.Stop();
            Call(form, "buttonStart_Click", form, EventArgs.Empty);
            for (int tick = 0; tick < 10 && form.Send_Info.Sendtovisual.connect; tick++)
            {
                Tick(form);
                System.Threading.Thread.Sleep(50);
            }
            int stopped = form.GPS1.time;
            // With the run stopped, a further tick must not advance time.
            Tick(form);
            Assert.Equal(stopped, form.GPS1.time);
            Assert.Equal(Color.Red, ((TextBox)Field(form, "textBoxStatus")).BackColor);
            Assert.Equal("Старт", Text(form, "buttonStart"));
        }

        [Fact]
        public void About_FromTheToolbarAndTheMenu()
        {
            Form1 form = new Form1();
            // The toolbar button and the menu item must open boxes with the same caption.
            ToolBarButton help = (ToolBarButton)Field(form, "toolButtonAbout");
            Assert.Equal("Информация о программе", MessageBoxCaption(() =>
                Call(form, "toolBar_ButtonClick", form, new ToolBarButtonClickEventArgs(help))));
            Assert.Equal("Информация о программе", MessageBoxCaption(() =>
                ((MenuItem)Field(form, "menuItemAbout")).PerformClick()));
        }

        [Fact]
        public void Exit_ClosesTheWindow()
        {
            Form1 form = new Form1();
            // Showing the form gives it a window. Closing a shown modeless form disposes it.
            form.Show();
            ((MenuItem)Field(form, "menuItemExit")).PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
