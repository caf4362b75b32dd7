/*
 * Registers an AutoCAD extension that prints a load message at startup and adds the CPAK_LandXML
 * command. The command checks that the "TOPak" module is enabled and returns with a message if
 * not. It then locates two support files through AutoCAD's file search and passes their paths to a
 * LandXML dialog, which it shows modally and disposes.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace ACStart
{
    public class AdskApplication : Autodesk.AutoCAD.Runtime.IExtensionApplication
    {
        /// <summary>
        /// Yields null when no drawing is active, so Initialize writes nothing in that case.
        /// </summary>
        private Autodesk.AutoCAD.EditorInput.Editor ed
        {
            get
            {
                return Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument?.Editor;
            }
        }

        public void Initialize()
        {
            ed?.WriteMessage("Modulo aggiuntivo TOPak (AC), caricato - Oggi 2!\n");
        }

        public void Terminate()
        {
        }

        [Autodesk.AutoCAD.Runtime.CommandMethod("CPAK_LandXML")]
        public void CPAK_LandXML()
        {
			if (!CADPak.Util.Abilita("TOPak")) {
				ed.WriteMessage("Modulo 'TOPak' Non abilitato (AC).!\n");
				return;
			}

			Autodesk.AutoCAD.DatabaseServices.Database db;
			db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

			string s = "provinceOA.csv";
			string apath = Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.Current.FindFile(s, db, FindFileHint.Default);
            TOPak.Net.dll.LandXMLDlg dlg = new TOPak.Net.dll.LandXMLDlg();
			dlg.m_Province = apath;

			s = "CODICI1.TXT";
			apath = Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.Current.FindFile(s, db, FindFileHint.Default);
			// A CODICI1.TXT that is not found becomes an empty string rather than null.
			dlg.m_Codici = apath == null ? string.Empty : apath;

			dlg.ShowDialog();
			dlg.Dispose();
        }
    }
}
