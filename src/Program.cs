/*
 * Shows a GalreVanForm and runs its Windows message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace GalreVan
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new GalreVanForm());
        }
    }
}
