using System.IO;
using System.Windows.Forms;

// The form tests find their result form among the open forms, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Boiler.Tests
{
    /// <summary>
    /// The forms open their icons, catalogues and codes under Application.StartupPath, which in a
    /// test run is the test host's folder: the program's data files are copied there first.
    /// </summary>
    public static class ProgramFolder
    {
        static bool done;

        public static void Prepare()
        {
            if (done)
                return;
            string data = Path.GetFullPath(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "src", "data"));
            foreach (string file in Directory.GetFiles(data, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(Application.StartupPath, file.Substring(data.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
            done = true;
        }
    }

    /// <summary>Reads the number a result label or box shows (a unit suffix may follow it).</summary>
    public static class Shown
    {
        public static double Value(Control c)
        {
            return double.Parse(c.Text.Split(' ')[0]);
        }
    }
}
