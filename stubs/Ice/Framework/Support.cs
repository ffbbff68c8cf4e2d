// Stand-ins for the client framework's small services (Ice.Lib.Framework): exceptions and their
// message box, the program's string table, and the process caller whose programs belong to the host.
using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    /// <summary>Thrown to cancel a user's action; its message, if any, is shown.</summary>
    public class UIException : Exception
    {
        public UIException()
            : base(string.Empty)
        {
        }

        public UIException(string message)
            : base(message)
        {
        }
    }

    public static class ExceptionBox
    {
        public static DialogResult Show(Exception ex)
        {
            return MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>The program's string table: the resource "EpiStrings" of the calling program.</summary>
    public static class EpiString
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return GetString(key, Assembly.GetCallingAssembly());
        }

        internal static string GetString(string key, Assembly program)
        {
            return new ResourceManager("EpiStrings", program).GetString(key);
        }
    }

    public class LaunchFormOptions
    {
        public bool IsModal { get; set; }
        public object ValueIn { get; set; }
    }

    /// <summary>The programs the host would launch are not installed here; it says so.</summary>
    public static class ProcessCaller
    {
        public static object LaunchForm(object sender, string program, LaunchFormOptions options)
        {
            return NotInstalled(program);
        }

        public static object LaunchSearch(object sender, string adapter, SearchOptions options)
        {
            return NotInstalled(adapter);
        }

        private static object NotInstalled(string program)
        {
            MessageBox.Show(program + " is not installed.", "Launch", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return null;
        }
    }
}

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        public static DialogResult Show(string message)
        {
            return MessageBox.Show(message);
        }
    }

    /// <summary>The framework's images: blank placeholders, one per name, in a fixed order.</summary>
    public static class EpiUIImages
    {
        private static readonly string[] names =
        {
            "New", "Open", "Save", "Delete", "Cut", "Copy", "Paste", "PrintPreview", "Print", "Search",
            "TreeViewNode", "TreeViewLevel1"
        };

        private static ImageList smallEnabledImages;

        public static ImageList SmallEnabledImages
        {
            get
            {
                if (smallEnabledImages == null)
                {
                    smallEnabledImages = new ImageList();
                    foreach (string name in names)
                        smallEnabledImages.Images.Add(name, new System.Drawing.Bitmap(16, 16));
                }
                return smallEnabledImages;
            }
        }

        public static int IndexOf(string name)
        {
            return Array.IndexOf(names, name);
        }
    }
}
