/*
 * Holds one skill record as plain settable properties, with no checks or logic besides disposal.
 */
using System;

namespace RenmeLix.Data.Skills
{
    public class skill_list: IDisposable
    {
        public short skill_id { get; set; }
        public string partner_id { get; set; }
        public string skill_name { get; set; }
        public int distribution_type { get; set; }
        public string skill_email { get; set; }
        public void Dispose()
        {
            // Disposing only skips the empty finalizer below; it releases nothing.
            GC.SuppressFinalize(this);
        }

        ~skill_list()
        {
        }
    }
}
