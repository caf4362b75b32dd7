/*
 * Fills a docked combo box and list box with the lines of two text files, whose paths callers set
 * in the public fields before the form loads.
 */
using System.IO;
using System.Windows.Forms;

namespace TOPak.Net.dll
{
    public class LandXMLDlg : Form
    {
        public string m_Province;
        public string m_Codici;

        private ComboBox m_cbProvince = new ComboBox { Dock = DockStyle.Top };
        private ListBox m_lbCodici = new ListBox { Dock = DockStyle.Fill };

        public LandXMLDlg()
        {
            // The Fill list box is added before the Top combo box so that docking gives the combo
            // box the top edge and the list box the space left below it.
            Controls.Add(m_lbCodici);
            Controls.Add(m_cbProvince);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // A null or empty path leaves that box empty, and paths set after loading are not
            // read.
            if (!string.IsNullOrEmpty(m_Province))
                m_cbProvince.Items.AddRange(File.ReadAllLines(m_Province));
            if (!string.IsNullOrEmpty(m_Codici))
                m_lbCodici.Items.AddRange(File.ReadAllLines(m_Codici));
            base.OnLoad(e);
        }
    }
}
