/*
 * Logs the requested sound file name, then plays it through the shared ClassMain.ObjSound player.
 */
using System.Windows.Forms;

namespace RenmeLix.Process.Notifications
{
    internal class ClassSoundAlert
    {
        public ClassSoundAlert()
        {
        }

        internal void PlaySound(string aSoundfileName)
        {
            ClassErrorLog.ToErrorAllLog("PlaySound : " + aSoundfileName, 40142);

            ClassMain.ObjSound.PlaySound(aSoundfileName, false);
        }
    }
}
