/*
 * Merges incoming skill records into ClassDataContainer.HashSkills, keyed by skill_id. Each skill
 * seen for the first time is added to the operator panel's skill drop-down, but only if the
 * logged-in operator may use it. The list path first adds a "--Select All--" entry, while the
 * single-record path does not. The panel comes only from the one-argument constructor.
 */
using System;
using System.Collections.Generic;

using RenmeLix.Data;
using RenmeLix.Data.Skills;
using RenmeLix.TordaliaUserControls;
using RenmeLix.Process.Operators;

namespace RenmeLix.Process.Skills
{
	internal class ProcessSkillData
	{
		/// <summary>
		/// ObjUserControlAgent stays null when the parameterless constructor is used.
		/// </summary>
		private ProcessOperatorFunctions ObjOperatorFunctions = new ProcessOperatorFunctions();
		private UserControlOperatorPanel ObjUserControlAgent;

		internal ProcessSkillData()
		{
		}

		internal ProcessSkillData(UserControlOperatorPanel aUserControlOperatorPanel)
		{
			ObjUserControlAgent = aUserControlOperatorPanel;
		}

		internal void ParseSkillFromSkillList(List<skill_list> aSkillList)
		{
			this.AddDropDownDefaultValue();
			foreach (skill_list lobj in aSkillList)
			{
				this.AddOrUpdateThisSkill(lobj);
			}
		}

		internal void ParseSkillFromSkillListTemp(skill_list aSkillList)
		{
			this.AddOrUpdateThisSkill(aSkillList);
		}

		private void AddOrUpdateThisSkill(skill_list aSkill)
		{
			// A known ID is updated in place, so the dictionary keeps its original object.
			if (ClassDataContainer.HashSkills.ContainsKey(aSkill.skill_id))
			{
				skill_list lobj = ClassDataContainer.HashSkills[aSkill.skill_id];
				if (this.UpdateThisSkill(lobj, aSkill))
				{
					this.RefreshUsingSkills();
				}
			}
			else
			{
				// The skill is stored before the visibility check, so HashSkills holds skills that
				// the drop-down never shows.
				ClassDataContainer.HashSkills.Add(aSkill.skill_id, aSkill);
				this.AddNewSkill(aSkill.skill_id, aSkill.skill_name);
			}
		}

		private void RefreshUsingSkills()
		{
		}

		private bool UpdateThisSkill(skill_list aExistSkill, skill_list aNewSkill)
		{
			// Only skill_name and distribution_type are compared and copied. The result is true if
			// either one changed.
			bool flag = false;
			if (aExistSkill.skill_name != aNewSkill.skill_name)
			{
				aExistSkill.skill_name = aNewSkill.skill_name;
				flag = true;
			}
			if (aExistSkill.distribution_type != aNewSkill.distribution_type)
			{
				aExistSkill.distribution_type = aNewSkill.distribution_type;
				flag = true;
			}
			return flag;
		}

		public void AddDropDownDefaultValue()
		{
			// The catch throws away any exception from adding the default entry, including one
			// caused by an unset panel.
			try
			{
				ObjOperatorFunctions.AddDropDownDefaultValue(ObjUserControlAgent.ComboBoxSkill, "--Select All--");
			}
			catch (Exception)
			{
			}
		}

		private void AddNewSkill(short aSkillId, string SkillName)
		{
			// && binds tighter than ||. The skill shows for a super admin, or if the primary IDs
			// lack -1 and contain this ID, or if the secondary IDs contain it. Example: primary
			// {-1, 5} with an empty secondary list hides skill 5.
			if (ClassMain.gObjOperatorLogin.IsSuperAdmin || !ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Contains((short)(-1)) && ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Contains(aSkillId) || ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.Contains(aSkillId))
			{
				ObjOperatorFunctions.AddToDropDownList(aSkillId, SkillName, ObjUserControlAgent.ComboBoxSkill);
			}
		}

		private void UpdateThisSkillName()
		{
		}

		private void AddNewSkill()
		{
		}

		private void RemoveThisSkill()
		{
		}

		private void UpdateThisSkill()
		{
		}
	}
}
