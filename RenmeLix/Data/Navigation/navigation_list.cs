/*
 * Describes one visited URL for a visitor and skill, timed both as DateTime and as a separate
 * long.
 */
using System;

namespace RenmeLix.Data.Navigation
{
    public class navigation_list
    {
        public int visitor_id;
        public short skill_id;
        public string url;
        public DateTime added_on = DateTime.MinValue;
        public long longAddedOn;
    }
}
