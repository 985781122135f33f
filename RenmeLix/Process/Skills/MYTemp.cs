/*
 * Derives from BasicDataManipulation and overrides all five of its data operations with empty
 * bodies, so every call does nothing.
 */
using RenmeLix.Common;
using RenmeLix.Data.Skills;
using RenmeLix.Process.Base;

namespace RenmeLix.Process.Skills
{
	internal class MYTemp : BasicDataManipulation
	{
		internal override void CreateData()
		{
		}

		internal override void AddData()
		{
		}

		internal override void UpdateData()
		{
		}

		internal override void RemoveData()
		{
		}

		internal override void GetData()
		{
		}
	}
}
