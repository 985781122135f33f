/*
 * Answers two questions from shared state: whether the logged-in operator's login status allows
 * work, and an operator's name. Names come from the logged-in operator record first, then from
 * ClassDataContainer.HashOperators, and are null when neither holds the ID.
 */
using RenmeLix.Data.Visitors;
using System.Windows.Forms;
using RenmeLix.Process;
using RenmeLix.Common;

namespace RenmeLix.Data.Operators
{
    class OperatorData
    {
        /// <summary>
        /// Returns false only when login_status is 5 or 6; every other value, including 0, gives
        /// true.
        /// </summary>
        internal static bool IsThisOperatorOK()
        {
            if (ClassMain.gObjOperatorLogin.login_status == 5
                || ClassMain.gObjOperatorLogin.login_status == 6)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// A match on the logged-in operator wins over any HashOperators entry with the same ID.
        /// </summary>
        internal static string GetThisOperatorFirstName(int aOperatorID)
        {
            if (ClassMain.gObjOperatorLogin.operator_id == aOperatorID)
            {
                return ClassMain.gObjOperatorLogin.operator_fname;
            }

            if (ClassDataContainer.HashOperators.ContainsKey(aOperatorID))
            {
                return ClassDataContainer.HashOperators[aOperatorID].operator_fname;
            }

            return null;
        }

        /// <summary>
        /// Joins first and last name with one space; a null last name concatenates as empty, giving
        /// for example "Ann ".
        /// </summary>
        internal static string GetThisOperatorFullName(int aOperatorID)
        {
            if (ClassMain.gObjOperatorLogin.operator_id == aOperatorID)
            {
                return ClassMain.gObjOperatorLogin.operator_fname + " " + ClassMain.gObjOperatorLogin.operator_lname;
            }

            if (ClassDataContainer.HashOperators.ContainsKey(aOperatorID))
            {
                return ClassDataContainer.HashOperators[aOperatorID].operator_fname + " " + ClassDataContainer.HashOperators[aOperatorID].operator_lname;
            }

            return null;
        }
    }

    class MyChatDetails
    {
        internal int ChatID;
        internal int VisitorID;
        internal InitiateChatMode ThisChatMode;
    }

}
