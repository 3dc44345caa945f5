using System;
using System.Windows.Forms;
using System.Diagnostics;   //Needed for Process.Start() function
using System.Globalization;

namespace GalreVan
{
    public partial class About : Form
    {
        /// <summary>
        /// Holds the one open About window so a second request can reuse it instead of stacking
        /// another copy.
        /// </summary>
        static private About instance;
        public About()
        {
            InitializeComponent();

            // The designer text carries a fixed year, so only later years need the label rewritten
            // at run time.
            if (DateTime.Now.Year > 2025)
            {
                labelCopyrightText.Text = string.Format(CultureInfo.InvariantCulture,
                    "Copyright (C) {0} Harborview Instruments Ltd. All Rights Reserved.", DateTime.Now.Year);
            }
            // When a live About window already exists it is raised and this new one closes, which
            // keeps a single instance on screen.
            if ((instance != null) && (!instance.IsDisposed))
            {
                instance.BringToFront();
                instance.Focus();
                this.Close();
            }
            else
            {
                instance = this;
            }
        }

        void About_Load(object sender, EventArgs e)
        {
            // A fresh main form is built just to read its version text, so its constructor runs
            // every time this box loads; it is disposed again at once.
            using (GalreVanForm mainForm = new GalreVanForm())
                labelVersion.Text = mainForm.versionNumber;
        }

        void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.harborview.example/GalreVan");
        }

        void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            Process.Start("https://www.harborview.example");
        }
    }
}
