/*
 * Starts the Windows Forms application: it enables visual styles, builds a culture from the
 * current culture name, creates a file-based resource manager for "MACApplication", and then runs
 * FormProgress with both.
 */
namespace RenmeLix
{
	using System;
	using System.Windows.Forms;
    using RenmeLix.WINDOW;
    using System.Globalization;
    using System.Resources;

	class Program
	{
        internal static CultureInfo gAppsCulture;
        internal static ResourceManager gAppsResource;

		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
            // InitializeApplicationResource sets these fields before
            // they are passed to FormProgress.
            new Program().InitializeApplicationResource();
            Application.Run(new FormProgress(gAppsCulture, gAppsResource));
        }
		private void InitializeApplicationResource()
		{
			gAppsCulture = new CultureInfo(CultureInfo.CurrentCulture.Name);
			// The resource directory is always the en-US subfolder of the startup path, whatever
			// the current culture is.
			gAppsResource = ResourceManager.CreateFileBasedResourceManager("MACApplication", Application.StartupPath + @"\" + "en-US", null);
		}
	}
}
