/*
 * Settings record per skillId with toAgent and toVisitor texts, plus who updated it and when.
 */
using System;
namespace RenmeLix.Data.AbuseWords
{
	
	public class ClassAbuseWords
	{
        
        public int skillId = 0;
		public int updatedBy = 0;
        public string toAgent = string.Empty;
		public string toVisitor = string.Empty;
		public DateTime updatedOn = DateTime.MinValue;
	}
}
