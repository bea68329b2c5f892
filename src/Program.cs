/*
 * Runs frm_verilenSiparisKaydet when the first argument equals that class name exactly, otherwise
 * frm_urunPosYayin, also with no arguments.
 */
using System;
using System.Windows.Forms;

namespace melraNex
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(args.Length > 0 && args[0] == nameof(frm_verilenSiparisKaydet) ? new frm_verilenSiparisKaydet() : (Form)new frm_urunPosYayin());
        }
    }
}
