using System.Web.Script.Serialization;
using RenmeLix.Common;

namespace RenmeLix.WINDOW
{
    /// <summary>
    /// Shared values of the settings window: where the alert sounds are and how settings are
    /// turned into JSON.
    /// </summary>
    public class CommonClassSettings
    {
        /// <summary>
        /// Folder of the bundled alert sounds, ending with a separator.
        /// </summary>
        public static string SoundPath = ClassCommon.SettingSoundFileBasePath;

        /// <summary>
        /// File names of the bundled alert sounds.
        /// </summary>
        public static class SoundAlerts
        {
            public const string VisitorOnLine = "visitor_online.wav";
        }

        public static string SerializeObject(object obj)
        {
            JavaScriptSerializer sr = new JavaScriptSerializer();
            return sr.Serialize(obj);
        }
    }
}
