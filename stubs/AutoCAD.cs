// Stand-in for AutoCAD, the host program: the members the plug-in calls, and its start.
namespace Autodesk.AutoCAD.Runtime
{
    public interface IExtensionApplication { void Initialize(); void Terminate(); }
    public class CommandMethodAttribute : System.Attribute { public CommandMethodAttribute(string name) { } }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public class Editor { public void WriteMessage(string message) => System.Console.Write(message); }
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class Database { }
    public enum FindFileHint { Default }

    public class HostApplicationServices
    {
        public static HostApplicationServices Current = new HostApplicationServices();

        /// <summary>
        /// Only checks the name as given and returns null if no such file exists, whereas AutoCAD
        /// also searches its support paths.
        /// </summary>
        public string FindFile(string name, Database db, FindFileHint hint) => System.IO.File.Exists(name) ? name : null;
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public class Document { public EditorInput.Editor Editor = new EditorInput.Editor(); public DatabaseServices.Database Database = new DatabaseServices.Database(); }
    public class DocumentCollection { public Document MdiActiveDocument = new Document(); }

    public class Application
    {
        public static DocumentCollection DocumentManager = new DocumentCollection();

        public static void Main()
        {
            var app = new ACStart.AdskApplication();
            app.Initialize();
            app.CPAK_LandXML();
            app.Terminate();
        }
    }
}
