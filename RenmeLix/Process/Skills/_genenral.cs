/*
 * Turns an array of skill ID strings into shorts with short.Parse, keeping their order.
 */
using System;

using RenmeLix.Common;

namespace RenmeLix.Process.Skills
{
	public class _genenral
	{
		public static short[] ConvertSkillIDs(string[] aSkillIDs)
		{
			return Array.ConvertAll(aSkillIDs, new Converter<string, short>(ConvertToInt));
		}

		public static short ConvertToInt(string aValue)
		{
			// short.Parse throws on text that is not numeric or is out of range. For example,
			// "40000" gives an OverflowException, and the exception leaves ConvertSkillIDs with no
			// partial result.
			return short.Parse(aValue);
		}
	}
}
