/*
 * Plays one sound file at a time through the Windows MCI string interface in winmm.dll. PlaySound
 * opens the file under a fixed alias, then sends a play command, optionally looping it. PauseSound
 * and StopSound send commands to that same alias, but only while a file is marked open. StopSound
 * closes the device and clears the open flag, so any later playback must go through PlaySound
 * again.
 */
#region Using Namespaces
using System;
using System.Text;
using System.Runtime.InteropServices;
#endregion

namespace SoundPlayer
{
    public class ClassSoundPlayer
    {
        /// <summary>
        /// Holds the last MCI command built; each method overwrites it just before sending.
        /// </summary>
        private string PlayCommand;
        /// <summary>
        /// Set once an open command is sent and cleared by StopSound; pause, stop and the
        /// close-before-reopen step all depend on it.
        /// </summary>
        private bool IsFileOpened;
        private bool IsPlaying;
        /// <summary>
        /// Every open, play, pause and close command names the device through this alias.
        /// </summary>
        private string MediaName = "MediaFile";

        //Declare library function
        [DllImport("winmm.dll")]
        private static extern long mciSendString(string strCommand, StringBuilder strReturn, int iReturnLength, IntPtr hwndCallback);

        private void OpenSoundFile(string aSoundfileName)
        {
            try
            {
                // Closing the open file first frees the alias, so the new open command can reuse
                // the same name.
                if (IsFileOpened == true)
                {
                    //Force stop sound and re-open file
                    StopSound();
                }
                //Define open command
                PlayCommand = @"open """ + aSoundfileName + @""" type mpegvideo alias " + MediaName;
                // The quotes around the file name keep a path with spaces as one argument.
                mciSendString(PlayCommand, null, 0, IntPtr.Zero);
                IsFileOpened = true;
            }
            catch (Exception)
            {

            }
        }

        public bool PlaySound(string aSoundfileName, bool aIsRepeat)
        {
           
            IsPlaying = false;
            try
            {
                // Each call reopens the file, so calling PlaySound again closes the current sound
                // and starts over from the beginning.
                OpenSoundFile(aSoundfileName);
                if (IsFileOpened ==true)
                {
                    //Define play command
                    //Play sound
                    PlayCommand = "Play " + MediaName;
                    if (aIsRepeat == true)
                    {
                        // With REPEAT, MCI loops playback until it is paused or closed.
                        PlayCommand = PlayCommand + " REPEAT";
                    }
                 mciSendString(PlayCommand, null, 0, IntPtr.Zero);
                 IsPlaying = true;
                }

            }
            catch (Exception)
            {
                return false;
            }
            // True once the play command has been sent; an exception gives false instead.
            return IsPlaying;
        }

        public void PauseSound()
        {
            try
            {
                // When no file is open, nothing is sent.
                if (IsFileOpened ==true)
                {
                    //Pause sound
                    PlayCommand = "Pause " + MediaName;
                    mciSendString(PlayCommand,null, 0,IntPtr.Zero);
                }
            }
            catch (Exception)
            {
            }
        }

        public void StopSound()
        {
            try
            {
                if (IsFileOpened == true)
                {
                    //Stop sound
                    PlayCommand = "Close " + MediaName;
                    // Closing, rather than stopping, releases the alias, so playback can only
                    // resume through PlaySound.
                    mciSendString(PlayCommand, null, 0, IntPtr.Zero);
                    IsFileOpened = false;
                }
            }
            catch (Exception)
            {

            }
        }

   
        public ClassSoundPlayer()
        {
        }

        ~ClassSoundPlayer()
        {
        }
    }
}
