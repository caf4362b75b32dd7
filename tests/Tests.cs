/*
 * Runs the host stub's start with console output captured, and shows the dialog briefly to check
 * what it loads.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TOPak.Net.dll;
using Xunit;
using Host = Autodesk.AutoCAD.ApplicationServices.Core.Application;

public class Tests
{
    [Fact]
    public void AvvioSenzaLicenza()
    {
        var output = new StringWriter();
        System.Console.SetOut(output);
        Host.Main();
        Assert.Equal("Modulo aggiuntivo TOPak (AC), caricato - Oggi 2!\nModulo 'TOPak' Non abilitato (AC).!\n", output.ToString());
        Host.DocumentManager.MdiActiveDocument = null;
        // Initialize must not throw when there is no active document.
        new ACStart.AdskApplication().Initialize();
    }

    [Fact]
    public void DialogoElencaProvince()
    {
        string province = Path.GetTempFileName();
        File.WriteAllLines(province, new[] { "Roma", "Milano" });
        LandXMLDlg dlg = new LandXMLDlg { m_Province = province };
        // Closing on Shown makes ShowDialog return after OnLoad has already filled the boxes.
        dlg.Shown += (s, e) => dlg.Close();
        dlg.ShowDialog();
        Assert.Equal(new[] { "Roma", "Milano" }, dlg.Controls.OfType<ComboBox>().Single().Items.Cast<string>());
        // m_Codici stays unset, so the list box is empty.
        Assert.Empty(dlg.Controls.OfType<ListBox>().Single().Items);
    }
}
