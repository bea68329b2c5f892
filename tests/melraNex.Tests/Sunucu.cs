using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace melraNex.Tests
{
    /// <summary>
    /// The SQL Server stand-in on a free loopback port with a new database file, started once,
    /// and the program's setting pointed at it; then helpers that act on the forms as a user does.
    /// </summary>
    static class Sunucu
    {
        static readonly Lazy<string> baglanti = new Lazy<string>(() =>
        {
            // WinForms opens its X display first: opened while the stand-in's thread builds its new
            // database, the display sometimes fails to open, and every form of the run with it.
            new Control().Dispose();
            var bos = new TcpListener(IPAddress.Loopback, 0);
            bos.Start();
            int port = ((IPEndPoint)bos.LocalEndpoint).Port;
            bos.Stop();
            string dosya = Path.Combine(Path.GetTempPath(), "melraNex-test-" + Guid.NewGuid() + ".db");
            new Thread(() => SqlServer.Program.Main(new[] { port.ToString(), dosya })) { IsBackground = true }.Start();
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                try { new TcpClient("127.0.0.1", port).Close(); break; } catch (SocketException) { }
            string metin = "Data Source=127.0.0.1," + port + ";User ID=test;Password=test";
            Properties.Settings.Default["baglanti"] = metin;
            dalController.connectionString = metin;
            return metin;
        });

        public static dalController Dal()
        {
            _ = baglanti.Value;
            return new dalController();
        }

        public static DataTable Sorgu(string sql) => (DataTable)Dal().dataTableGetir(sql).deger;

        public static T Alan<T>(object nesne, string ad) =>
            (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(nesne);

        public static void Cagir(object nesne, string ad, params object[] argumanlar) =>
            nesne.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nesne, argumanlar);

        /// <summary>Shows the form as the program does and lets it finish loading.</summary>
        public static T Ac<T>() where T : Form, new()
        {
            _ = baglanti.Value;
            var form = new T();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Runs the action, answering each dialog it opens; returns each dialog's type and texts.</summary>
        public static List<string> Yanitla(DialogResult cevap, Action eylem, Action<Form> once = null)
        {
            var gorulen = new List<string>();
            using (var zaman = new System.Windows.Forms.Timer { Interval = 50 })
            {
                zaman.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !gorulen.Contains(f.GetType().Name + "#" + f.GetHashCode())).ToList())
                    {
                        gorulen.Add(form.GetType().Name + "#" + form.GetHashCode());
                        once?.Invoke(form);
                        gorulen.Add(form.GetType().Name + ": " + string.Join(" ", form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                        form.BeginInvoke((Action)(() => form.DialogResult = cevap));
                    }
                };
                zaman.Start();
                eylem();
            }
            return gorulen.Where(g => !g.Contains("#")).ToList();
        }

        /// <summary>Clicks the bar or menu item with that caption.</summary>
        public static void Tikla(Control kap, string baslik)
        {
            Application.DoEvents();
            foreach (var serit in new[] { kap }.Concat(Tum(kap)).OfType<ToolStrip>())
                foreach (ToolStripItem oge in serit.Items)
                    if (oge.Text == baslik) { oge.PerformClick(); Application.DoEvents(); return; }
            throw new Exception(baslik + " bulunamadı");
        }

        static IEnumerable<Control> Tum(Control kap) => kap.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Tum(c)));

        public static DataGridView Izgara(GridView gorunum) => gorunum.GridControl.Grid;

        /// <summary>Clicks the cell: the row shown at that position, in the column of that name.</summary>
        public static DataGridViewCell Hucre(GridView gorunum, int satir, string sutun)
        {
            Application.DoEvents();
            var izgara = Izgara(gorunum);
            izgara.CurrentCell = izgara[izgara.Columns[sutun].Index, satir];
            Application.DoEvents();
            return izgara.CurrentCell;
        }

        /// <summary>Types a value into the cell, as an editor commits it.</summary>
        public static void Yaz(GridView gorunum, int satir, string sutun, object deger) => Hucre(gorunum, satir, sutun).Value = deger;

        /// <summary>The position at which the grid shows the row whose column holds the value.</summary>
        public static int Satir(GridView gorunum, string sutun, object deger)
        {
            Application.DoEvents();
            var izgara = Izgara(gorunum);
            for (int i = 0; i < izgara.RowCount; i++)
                if (Equals(izgara[izgara.Columns[sutun].Index, i].FormattedValue, deger)) return i;
            return -1;
        }

        /// <summary>Opens the cell's search lookup with a double click and picks the row whose column holds the value.</summary>
        public static void Sec(GridView gorunum, int satir, string sutun, string alan, object deger)
        {
            Hucre(gorunum, satir, sutun);
            Fare(gorunum, "OnCellDoubleClick", new DataGridViewCellEventArgs(Izgara(gorunum).Columns[sutun].Index, satir));
            var popup = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "LookupPopup");
            var liste = Tum(popup).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView as GridView;
            int bulunan = Satir(liste, alan, deger);
            Hucre(liste, bulunan, alan);
            Fare(liste, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, bulunan));
        }

        /// <summary>Raises a mouse or key event of the grid, as a click on that cell or a key press does.</summary>
        public static void Fare(GridView gorunum, string olay, EventArgs e)
        {
            typeof(DataGridView).GetMethod(olay, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Izgara(gorunum), new object[] { e });
            Application.DoEvents();
        }

        public static void Enter(GridView gorunum) => Fare(gorunum, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));

        /// <summary>Types a character on the current cell: its key down, then the character, as the window gets them.</summary>
        public static void Tus(GridView gorunum, char tus)
        {
            var yol = typeof(DataGridView).GetMethod("ProcessKeyEventArgs", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (var mesaj in new[] { Message.Create(Izgara(gorunum).Handle, 0x100, (IntPtr)char.ToUpper(tus), IntPtr.Zero), Message.Create(Izgara(gorunum).Handle, 0x102, (IntPtr)tus, IntPtr.Zero) })
                yol.Invoke(Izgara(gorunum), new object[] { mesaj });
            Application.DoEvents();
        }
    }
}
