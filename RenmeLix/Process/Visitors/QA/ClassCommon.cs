/*
 * Shared values for the quality-analyzer screens: a message box caption, two validation prompts,
 * two static login ids and a static Hashtable.
 */
using System.Windows.Forms;
using System.Collections;
using RenmeLix.USERINTERFACE;
using RenmeLix.Data.Settings;
using RenmeLix.Data;

namespace RenmeLix.Process.Visitors.QA
{
    class ClassCommon
    {
        #region QA Analyzer Constants
        public const string MessageBoxCaption = "Tordalia";
        /// <summary>
        /// The prompt ends with a space, so a rating name can be appended directly after it.
        /// </summary>
        public const string ErrSelectRatingValue = "Please Select Rating For ";
        public const string ErrEnterComments = "Please Enter Comments";
        #endregion QA Analyzer Constants


        public static int LoginOperatorId = 2;
        public static int LoginPartnerId = 1001;
        internal static Hashtable HashQualityAnalyze = new Hashtable();
       
    }
}
