/*
 * Shows the releases to pick from. LoadReleases filters the dataset's rows into the list box and
 * into a parallel list, and after the dialog closes SelectedRelease maps the list selection back
 * to its row. OK, a double-click on the list and Cancel each close the dialog with the matching
 * DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CALNEFEN.Shared.Deployment;

namespace CALNEFEN.LaunchPad
{
    public partial class SelectRelease : Form
    {
        /// <summary>
        /// Holds the rows in the same order as lstReleases.Items, so list index i is _releases[i];
        /// LoadReleases clears both together.
        /// </summary>
        private List<dsdAvailableReleases.ReleaseRow> _releases = new List<dsdAvailableReleases.ReleaseRow>();

        public SelectRelease()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the active releases other than the launch pad's own (type 7), selects the first
        /// and returns how many there are.
        /// </summary>
        public int LoadReleases(dsdAvailableReleases Releases)
        {
            _releases.Clear();
            lstReleases.Items.Clear();
            foreach (dsdAvailableReleases.ReleaseRow row in Releases.Release)
            {
                if (row.ReleaseTypeID == 7 || !row.IsActive)
                    continue;
                _releases.Add(row);
                // Each entry shows the name and the version, for example "Client 2.1.15".
                lstReleases.Items.Add(string.Format("{0} {1}.{2}.{3}", row.Name, row.Major, row.Minor, row.Revision));
            }
            if (_releases.Count > 0)
                lstReleases.SelectedIndex = 0;
            return _releases.Count;
        }

        public dsdAvailableReleases.ReleaseRow SelectedRelease
        {
            get { return lstReleases.SelectedIndex < 0 ? null : _releases[lstReleases.SelectedIndex]; }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
