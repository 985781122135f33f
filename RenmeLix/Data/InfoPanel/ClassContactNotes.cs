/*
 * One admin note on a contact and visitor, with who added it and when.
 */
using System;
using RenmeLix.Common;

namespace RenmeLix.Data.InfoPanel
{
    class ClassContactNotes
    {
        public int partner_id = 0;
        public int contact_id = 0;
        public int visitor_id = 0;
        /// <summary>
        /// Has no initializer, so it stays null until set, unlike addedBy, which starts as "0".
        /// </summary>
        public string adminNotes;
        public string addedBy = "0";
        public DateTime added_on = DateTime.MinValue;
    }
}
